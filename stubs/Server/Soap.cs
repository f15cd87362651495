// SOAP 1.1 helpers of the stand-in services: the operation element of a document/literal wrapped request, its
// values by name, and the <Op>Response/<Op>Result answer that wsdl.exe proxies read.
using System;
using System.Linq;
using System.Net;
using System.Security;
using System.Xml;

namespace StandIn
{
    public static class Soap
    {
        public static XmlElement Operacion(HttpListenerContext ctx)
        {
            var doc = new XmlDocument();
            doc.LoadXml(Servidor.LeerCuerpo(ctx));
            return doc.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/").OfType<XmlElement>().Single()
                .ChildNodes.OfType<XmlElement>().First();
        }

        // The text of the descendant named so (empty or absent gives null).
        public static string Valor(XmlElement e, string nombre)
        {
            var v = e.GetElementsByTagName("*").OfType<XmlElement>().FirstOrDefault(h => h.LocalName == nombre);
            return string.IsNullOrEmpty(v?.InnerText) ? null : v.InnerText;
        }

        public static byte[] Bytes(XmlElement e, string nombre)
        {
            string v = Valor(e, nombre);
            return v == null ? null : Convert.FromBase64String(v);
        }

        // <nombre>valor</nombre>, nothing for a null value.
        public static string E(string nombre, object valor, string prefijo = "")
        {
            if (valor == null) return "";
            string texto = valor is bool b ? (b ? "true" : "false") : valor is byte[] bytes ? Convert.ToBase64String(bytes) : Convert.ToString(valor, System.Globalization.CultureInfo.InvariantCulture);
            return "<" + prefijo + nombre + ">" + SecurityElement.Escape(texto) + "</" + prefijo + nombre + ">";
        }

        public static void Responder(HttpListenerContext ctx, XmlElement op, string resultado, string atributos = "")
        {
            string nombre = op.LocalName, ns = op.NamespaceURI;
            Servidor.Responder(ctx, 200, "text/xml; charset=utf-8", Sobre("<" + nombre + "Response xmlns=\"" + ns + "\"><" + nombre + "Result" + atributos + ">"
                + resultado + "</" + nombre + "Result></" + nombre + "Response>"));
        }

        public static void Falla(HttpListenerContext ctx, string mensaje)
        {
            Servidor.Responder(ctx, 500, "text/xml; charset=utf-8", Sobre("<soap:Fault><faultcode>soap:Client</faultcode><faultstring>"
                + SecurityElement.Escape(mensaje) + "</faultstring></soap:Fault>"));
        }

        // The envelope, with a header when one is given.
        public static string Sobre(string cuerpo, string encabezado = null)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">"
                + (encabezado == null ? "" : "<soap:Header>" + encabezado + "</soap:Header>") + "<soap:Body>" + cuerpo + "</soap:Body></soap:Envelope>";
        }
    }
}
