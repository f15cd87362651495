using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using QuasaRo.Utilerias.PortalSAT.DescargaCfdi;

namespace QuasaRo.WebServices.DescargaMasivaSAT.Services
{
    /// <summary>
    /// Autenticación con la FIEL ante el servicio de descarga masiva: da el token que lleva cada llamada
    /// </summary>
    internal static class Autenticacion
    {
        const string U = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        const string O = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        const string X509 = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";

        /// <summary>
        /// Autentica (SOAP con WS-Security: Timestamp firmado con la FIEL) y regresa el token
        /// </summary>
        public static string Autentica(FielCredential fiel)
        {
            var ahora = DateTime.UtcNow;
            var ts = new XmlDocument();
            ts.LoadXml("<u:Timestamp xmlns:u=\"" + U + "\" u:Id=\"_0\"><u:Created>" + ahora.ToString("yyyy-MM-ddTHH:mm:ss.fffZ") + "</u:Created><u:Expires>"
                + ahora.AddMinutes(5).ToString("yyyy-MM-ddTHH:mm:ss.fffZ") + "</u:Expires></u:Timestamp>");
            string idToken = "uuid-" + Guid.NewGuid() + "-1";
            var firma = FirmaFiel.Firma(ts.DocumentElement, "#_0", "<o:SecurityTokenReference xmlns:o=\"" + O + "\"><o:Reference ValueType=\"" + X509 + "\" URI=\"#" + idToken + "\"/></o:SecurityTokenReference>", fiel);
            string sobre = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:u=\"" + U + "\"><s:Header><o:Security s:mustUnderstand=\"1\" xmlns:o=\"" + O + "\">"
                + ts.DocumentElement.OuterXml + "<o:BinarySecurityToken u:Id=\"" + idToken + "\" ValueType=\"" + X509
                + "\" EncodingType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary\">" + fiel.ObtenerBase64() + "</o:BinarySecurityToken>"
                + firma.OuterXml + "</o:Security></s:Header><s:Body><Autentica xmlns=\"http://DescargaMasivaTerceros.gob.mx\"/></s:Body></s:Envelope>";

            var request = (HttpWebRequest)WebRequest.Create(Properties.Settings.Default.UrlAutenticacionDescargaMasiva);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Headers["SOAPAction"] = "\"http://DescargaMasivaTerceros.gob.mx/IAutenticacion/Autentica\"";
            byte[] datos = Encoding.UTF8.GetBytes(sobre);
            using (var s = request.GetRequestStream())
                s.Write(datos, 0, datos.Length);
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                response = (HttpWebResponse)ex.Response;
            }
            var doc = new XmlDocument();
            using (response)
                doc.Load(response.GetResponseStream());
            var token = doc.GetElementsByTagName("AutenticaResult", "http://DescargaMasivaTerceros.gob.mx");
            if (token.Count == 0)
                throw new Exception("Autenticación rechazada: " + (doc.GetElementsByTagName("faultstring").Item(0)?.InnerText ?? doc.OuterXml));
            return token[0].InnerText;
        }

        /// <summary>
        /// Hace la llamada con el encabezado Authorization: WRAP access_token="token"
        /// </summary>
        public static T ConToken<T>(IClientChannel canal, string token, Func<T> llamada)
        {
            using (new OperationContextScope(canal))
            {
                var http = new HttpRequestMessageProperty();
                http.Headers[HttpRequestHeader.Authorization] = "WRAP access_token=\"" + token + "\"";
                OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = http;
                return llamada();
            }
        }
    }

    /// <summary>
    /// Firma XML (XML-DSig, c14n exclusiva, RSA-SHA1) con la FIEL
    /// </summary>
    internal static class FirmaFiel
    {
        const string Ds = "http://www.w3.org/2000/09/xmldsig#";
        const string ExcC14n = "http://www.w3.org/2001/10/xml-exc-c14n#";
        public const string Ns = "http://DescargaMasivaTerceros.sat.gob.mx";

        /// <summary>
        /// Firma envolvente de la solicitud tal como viaja (elemento del nombre dado); la firma queda en su Signature
        /// </summary>
        public static XmlElement Firmar(object solicitud, string elemento, FielCredential fiel)
        {
            var doc = new XmlDocument();
            using (var w = doc.CreateNavigator().AppendChild())
                new XmlSerializer(solicitud.GetType(), new XmlRootAttribute(elemento) { Namespace = Ns })
                    .Serialize(w, solicitud, new XmlSerializerNamespaces(new[] { new XmlQualifiedName("", Ns) }));
            return Firma(doc.DocumentElement, "", "<X509Data><X509Certificate>" + fiel.ObtenerBase64() + "</X509Certificate></X509Data>", fiel);
        }

        /// <summary>
        /// Elemento Signature sobre el elemento dado (uri "" para firma envolvente, "#Id" para un elemento referido)
        /// </summary>
        public static XmlElement Firma(XmlElement firmado, string uri, string keyInfo, FielCredential fiel)
        {
            string signedInfo = "<SignedInfo xmlns=\"" + Ds + "\"><CanonicalizationMethod Algorithm=\"" + ExcC14n + "\"/><SignatureMethod Algorithm=\"" + Ds + "rsa-sha1\"/>"
                + "<Reference URI=\"" + uri + "\"><Transforms>" + (uri == "" ? "<Transform Algorithm=\"" + Ds + "enveloped-signature\"/>" : "")
                + "<Transform Algorithm=\"" + ExcC14n + "\"/></Transforms><DigestMethod Algorithm=\"" + Ds + "sha1\"/><DigestValue>"
                + Convert.ToBase64String(SHA1.Create().ComputeHash(Canonico(firmado))) + "</DigestValue></Reference></SignedInfo>";
            var si = new XmlDocument();
            si.LoadXml(signedInfo);
            var firma = new XmlDocument();
            firma.LoadXml("<Signature xmlns=\"" + Ds + "\">" + signedInfo + "<SignatureValue>" + fiel.FirmarSha1(Encoding.UTF8.GetString(Canonico(si.DocumentElement)))
                + "</SignatureValue><KeyInfo>" + keyInfo + "</KeyInfo></Signature>");
            return firma.DocumentElement;
        }

        private static byte[] Canonico(XmlElement e)
        {
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(e.OuterXml);
            var t = new XmlDsigExcC14NTransform();
            t.LoadInput(doc);
            using (var ms = new MemoryStream())
            {
                ((Stream)t.GetOutput(typeof(Stream))).CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
