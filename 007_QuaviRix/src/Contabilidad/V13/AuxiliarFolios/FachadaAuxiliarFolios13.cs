using System.Runtime.InteropServices;

namespace QuaviRix.Contabilidad.V13.AuxiliarFolios
{
    /// <summary>
    /// Fachada COM de AuxiliarFolios (Contabilidad electrónica 1.3) sobre la fachada de QuasaRo: Guardar regresa vacío si guardó el xml sellado, o el mensaje de error.
    /// </summary>
    [ProgId("QuaviRix.Contabilidad.V13.AuxiliarFolios.FachadaAuxiliarFolios13")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("23650B46-E928-40CF-8405-A9EA293670EB")]
    [ComVisible(true)]
    public class FachadaAuxiliarFolios13 : IFachadaAuxiliarFolios13
    {
        [ComVisible(true)]
        public void P01Generales(string rfc, string mes, string anio, string tipoSolicitud, string numOrden, string numTramite)
        {
            _fachada = new QuasaRo.Contabilidad.V13.AuxiliarFolios.FachadaAuxiliarFolios13();
            _fachada.P01Generales(rfc, mes, anio, tipoSolicitud, numOrden, numTramite);
        }

        [ComVisible(true)]
        public void P02DetAuxFolComprNal(string numUnIdenPol, string fecha, string uuidCfdi, string montoTotal, string rfcEmisorCfdi, string metPagoAux, string moneda, string tipCamb)
        {
            if (_fachada == null)
                return;

            _fachada.P02DetAuxFolComprNal(numUnIdenPol, fecha, uuidCfdi, montoTotal, rfcEmisorCfdi, metPagoAux, moneda, tipCamb);
        }

        [ComVisible(true)]
        public void P02DetAuxFolComprNalOtr(string numUnIdenPol, string fecha, string cfdCbbSerie, string cfdCbbFolio, string montoTotal, string rfcEmisor, string metPagoAux, string moneda, string tipCamb)
        {
            if (_fachada == null)
                return;

            _fachada.P02DetAuxFolComprNalOtr(numUnIdenPol, fecha, cfdCbbSerie, cfdCbbFolio, montoTotal, rfcEmisor, metPagoAux, moneda, tipCamb);
        }

        [ComVisible(true)]
        public void P02DetAuxFolComprExt(string numUnIdenPol, string fecha, string numFactExt, string taxID, string montoTotal, string metPagoAux, string moneda, string tipCamb)
        {
            if (_fachada == null)
                return;

            _fachada.P02DetAuxFolComprExt(numUnIdenPol, fecha, numFactExt, taxID, montoTotal, metPagoAux, moneda, tipCamb);
        }

        [ComVisible(true)]
        public string Guardar(string rutaCer, string rutaKey, string passwordKey, string rutaDestino)
        {
            if (_fachada == null)
                return "No se han establecido los datos generales (P01Generales).";

            return _fachada.Guardar(rutaCer, rutaKey, passwordKey, rutaDestino) ? string.Empty : _fachada.MensajeError;
        }

        private QuasaRo.Contabilidad.V13.AuxiliarFolios.FachadaAuxiliarFolios13 _fachada;
    }
}
