/*
 * Turns CFD XML text into its original string. It maps the version text to the library's enum and
 * passes the work to the library class; any other version returns an empty string and sets an
 * error message.
 */
using System.Runtime.InteropServices;
using CadenaOriginalClase = QuasaRo.Utilerias.CadenaOriginal.CadenaOriginal;

namespace QuaviRix.Utilerias.CadenaOriginal
{
    [ProgId("QuaviRix.Utilerias.CadenaOriginal.CadenaOriginal")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A96862AE-70E9-49B6-9C49-1DF890FBF992")]
    [ComVisible(true)]
    public class CadenaOriginal : ICadenaOriginal
    {
        #region campos
        [ComVisible(true)]
        public string Cadena { get; private set; }
        [ComVisible(true)]
        public string MensajeError { get; private set; }
        #endregion

        #region metodos

        [ComVisible(true)]
        public string GenerarCadenaCfd(string versionCfd, string xmlCfd)
        {
            var cadenaOriginalClase = new CadenaOriginalClase();
            // string.Equals is an exact, case-sensitive ordinal match. "3.3" maps to Cfdv33, but
            // "3.30" or " 3.3" falls through to the unsupported case.
            if (string.Equals(versionCfd, "3.2"))
            {
                return cadenaOriginalClase.GenerarCadenaCfd(CadenaOriginalClase.VersionCfd.Cfdv32, xmlCfd);
            }
            if (string.Equals(versionCfd, "3.3"))
            {
                return cadenaOriginalClase.GenerarCadenaCfd(CadenaOriginalClase.VersionCfd.Cfdv33, xmlCfd);
            }

            // A later successful call does not clear this message, so an empty return, not the
            // message alone, marks a failed call.
            MensajeError = "Versión especificada no soportada. Solo 3.2 y 3.3";
            return string.Empty;
        }


        #endregion
    }
}
