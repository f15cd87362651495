using System;
using System.IO;
using System.Linq;
using System.Text;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace QuasaRo.Utilerias.SelloDigital
{
    /// <summary>
    /// Sello digital de la cadena original con la llave privada del CSD (.key PKCS#8 cifrada), revisión de la pareja
    /// .cer/.key y llave de uso (PFX) para cancelar.
    /// </summary>
    public class SelloDigital
    {
        public string Sello { get; private set; }
        public string MensajeError { get; private set; }

        public bool GenerarSelloDigitalSHA2(byte[] keyFile, string password, string cadenaOriginal)
        {
            return Firmar("SHA256withRSA", keyFile, password, cadenaOriginal);
        }

        public bool GenerarSelloDigitalSHA1(byte[] keyFile, string password, string cadenaOriginal)
        {
            return Firmar("SHA1withRSA", keyFile, password, cadenaOriginal);
        }

        public bool GenerarSelloDigital(string rutaKey, string password, string cadenaOriginal)
        {
            if (!File.Exists(rutaKey))
            {
                MensajeError = "No se encuentra el archivo de la llave privada: " + rutaKey;
                return false;
            }
            return GenerarSelloDigitalSHA2(File.ReadAllBytes(rutaKey), password, cadenaOriginal);
        }

        /// <summary>
        /// Revisa que la llave privada abra con la contraseña y que corresponda al certificado.
        /// </summary>
        public bool ValidarPareja(byte[] cerFile, byte[] keyFile, string password)
        {
            try
            {
                const string prueba = "PAREJA CER KEY";
                if (!GenerarSelloDigitalSHA2(keyFile, password, prueba))
                    return false;
                X509Certificate cert = new X509CertificateParser().ReadCertificate(cerFile);
                ISigner signer = SignerUtilities.GetSigner("SHA256withRSA");
                signer.Init(false, cert.GetPublicKey());
                byte[] datos = Encoding.UTF8.GetBytes(prueba);
                signer.BlockUpdate(datos, 0, datos.Length);
                bool pareja = signer.VerifySignature(Convert.FromBase64String(Sello));
                Sello = null;
                if (pareja)
                    return true;
                MensajeError = "El certificado y la llave privada no corresponden.";
                return false;
            }
            catch (Exception ex)
            {
                MensajeError = CGlobal.EnvuelveException(ex).Message;
                return false;
            }
        }

        /// <summary>
        /// Arma la llave de uso (PFX) con el certificado y la llave privada, protegida con la contraseña de la llave
        /// o con la indicada.
        /// </summary>
        public byte[] GenerarLlaveUso(byte[] cerFile, byte[] keyFile, string password, string passwordPfx)
        {
            try
            {
                AsymmetricKeyParameter llave = PrivateKeyFactory.DecryptKey(password.ToCharArray(), keyFile);
                X509Certificate cert = new X509CertificateParser().ReadCertificate(cerFile);
                Pkcs12Store store = new Pkcs12StoreBuilder().Build();
                var entrada = new X509CertificateEntry(cert);
                store.SetKeyEntry("llave", new AsymmetricKeyEntry(llave), new[] { entrada });
                using (MemoryStream ms = new MemoryStream())
                {
                    store.Save(ms, (passwordPfx ?? password).ToCharArray(), new SecureRandom());
                    return ms.ToArray();
                }
            }
            catch (Exception ex)
            {
                MensajeError = CGlobal.EnvuelveException(ex).Message;
                return null;
            }
        }

        /// <summary>
        /// Saca de un PFX el certificado (DER) y la llave privada (PKCS#8 DER cifrada con la misma contraseña).
        /// Un PFX que no abre con la contraseña lanza la excepción con el motivo.
        /// </summary>
        public PfxModel ExtractCerKeyFromPfx(byte[] pfxFile, string password)
        {
            Pkcs12Store store = new Pkcs12StoreBuilder().Build();
            using (MemoryStream ms = new MemoryStream(pfxFile))
                store.Load(ms, password.ToCharArray());
            string alias = store.Aliases.Cast<string>().First(a => store.IsKeyEntry(a));
            AsymmetricKeyParameter llave = store.GetKey(alias).Key;
            byte[] cer = store.GetCertificate(alias).Certificate.GetEncoded();
            EncryptedPrivateKeyInfo info = EncryptedPrivateKeyInfoFactory.CreateEncryptedPrivateKeyInfo(
                PkcsObjectIdentifiers.PbeWithShaAnd3KeyTripleDesCbc, password.ToCharArray(), new byte[16], 2048,
                llave);
            return new PfxModel { CerFile = cer, KeyFile = info.GetEncoded(), Password = password };
        }

        private bool Firmar(string algoritmo, byte[] keyFile, string password, string cadenaOriginal)
        {
            AsymmetricKeyParameter llave;
            try
            {
                llave = PrivateKeyFactory.DecryptKey((password ?? string.Empty).ToCharArray(), keyFile);
            }
            catch (Exception)
            {
                MensajeError = "No se pudo abrir la llave privada: la contraseña no corresponde o el archivo no es una llave válida.";
                return false;
            }
            try
            {
                ISigner signer = SignerUtilities.GetSigner(algoritmo);
                signer.Init(true, llave);
                byte[] datos = Encoding.UTF8.GetBytes(cadenaOriginal);
                signer.BlockUpdate(datos, 0, datos.Length);
                Sello = Convert.ToBase64String(signer.GenerateSignature());
                return true;
            }
            catch (Exception ex)
            {
                MensajeError = "Error al firmar la cadena original: " + ex.Message;
                return false;
            }
        }
    }
}
