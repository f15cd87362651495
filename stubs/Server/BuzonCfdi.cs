// Stands in for SAT's CFDI mailbox service (BuzonCFDIService.svc, SOAP): ImportXml keeps the stamped CFDI in AlmacenCfdi.
using System;
using System.Net;
using System.Xml;

namespace StandIn
{
    public class BuzonCfdi : IServicio
    {
        public string Ruta => "/BuzonCFDIService.svc";

        public void Atender(HttpListenerContext ctx)
        {
            var doc = new XmlDocument();
            doc.LoadXml(Servidor.LeerCuerpo(ctx));
            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("t", "http://tempuri.org/");
            var xmlBytes = doc.SelectSingleNode("//t:ImportXml/t:xmlBytes", ns);
            string respuesta;
            try
            {
                if (xmlBytes == null) throw new ArgumentException("Operación no disponible");
                var bytes = Convert.FromBase64String(xmlBytes.InnerText);
                AlmacenCfdi.Agregar(new System.IO.StreamReader(new System.IO.MemoryStream(bytes), true).ReadToEnd());
                respuesta = "<ImportXmlResponse xmlns=\"http://tempuri.org/\" />";
            }
            catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is XmlException)
            {
                Soap.Falla(ctx, ex.Message);
                return;
            }
            Servidor.Responder(ctx, 200, "text/xml; charset=utf-8", Soap.Sobre(respuesta));
        }
    }
}
