using System.Runtime.InteropServices;

namespace QuaviRix.Contabilidad.V13.BalanzaComprobacion
{
    /// <summary>
    /// Fachada COM de BalanzaComprobacion (Contabilidad electrónica 1.3) sobre la fachada de QuasaRo: Guardar regresa vacío si guardó el xml sellado, o el mensaje de error.
    /// </summary>
    [ProgId("QuaviRix.Contabilidad.V13.BalanzaComprobacion.FachadaBalanzaComprobacion13")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("46CD33A6-6757-4F11-A392-57891A9C25AD")]
    [ComVisible(true)]
    public class FachadaBalanzaComprobacion13 : IFachadaBalanzaComprobacion13
    {
        [ComVisible(true)]
        public void P01Generales(string rfc, string mes, string anio, string tipoEnvio, string fechaModBal)
        {
            _fachada = new QuasaRo.Contabilidad.V13.BalanzaComprobacion.FachadaBalanzaComprobacion13();
            _fachada.P01Generales(rfc, mes, anio, tipoEnvio, fechaModBal);
        }

        [ComVisible(true)]
        public void P02Ctas(string numCta, string saldoIni, string debe, string haber, string saldoFin)
        {
            if (_fachada == null)
                return;

            _fachada.P02Ctas(numCta, saldoIni, debe, haber, saldoFin);
        }

        [ComVisible(true)]
        public string Guardar(string rutaCer, string rutaKey, string passwordKey, string rutaDestino)
        {
            if (_fachada == null)
                return "No se han establecido los datos generales (P01Generales).";

            return _fachada.Guardar(rutaCer, rutaKey, passwordKey, rutaDestino) ? string.Empty : _fachada.MensajeError;
        }

        private QuasaRo.Contabilidad.V13.BalanzaComprobacion.FachadaBalanzaComprobacion13 _fachada;
    }
}
