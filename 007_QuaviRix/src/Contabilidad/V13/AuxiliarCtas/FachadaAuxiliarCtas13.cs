using System.Runtime.InteropServices;

namespace QuaviRix.Contabilidad.V13.AuxiliarCtas
{
    /// <summary>
    /// Fachada COM de AuxiliarCtas (Contabilidad electrónica 1.3) sobre la fachada de QuasaRo: Guardar regresa vacío si guardó el xml sellado, o el mensaje de error.
    /// </summary>
    [ProgId("QuaviRix.Contabilidad.V13.AuxiliarCtas.FachadaAuxiliarCtas13")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C42C8594-DFBC-4A8F-9580-CAA641287C83")]
    [ComVisible(true)]
    public class FachadaAuxiliarCtas13 : IFachadaAuxiliarCtas13
    {
        [ComVisible(true)]
        public void P01Generales(string rfc, string mes, string anio, string tipoSolicitud, string numOrden, string numTramite)
        {
            _fachada = new QuasaRo.Contabilidad.V13.AuxiliarCtas.FachadaAuxiliarCtas13();
            _fachada.P01Generales(rfc, mes, anio, tipoSolicitud, numOrden, numTramite);
        }

        [ComVisible(true)]
        public void P02CuentasAgregar(string numCta, string desCta, string saldoIni, string saldoFin, string fecha, string numUnIdenPol, string concepto, string debe, string haber)
        {
            if (_fachada == null)
                return;

            _fachada.P02CuentasAgregar(numCta, desCta, saldoIni, saldoFin, fecha, numUnIdenPol, concepto, debe, haber);
        }

        [ComVisible(true)]
        public void P03CuentasDetalleAuxAgregar(string numCta, string fecha, string numUnIdenPol, string concepto, string debe, string haber)
        {
            if (_fachada == null)
                return;

            _fachada.P03CuentasDetalleAuxAgregar(numCta, fecha, numUnIdenPol, concepto, debe, haber);
        }

        [ComVisible(true)]
        public string Guardar(string rutaCer, string rutaKey, string passwordKey, string rutaDestino)
        {
            if (_fachada == null)
                return "No se han establecido los datos generales (P01Generales).";

            return _fachada.Guardar(rutaCer, rutaKey, passwordKey, rutaDestino) ? string.Empty : _fachada.MensajeError;
        }

        private QuasaRo.Contabilidad.V13.AuxiliarCtas.FachadaAuxiliarCtas13 _fachada;
    }
}
