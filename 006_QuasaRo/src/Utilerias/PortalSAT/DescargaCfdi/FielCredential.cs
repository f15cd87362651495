using System;

namespace QuasaRo.Utilerias.PortalSAT.DescargaCfdi
{
    /// <summary>
    /// FIEL del contribuyente (certificado, llave privada y su contraseña) para firmar lo que piden el portal SAT y el
    /// servicio de descarga masiva
    /// </summary>
    internal class FielCredential
    {
        private readonly byte[] _cer;
        private readonly byte[] _key;
        private readonly string _password;
        private readonly string _texto;

        private FielCredential(byte[] cer, byte[] key, string password, string texto)
        {
            _cer = cer;
            _key = key;
            _password = password;
            _texto = texto;
        }

        /// <summary>
        /// FIEL que firmará el texto dado por el portal (certificado_txt)
        /// </summary>
        public static FielCredential Desde(byte[] cer, byte[] key, string passwordKey, string certificadoTxt)
        {
            return new FielCredential(cer, key, passwordKey, certificadoTxt);
        }

        /// <summary>
        /// Certificado (.cer) en Base64
        /// </summary>
        public string ObtenerBase64()
        {
            return Convert.ToBase64String(_cer);
        }

        /// <summary>
        /// Firma SHA256withRSA, en Base64, del texto que dio el portal
        /// </summary>
        public string CalcularFirma()
        {
            var sello = new SelloDigital.SelloDigital();
            if (!sello.GenerarSelloDigitalSHA2(_key, _password, _texto))
                throw new Exception(sello.MensajeError);
            return sello.Sello;
        }

        /// <summary>
        /// Firma SHA1withRSA, en Base64, del texto dado (UTF-8)
        /// </summary>
        public string FirmarSha1(string texto)
        {
            var sello = new SelloDigital.SelloDigital();
            if (!sello.GenerarSelloDigitalSHA1(_key, _password, texto))
                throw new Exception(sello.MensajeError);
            return sello.Sello;
        }
    }
}
