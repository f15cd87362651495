/*
 * Reads a certificate file through the library class and copies its details into read-only
 * properties for COM clients. The boolean result tells whether those properties were refreshed.
 */
using System.Runtime.InteropServices;
using CertificadoClase = QuasaRo.Utilerias.Certificado.Certificado;

namespace QuaviRix.Utilerias.Certificado
{
    [ProgId("QuaviRix.Utilerias.Certificado.Certificado")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2CC6EA14-3111-403D-B950-E29467C36946")]
    [ComVisible(true)]
    public class Certificado : ICertificado
    {
        [ComVisible(true)]
        public string CertificadoBase64 { get; private set; }
        [ComVisible(true)]
        public string Issuer { get; private set; }
        [ComVisible(true)]
        public string MensajeError { get; private set; }
        [ComVisible(true)]
        public string Serie { get; private set; }
        [ComVisible(true)]
        public string Subject { get; private set; }
        [ComVisible(true)]
        public string ValidoDesdeString { get; private set; }
        [ComVisible(true)]
        public string ValidoHastaString { get; private set; }
        
        #region Metodos Publicos

        [ComVisible(true)]
        public bool LeerCertificado(string rutaCertificado)
        {
            // A new library instance is created on each call, so the library keeps no state
            // between reads.
            var certificado = new CertificadoClase();
            if (certificado.LeerCertificado(rutaCertificado))
            {
                CertificadoBase64 = certificado.CertificadoBase64;
                Issuer = certificado.Issuer;
                // Success clears MensajeError, so a message left from an earlier failed read
                // disappears.
                MensajeError = string.Empty;
                Serie = certificado.Serie;
                Subject = certificado.Subject;
                ValidoDesdeString = certificado.ValidoDesdeString;
                ValidoHastaString = certificado.ValidoHastaString;
                return true;
            }
            // On failure only MensajeError changes. The other properties keep the values from the
            // last successful read, so check the return value before using them.
            MensajeError = certificado.MensajeError;
            return false;
        }
        #endregion
    }
}
