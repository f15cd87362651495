/*
 * Signs an original string with a private key file and its password through the library class. The
 * seal, or the error message when signing fails, is exposed through properties.
 */
using System.Runtime.InteropServices;
using SelloDigitalClase = QuasaRo.Utilerias.SelloDigital.SelloDigital;

namespace QuaviRix.Utilerias.SelloDigital
{
    [ProgId("QuaviRix.Utilerias.SelloDigital.SelloDigital")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("40CB8343-3C19-4632-B931-C81DE5118A80")]
    [ComVisible(true)]
    public class SelloDigital : ISelloDigital
    {
        #region propiedades

        [ComVisible(true)]
        public string MensajeError { get; set; }
        [ComVisible(true)]
        public string Sello { get; set; }

        #endregion

        #region Metodos públicos

        [ComVisible(true)]
        public bool GenerarSelloDigital(string rutaKey, string password, string cadenaOriginal)
        {
            var selloDigitalClase = new SelloDigitalClase();

            if (selloDigitalClase.GenerarSelloDigital(rutaKey, password, cadenaOriginal))
            {
                // Success sets only Sello and leaves MensajeError as it was, while failure sets
                // only MensajeError and leaves any earlier Sello. The return value, not the
                // properties, tells which of the two is current.
                Sello = selloDigitalClase.Sello;
                return true;
            }

            MensajeError = selloDigitalClase.MensajeError;
            return false;
        }

        #endregion
    }
}
