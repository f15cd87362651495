using System.Runtime.InteropServices;

namespace QuaviRix.Contabilidad.V13.PolizasPeriodo
{
    /// <summary>
    /// Fachada COM de PolizasPeriodo (Contabilidad electrónica 1.3) sobre la fachada de QuasaRo: Guardar regresa vacío si guardó el xml sellado, o el mensaje de error.
    /// </summary>
    [ProgId("QuaviRix.Contabilidad.V13.PolizasPeriodo.FachadaPolizasPeriodo13")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2ACBD528-409D-455D-BA0D-9F134D303BCA")]
    [ComVisible(true)]
    public class FachadaPolizasPeriodo13 : IFachadaPolizasPeriodo13
    {
        [ComVisible(true)]
        public void P01Generales(string rfc, string mes, string anio, string tipoSolicitud, string numOrden, string numTramite)
        {
            _fachada = new QuasaRo.Contabilidad.V13.PolizasPeriodo.FachadaPolizasPeriodo13();
            _fachada.P01Generales(rfc, mes, anio, tipoSolicitud, numOrden, numTramite);
        }

        [ComVisible(true)]
        public void P02Poliza(string numUnIdenPol, string fecha, string concepto)
        {
            if (_fachada == null)
                return;

            _fachada.P02Poliza(numUnIdenPol, fecha, concepto);
        }

        [ComVisible(true)]
        public void P03Transaccion(string numUnIdenPol, string numCta, string desCta, string concepto, string debe, string haber)
        {
            if (_fachada == null)
                return;

            _fachada.P03Transaccion(numUnIdenPol, numCta, desCta, concepto, debe, haber);
        }

        [ComVisible(true)]
        public void P04TransaccionCompNal(string numUnIdenPol, string numCta, string uuidCfdi, string rfcEmisor, string montoTotal, string moneda, string tipCamb)
        {
            if (_fachada == null)
                return;

            _fachada.P04TransaccionCompNal(numUnIdenPol, numCta, uuidCfdi, rfcEmisor, montoTotal, moneda, tipCamb);
        }

        [ComVisible(true)]
        public void P04TransaccionCompNalOtr(string numUnIdenPol, string numCta, string cfdCbbSerie, string cfdCbbFolio, string rfcEmisor, string montoTotal, string moneda, string tipCamb)
        {
            if (_fachada == null)
                return;

            _fachada.P04TransaccionCompNalOtr(numUnIdenPol, numCta, cfdCbbSerie, cfdCbbFolio, rfcEmisor, montoTotal, moneda, tipCamb);
        }

        [ComVisible(true)]
        public void P04TransaccionCompExt(string numUnIdenPol, string numCta, string numFactExt, string taxID, string montoTotal, string moneda, string tipCamb)
        {
            if (_fachada == null)
                return;

            _fachada.P04TransaccionCompExt(numUnIdenPol, numCta, numFactExt, taxID, montoTotal, moneda, tipCamb);
        }

        [ComVisible(true)]
        public void P04TransaccionCheque(string numUnIdenPol, string numCta, string num, string banEmisNal, string banEmisExt, string ctaOri, string fecha, string benef, string rfcEmisor, string monto, string moneda, string tipCamb)
        {
            if (_fachada == null)
                return;

            _fachada.P04TransaccionCheque(numUnIdenPol, numCta, num, banEmisNal, banEmisExt, ctaOri, fecha, benef, rfcEmisor, monto, moneda, tipCamb);
        }

        [ComVisible(true)]
        public void P04TransaccionTransferencia(string numUnIdenPol, string numCta, string ctaOri, string bancoOriNal, string bancoOriExt, string ctaDest, string bancoDestNal, string bancoDestExt, string fecha, string benef, string rfcEmisor, string monto, string moneda, string tipCamb)
        {
            if (_fachada == null)
                return;

            _fachada.P04TransaccionTransferencia(numUnIdenPol, numCta, ctaOri, bancoOriNal, bancoOriExt, ctaDest, bancoDestNal, bancoDestExt, fecha, benef, rfcEmisor, monto, moneda, tipCamb);
        }

        [ComVisible(true)]
        public void P04TransaccionOtrMetodoPago(string numUnIdenPol, string numCta, string metPagoPol, string fecha, string benef, string rfcEmisor, string monto, string moneda, string tipCamb)
        {
            if (_fachada == null)
                return;

            _fachada.P04TransaccionOtrMetodoPago(numUnIdenPol, numCta, metPagoPol, fecha, benef, rfcEmisor, monto, moneda, tipCamb);
        }

        [ComVisible(true)]
        public string Guardar(string rutaCer, string rutaKey, string passwordKey, string rutaDestino)
        {
            if (_fachada == null)
                return "No se han establecido los datos generales (P01Generales).";

            return _fachada.Guardar(rutaCer, rutaKey, passwordKey, rutaDestino) ? string.Empty : _fachada.MensajeError;
        }

        private QuasaRo.Contabilidad.V13.PolizasPeriodo.FachadaPolizasPeriodo13 _fachada;
    }
}
