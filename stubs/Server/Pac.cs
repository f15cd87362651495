// The stand-in PAC's own certificate and key (stubs/certs/pac.*, embedded in the server): it seals the stamps (SelloSAT);
// the check of the issuer's seal and the placing of a stamp into the document.
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace StandIn
{
    public static class Pac
    {
        public const string Password = "12345678a";
        public static readonly byte[] Cer = Recurso("pac.cer");
        public static readonly byte[] Key = Recurso("pac.key");

        // Checks the seal (algoritmo: "SHA256withRSA", "SHA1withRSA") with the public key of the document's certificate.
        public static bool VerificarSello(string algoritmo, string cadena, string sello, byte[] certificado)
        {
            try
            {
                var cert = new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(certificado);
                var verificador = Org.BouncyCastle.Security.SignerUtilities.GetSigner(algoritmo);
                verificador.Init(false, cert.GetPublicKey());
                byte[] datos = Encoding.UTF8.GetBytes(cadena);
                verificador.BlockUpdate(datos, 0, datos.Length);
                return verificador.VerifySignature(System.Convert.FromBase64String(sello));
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        // The TFD goes into the Complemento (namespace ns) of the document as it came, which stays as it was otherwise;
        // gives the stamped document (UTF-8).
        public static byte[] AgregarTimbre(byte[] xml, string ns, string tfd)
        {
            var doc = new XmlDocument { PreserveWhitespace = true };
            using (var ms = new MemoryStream(xml)) doc.Load(ms);
            var raiz = doc.DocumentElement;
            var complemento = raiz.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Complemento" && e.NamespaceURI == ns);
            if (complemento == null)
            {
                complemento = doc.CreateElement(raiz.Prefix, "Complemento", ns);
                var addenda = raiz.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Addenda" && e.NamespaceURI == ns);
                raiz.InsertBefore(complemento, addenda);
            }
            var tfdXml = new XmlDocument();
            tfdXml.LoadXml(tfd);
            complemento.AppendChild(doc.ImportNode(tfdXml.DocumentElement, true));

            using (var ms = new MemoryStream())
            {
                using (var w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                    doc.Save(w);
                return ms.ToArray();
            }
        }

        private static byte[] Recurso(string nombre)
        {
            using (var s = typeof(Pac).Assembly.GetManifestResourceStream(nombre))
            using (var ms = new MemoryStream())
            {
                s.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
