// Checks a taxpayer's certificate (.cer), private key (.key, PKCS#8 encrypted) and password, as the SAT and the PAC
// do before they take a request signed with them; gives the RFC the certificate belongs to.
using System;
using System.Text.RegularExpressions;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace StandIn
{
    public static class Credenciales
    {
        // null when the three belong together, else the reason; rfc is the certificate's RFC.
        public static string Validar(byte[] cer, byte[] key, string password, out string rfc)
        {
            rfc = null;
            X509Certificate certificado;
            try
            {
                certificado = new X509CertificateParser().ReadCertificate(cer);
                if (certificado == null) throw new FormatException();
            }
            catch (Exception) { return "El certificado no es válido."; }
            var m = Regex.Match(certificado.SubjectDN.ToString(), @"(?:2\.5\.4\.45|UniqueIdentifier)=([A-ZÑ&0-9]{12,13})", RegexOptions.IgnoreCase);
            if (!m.Success) return "El certificado no contiene un RFC.";
            if (DateTime.UtcNow < certificado.NotBefore || DateTime.UtcNow > certificado.NotAfter) return "El certificado no está vigente.";
            RsaKeyParameters llave;
            try { llave = (RsaKeyParameters)PrivateKeyFactory.DecryptKey((password ?? "").ToCharArray(), key); }
            catch (Exception) { return "La contraseña de la llave privada no es correcta."; }
            if (!llave.Modulus.Equals(((RsaKeyParameters)certificado.GetPublicKey()).Modulus)) return "El certificado y la llave privada no son pareja.";
            rfc = m.Groups[1].Value.ToUpperInvariant();
            return null;
        }
    }
}
