/*
 * Signs text with an RSA private key and checks signatures against an X.509 certificate, reporting
 * the outcome through Success, ErrorMessage and SelloDigital instead of throwing. SignString
 * decrypts a password-protected key with BouncyCastle and produces a Base64 SHA-256 RSA signature.
 * VerifyPair runs SignString on a fixed phrase and checks that signature with the certificate's
 * public key, so Success is true only when the key matches the certificate. Verify checks an
 * existing Base64 signature with the .NET RSA provider.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace FenlaTix.Utilerias
{
    public class OpenSslKey
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
        public string SelloDigital { get; set; }
        public Certificado Certificado { get; set; }

        public OpenSslKey()
        {
            
        }

        public static OpenSslKey VerifyPair(byte[] cerFile, byte[] keyFile, string keyPassword)
        {
            var o = new OpenSslKey();
            var bytes = System.Text.Encoding.UTF8.GetBytes("LA CABRA QUIERE COCO");
            var original = System.Text.Encoding.UTF8.GetString(bytes);

            // If signing fails (a bad password or key), verification is skipped and SignString's
            // message is returned at the end.
            var testString = SignString(keyFile, keyPassword, original);
            if (testString.Success)
            {
                var sello = Convert.FromBase64String(testString.SelloDigital);
                
                // A certificate problem returns early, with Success still false and the reader's
                // message copied over.
                var cert = Utilerias.Certificado.LeerCertificado(cerFile);
                if (!cert.Success)
                {
                    o.ErrorMessage = cert.ErrorMessage;
                    return o;
                }

                var objCert = DotNetUtilities.FromX509Certificate(new System.Security.Cryptography.X509Certificates.X509Certificate(Convert.FromBase64String(cert.CertificadoBase64)));
                var signer = SignerUtilities.GetSigner("SHA256WithRSA");
                signer.Init(false, objCert.GetPublicKey());

                // The verifier must be fed exactly the bytes that SignString hashed. SignString
                // encodes the same text as UTF-8, so these bytes match.
                signer.BlockUpdate(bytes,0,bytes.Length);
                // A mismatched signature leaves Success false and ErrorMessage null.
                o.Success = signer.VerifySignature(sello);
                return o;
            }

            o.ErrorMessage = testString.ErrorMessage;
            return o;

        }

        public static OpenSslKey Verify(string cadenaOriginal, string selloDigital, string certificadoBase64)
        {
            var retorno = new OpenSslKey();
            try 
            {
                using (var objCert = new System.Security.Cryptography.X509Certificates.X509Certificate2(Convert.FromBase64String(certificadoBase64)))
                using (var sha = new SHA256CryptoServiceProvider())
                {
                    // Any failure from here on is caught and reported through ErrorMessage. That
                    // includes a key that is not this RSA provider type and invalid Base64.
                    var objPubKey = (RSACryptoServiceProvider) objCert.PublicKey.Key;

                    var originalBytes = System.Text.Encoding.UTF8.GetBytes(cadenaOriginal);

                    var hashed = sha.ComputeHash(originalBytes);

                    var firmaBytes = System.Convert.FromBase64String(selloDigital);
                   
                    // The hash is computed separately, so VerifyHash needs the SHA-256 OID to
                    // check the digest identifier inside the signature.
                    retorno.Success = objPubKey.VerifyHash(hashed, CryptoConfig.MapNameToOID("SHA256"), firmaBytes);
                    return retorno;
                }
            }
            catch (Exception ex)
            {
                retorno.ErrorMessage = ex.Message;
                return retorno;
            }
        }

        public static OpenSslKey SignString(byte[] keyFile, string keyPassword, string OriginalString)
        {
            var result = new OpenSslKey();
            AsymmetricKeyParameter privKey;
            try
            {
                 // The password decrypts the encrypted key bytes. Any failure becomes one fixed
                 // message that leaves out the exception text.
                 privKey= PrivateKeyFactory.DecryptKey(keyPassword.ToCharArray(), keyFile); 
            }
            catch (Exception)
            {
                result.ErrorMessage = "Error al desencriptar la llave";
                return result;
            }

            try
            {
                var str = new StringWriter();
                var pemWrite = new PemWriter(str);
                pemWrite.WriteObject(privKey);
                str.Close();

                var signer = SignerUtilities.GetSigner("SHA256WithRSA");
                var bytes = System.Text.Encoding.UTF8.GetBytes(OriginalString);

                // Init(true, ...) selects signing mode, and the signature covers the UTF-8 bytes
                // of the text.
                signer.Init(true, privKey);
                signer.BlockUpdate(bytes, 0, bytes.Length);
                var signature = signer.GenerateSignature();
                result.SelloDigital = Convert.ToBase64String(signature);
                result.Success = true;
                
                return result;
            }
            catch (Exception ex)
            {
                result.ErrorMessage = "Error al firmar la cadena original: " + ex.Message;
                return result;
            }
        }

        public static OpenSslKey SignString(string pKeyFile, string pPassword, string OriginalString)
        {
            // File read errors are not caught here and reach the caller. The byte overload does
            // everything after the read.
            var keyFile = System.IO.File.ReadAllBytes(pKeyFile);
            return SignString(keyFile, pPassword, OriginalString);
        }
    }
}
