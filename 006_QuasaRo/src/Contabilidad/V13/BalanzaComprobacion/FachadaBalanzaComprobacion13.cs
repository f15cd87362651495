using System;
using D = QuasaRo.Contabilidad.V13.Documento;

namespace QuasaRo.Contabilidad.V13.BalanzaComprobacion
{
    /// <summary>
    /// Arma, sella y guarda la balanza de comprobación 1.3.
    /// </summary>
    public class FachadaBalanzaComprobacion13 : FachadaContabilidad13<Balanza>
    {
        /// <param name="tipoEnvio">N normal, C complementaria</param>
        /// <param name="fechaModBal">Fecha de la última modificación contable (yyyy-MM-dd), requerida en la complementaria</param>
        public void P01Generales(string rfc, string mes, string anio, string tipoEnvio, string fechaModBal)
        {
            DateTime? fecha = CGlobal.GetSafeDateTime(fechaModBal, true);
            Documento = new Balanza
            {
                RFC = CGlobal.GetSafeString(rfc),
                Mes = D.Mes(mes),
                Anio = Convert.ToInt32(anio),
                TipoEnvio = CGlobal.GetSafeString(tipoEnvio),
                FechaModBal = fecha ?? DateTime.MinValue,
                FechaModBalSpecified = fecha != null,
            };
        }

        public void P02Ctas(string numCta, string saldoIni, string debe, string haber, string saldoFin)
        {
            Documento.Ctas.Add(new BalanzaCtas
            {
                NumCta = CGlobal.GetSafeString(numCta),
                SaldoIni = D.Importe(saldoIni),
                Debe = D.Importe(debe),
                Haber = D.Importe(haber),
                SaldoFin = D.Importe(saldoFin),
            });
        }

        protected override string GenerarCadena(Balanza documento)
        {
            return global::QuasaRo.Utilerias.CadenaOriginal.CadenaOriginal.GenerarCadenaContabilidadBalanzaComprobacion(documento);
        }
    }
}
