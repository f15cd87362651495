using System;

namespace QuasaRo.Complementos.Comprobante.Nomina
{
    /// <summary>
    /// Antigüedad del trabajador en el formato que pide el atributo Receptor.Antigüedad (P#Y#M#D).
    /// </summary>
    public static class NominaAntiguedad
    {
        public static string GetAntiguedad(DateTime fechaInicioRelLaboral, DateTime fechaFinalPago)
        {
            var dif = DateDifference.Between(fechaInicioRelLaboral.Date, fechaFinalPago.Date);
            return "P" +
                (dif.GetYears() > 0 ? dif.GetYears() + "Y" : "") +
                (dif.GetMonths() > 0 ? dif.GetMonths() + "M" : "") +
                dif.GetDays() + "D";
        }
    }
}
