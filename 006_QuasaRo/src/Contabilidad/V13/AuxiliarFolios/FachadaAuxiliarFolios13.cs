using System;
using System.Linq;
using D = QuasaRo.Contabilidad.V13.Documento;

namespace QuasaRo.Contabilidad.V13.AuxiliarFolios
{
    /// <summary>
    /// Arma, sella y guarda el auxiliar de folios 1.3: los comprobantes se agrupan por póliza (numUnIdenPol y fecha).
    /// </summary>
    public class FachadaAuxiliarFolios13 : FachadaContabilidad13<RepAuxFol>
    {
        /// <param name="tipoSolicitud">AF acto de fiscalización, FC fiscalización compulsa, DE devolución, CO compensación</param>
        public void P01Generales(string rfc, string mes, string anio, string tipoSolicitud, string numOrden, string numTramite)
        {
            Documento = new RepAuxFol
            {
                RFC = CGlobal.GetSafeString(rfc),
                Mes = D.Mes(mes),
                Anio = Convert.ToInt32(anio),
                TipoSolicitud = CGlobal.GetSafeString(tipoSolicitud),
                NumOrden = CGlobal.GetSafeString(numOrden),
                NumTramite = CGlobal.GetSafeString(numTramite),
            };
        }

        public void P02DetAuxFolComprNal(string numUnIdenPol, string fecha, string uuidCfdi, string montoTotal, string rfcEmisorCfdi, string metPagoAux, string moneda, string tipCamb)
        {
            var c = new RepAuxFolDetAuxFolComprNal
            {
                UUID_CFDI = CGlobal.GetSafeString(uuidCfdi),
                MontoTotal = D.Importe(montoTotal),
                RFC = CGlobal.GetSafeString(rfcEmisorCfdi),
                MetPagoAux = CGlobal.GetSafeString(metPagoAux),
                Moneda = CGlobal.GetSafeString(moneda),
            };
            c.TipCamb = D.TipoCambio(tipCamb, out bool tc);
            c.TipCambSpecified = tc;
            DetAuxFol(numUnIdenPol, fecha).ComprNal.Add(c);
        }

        public void P02DetAuxFolComprNalOtr(string numUnIdenPol, string fecha, string cfdCbbSerie, string cfdCbbFolio, string montoTotal, string rfcEmisor, string metPagoAux, string moneda, string tipCamb)
        {
            var c = new RepAuxFolDetAuxFolComprNalOtr
            {
                CFD_CBB_Serie = CGlobal.GetSafeString(cfdCbbSerie),
                CFD_CBB_NumFol = Convert.ToInt64(cfdCbbFolio),
                MontoTotal = D.Importe(montoTotal),
                RFC = CGlobal.GetSafeString(rfcEmisor),
                MetPagoAux = CGlobal.GetSafeString(metPagoAux),
                Moneda = CGlobal.GetSafeString(moneda),
            };
            c.TipCamb = D.TipoCambio(tipCamb, out bool tc);
            c.TipCambSpecified = tc;
            DetAuxFol(numUnIdenPol, fecha).ComprNalOtr.Add(c);
        }

        public void P02DetAuxFolComprExt(string numUnIdenPol, string fecha, string numFactExt, string taxID, string montoTotal, string metPagoAux, string moneda, string tipCamb)
        {
            var c = new RepAuxFolDetAuxFolComprExt
            {
                NumFactExt = CGlobal.GetSafeString(numFactExt),
                TaxID = CGlobal.GetSafeString(taxID),
                MontoTotal = D.Importe(montoTotal),
                MetPagoAux = CGlobal.GetSafeString(metPagoAux),
                Moneda = CGlobal.GetSafeString(moneda),
            };
            c.TipCamb = D.TipoCambio(tipCamb, out bool tc);
            c.TipCambSpecified = tc;
            DetAuxFol(numUnIdenPol, fecha).ComprExt.Add(c);
        }

        private RepAuxFolDetAuxFol DetAuxFol(string numUnIdenPol, string fecha)
        {
            numUnIdenPol = CGlobal.GetSafeString(numUnIdenPol);
            DateTime dia = D.Fecha(fecha);
            RepAuxFolDetAuxFol det = Documento.DetAuxFol.LastOrDefault(d => d.NumUnIdenPol == numUnIdenPol && d.Fecha == dia);
            if (det == null)
            {
                det = new RepAuxFolDetAuxFol { NumUnIdenPol = numUnIdenPol, Fecha = dia };
                Documento.DetAuxFol.Add(det);
            }
            return det;
        }

        protected override string GenerarCadena(RepAuxFol documento)
        {
            return global::QuasaRo.Utilerias.CadenaOriginal.CadenaOriginal.GenerarCadenaContabilidadAuxiliarFolios(documento);
        }
    }
}
