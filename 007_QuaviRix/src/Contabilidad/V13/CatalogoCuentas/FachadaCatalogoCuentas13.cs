using System.Runtime.InteropServices;

namespace QuaviRix.Contabilidad.V13.CatalogoCuentas
{
    /// <summary>
    /// Fachada COM de CatalogoCuentas (Contabilidad electrónica 1.3) sobre la fachada de QuasaRo: Guardar regresa vacío si guardó el xml sellado, o el mensaje de error.
    /// </summary>
    [ProgId("QuaviRix.Contabilidad.V13.CatalogoCuentas.FachadaCatalogoCuentas13")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("181613CF-4586-457C-B83A-E36AB5A133A8")]
    [ComVisible(true)]
    public class FachadaCatalogoCuentas13 : IFachadaCatalogoCuentas13
    {
        [ComVisible(true)]
        public void P01Generales(string rfc, string mes, string anio)
        {
            _fachada = new QuasaRo.Contabilidad.V13.CatalogoCuentas.FachadaCatalogoCuentas13();
            _fachada.P01Generales(rfc, mes, anio);
        }

        [ComVisible(true)]
        public void P02Ctas(string codAgrup, string numCta, string desc, string subCtaDe, string nivel, string natur)
        {
            if (_fachada == null)
                return;

            _fachada.P02Ctas(codAgrup, numCta, desc, subCtaDe, nivel, natur);
        }

        [ComVisible(true)]
        public string Guardar(string rutaCer, string rutaKey, string passwordKey, string rutaDestino)
        {
            if (_fachada == null)
                return "No se han establecido los datos generales (P01Generales).";

            return _fachada.Guardar(rutaCer, rutaKey, passwordKey, rutaDestino) ? string.Empty : _fachada.MensajeError;
        }

        private QuasaRo.Contabilidad.V13.CatalogoCuentas.FachadaCatalogoCuentas13 _fachada;
    }
}
