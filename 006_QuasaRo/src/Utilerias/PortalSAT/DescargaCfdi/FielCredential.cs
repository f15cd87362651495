using System;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;

namespace QuasaRo.Utilerias.PortalSAT.DescargaCfdi
{
    /// <summary>
    /// FIEL del contribuyente (certificado y llave privada) para firmar el texto que pide el portal SAT
    /// </summary>
    internal class FielCredential
    {
        private readonly byte[] _cer;
        private readonly AsymmetricKeyParameter _llave;
        private readonly string _texto;

        private FielCredential(byte[] cer, AsymmetricKeyParameter llave, string texto)
        {
            _cer = cer;
            _llave = llave;
            _texto = texto;
        }

        /// <summary>
        /// Abre la llave privada (.key PKCS#8 cifrada) con su contraseña
        /// </summary>
        public static FielCredential Desde(byte[] cer, byte[] key, string passwordKey, string certificadoTxt)
        {
            AsymmetricKeyParameter llave;
            try
            {
                llave = PrivateKeyFactory.DecryptKey(passwordKey.ToCharArray(), key);
            }
            catch (Exception ex)
            {
                throw new Exception("No fue posible abrir la llave privada de la FIEL, verifique la contraseña.", ex);
            }
            return new FielCredential(cer, llave, certificadoTxt);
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
            return Convert.ToBase64String(Firmar(Encoding.UTF8.GetBytes(_texto), "SHA256WITHRSA"));
        }

        /// <summary>
        /// Firma los datos con la llave privada y el algoritmo dado (p.ej. SHA1WITHRSA)
        /// </summary>
        public byte[] Firmar(byte[] datos, string algoritmo)
        {
            var firmador = SignerUtilities.GetSigner(algoritmo);
            firmador.Init(true, _llave);
            firmador.BlockUpdate(datos, 0, datos.Length);
            return firmador.GenerateSignature();
        }
    }
}
