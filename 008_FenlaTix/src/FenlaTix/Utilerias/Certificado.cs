/*
 * Reads a certificate, from a file path or from raw bytes, into a Certificado result instead of
 * throwing: on any failure ErrorMessage is filled and Success stays false. The path overload only
 * checks that the file exists and passes its bytes to the byte overload. That overload loads an
 * X509Certificate2 and copies out the validity dates, a number derived from the serial, the
 * subject's simple name, the raw certificate as Base64, an Rfc and a Curp taken from the subject
 * text, and a FIEL or CSD type.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;

namespace FenlaTix.Utilerias
{
    public class Certificado
    {
        public Certificado()
        {
        }

        public string ErrorMessage { get; set; }
        public bool Success { get; set; }
        public DateTime ValidoDesde { get; set; }
        public DateTime ValidoHasta { get; set; }
        public string NoCertificado { get; set; }
        public string CertificadoBase64 { get; set; }
        public string Rfc { get; set; }
        public string NombreRazonSocial { get; set; }
        public string Curp { get; set; }
        public TipoCertificado TipoCertificado { get; set; }

        public static Certificado LeerCertificado(string cerPath)
        {
            var result = new Certificado();

            // A missing file returns early without reading anything, leaving Success at its
            // default false.
            if (!File.Exists(cerPath))
            {
                result.ErrorMessage = "No se encontró archivo " + cerPath;
                return result;
            }

            var cerFile = File.ReadAllBytes(cerPath);
            return LeerCertificado(cerFile);
        }

        public static Certificado LeerCertificado(byte[] cerFile)
        {
            var result = new Certificado();

            try
            {
                if (cerFile == null)
                {
                    result.ErrorMessage = "Archivo certificado incorre";
                    return result;
                }

                var x509 = new X509Certificate2(cerFile);

                string pattern;
                string noCertificado = string.Empty;

                result.ValidoDesde = x509.NotBefore;
                result.ValidoHasta = x509.NotAfter;

                var serialNumber = x509.GetSerialNumberString();
                if (serialNumber == null)
                {
                    result.ErrorMessage = "No coincide el numero de serie.";
                    return result;
                }

                // Keeps only the characters at odd indexes of the serial string, so a serial of
                // "A1B2" gives NoCertificado "12".
                for (var i = 0; i < serialNumber.Length; i++)
                {
                    if ((i % 2) != 0)
                    {
                        noCertificado += serialNumber.Substring(i, 1);
                    }
                }

                result.NombreRazonSocial = x509.GetNameInfo(X509NameType.SimpleName, false);
                result.NoCertificado = noCertificado;
                result.CertificadoBase64 = Convert.ToBase64String(x509.GetRawCertData());

                // The subject is split on commas. For a component with the OID.2.5.4.45= prefix,
                // Rfc is the text before the first '/', trimmed, so "ABC/XYZ" yields "ABC". If
                // several components match, the last one wins.
                foreach (var s in x509.Subject.Split(new[] {','}))
                {
                    var v = s.Trim();
                    if (v.StartsWith("OID.2.5.4.45="))
                    {
                        pattern = v.Replace("OID.2.5.4.45=", string.Empty);
                        result.Rfc = pattern.Substring(0, pattern.IndexOf('/') >= 0 ? pattern.IndexOf('/') : pattern.Length).Trim();
                    }
                }

                // Curp is the first substring of the whole subject that matches the pattern, and
                // stays null when nothing matches.
                var reg = new Regex(@"[a-zA-Z]{4}[0-9]{6}[a-zA-Z0-9)]{6}[a-zA-Z0-9]{2}");
                var match = reg.Match(x509.Subject);
                if (match.Success)
                {
                    result.Curp = match.Value.Trim();
                }

                // A subject beginning with "E=" is classed as FIEL; every other subject is CSD.
                result.TipoCertificado = x509.Subject.StartsWith("E=") ? TipoCertificado.FIEL : TipoCertificado.CSD;
                result.Success = true;
            }
            catch (Exception ex)
            {
                // Success is set only as the last step of the try, so an exception after a partial
                // fill still leaves it false while some fields hold values.
                result.ErrorMessage = CGlobal.EnvuelveException(ex).Message;
            }

            return result;
        }
    }
}
