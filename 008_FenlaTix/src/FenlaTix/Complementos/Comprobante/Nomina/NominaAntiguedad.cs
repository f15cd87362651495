using System;

namespace FenlaTix.Complementos.Comprobante.Nomina
{
    /// <summary>
    /// Antigüedad del trabajador en el formato del complemento de nómina (P{semanas}W).
    /// </summary>
    public static class NominaAntiguedad
    {
        /// <summary>
        /// Obtiene el número de semanas completas entre la fecha de inicio de la relación laboral y la fecha final del pago (ambas incluidas).
        /// </summary>
        public static string GetAntiguedad(DateTime fechaInicioRelLaboral, DateTime fechaFinalPago)
        {
            var dias = (fechaFinalPago.Date - fechaInicioRelLaboral.Date).TotalDays + 1;
            return "P" + Math.Floor(dias / 7) + "W";
        }
    }
}
