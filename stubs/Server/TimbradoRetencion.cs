// Stands in for the PAC's retenciones service (SOAP 1.1, QuasaRo WsTimbradoRetencion): Timbrar checks the seal
// against the certificate in the document, adds a Timbre Fiscal Digital 1.0 sealed with the stand-in's own
// certificate and answers the stamped XML; CancelarRetencion opens the PFX, checks that it is the issuer's and that
// the UUID was stamped here for that issuer and is not cancelled yet, and answers an acuse. State is kept in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using QuasaRo.Cfdv32;
using QuasaRo.Retenciones;
using QuasaRo.Utilerias.CadenaOriginal;
using QuasaRo.Utilerias.Certificado;
using QuasaRo.Utilerias.SelloDigital;

namespace StandIn
{
    public class TimbradoRetencion : IServicio
    {
        private const string Tempuri = "http://tempuri.org/";
        private class Timbrada { public string RfcEmisor; public DateTime? Cancelada; }
        private static readonly Dictionary<string, Timbrada> timbradas = new Dictionary<string, Timbrada>(StringComparer.OrdinalIgnoreCase);

        public string Ruta => "/WsTimbradoRetencion.asmx";

        public void Atender(HttpListenerContext ctx)
        {
            var peticion = new XmlDocument();
            peticion.LoadXml(Servidor.LeerCuerpo(ctx));
            var operacion = peticion.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/").OfType<XmlElement>().Single()
                .ChildNodes.OfType<XmlElement>().Single();
            Func<string, string> p = n => operacion.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == n)?.InnerText;
            string resultado;
            try
            {
                if (operacion.LocalName == "Timbrar")
                    resultado = "<TimbrarResult>" + Convert.ToBase64String(Timbrar(Convert.FromBase64String(p("xml")))) + "</TimbrarResult>";
                else if (operacion.LocalName == "CancelarRetencion")
                    resultado = "<CancelarRetencionResult><Uuid>" + SecurityElement.Escape(p("uuid")) + "</Uuid><Acuse>"
                        + SecurityElement.Escape(Cancelar(p("rfcEmisor"), p("uuid"), Convert.FromBase64String(p("pfx")), p("password"))) + "</Acuse></CancelarRetencionResult>";
                else
                    throw new ArgumentException("Operación desconocida: " + operacion.LocalName);
            }
            catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is XmlException || ex is InvalidOperationException)
            {
                Servidor.Responder(ctx, 500, "text/xml; charset=utf-8", Sobre("<soap:Fault><faultcode>soap:Client</faultcode><faultstring>"
                    + SecurityElement.Escape(ex.Message) + "</faultstring></soap:Fault>"));
                return;
            }
            Servidor.Responder(ctx, 200, "text/xml; charset=utf-8", Sobre("<" + operacion.LocalName + "Response xmlns=\"" + Tempuri + "\">" + resultado + "</" + operacion.LocalName + "Response>"));
        }

        private static string Sobre(string cuerpo)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + cuerpo + "</soap:Body></soap:Envelope>";
        }

        public static byte[] Timbrar(byte[] xml)
        {
            Retenciones retencion = Retenciones.Deserialize(xml);
            if (retencion.Complemento?.Any != null && retencion.Complemento.Any.Any(e => e.LocalName == "TimbreFiscalDigital"))
                throw new ArgumentException("La retención ya está timbrada.");
            string cadena = new CadenaOriginal().GenerarCadenaRetenciones(retencion);
            if (string.IsNullOrEmpty(retencion.Sello) || string.IsNullOrEmpty(retencion.Cert) || !Verificar(retencion.Cert, retencion.Sello, cadena))
                throw new ArgumentException("El sello del emisor no es válido.");

            var pac = new Certificado();
            pac.LeerCertificado(Pac.Cer);
            var tfd = new TimbreFiscalDigital
            {
                UUID = Guid.NewGuid().ToString().ToUpperInvariant(),
                FechaTimbrado = DateTime.Now.AddTicks(-(DateTime.Now.Ticks % TimeSpan.TicksPerSecond)),
                selloCFD = retencion.Sello,
                noCertificadoSAT = pac.Serie
            };
            var co = new CadenaOriginal();
            if (!co.GenerarCadenaTimbreFiscal10(tfd)) throw new InvalidOperationException(co.MensajeError);
            var sello = new SelloDigital();
            if (!sello.GenerarSelloDigitalSHA1(Pac.Key, Pac.Password, co.Cadena)) throw new InvalidOperationException(sello.MensajeError);
            tfd.selloSAT = sello.Sello;

            // The TFD goes into retenciones:Complemento of the document as it came, which stays as it was otherwise.
            var doc = new XmlDocument { PreserveWhitespace = true };
            using (var ms = new MemoryStream(xml)) doc.Load(ms);
            var raiz = doc.DocumentElement;
            var complemento = raiz.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Complemento" && e.NamespaceURI == Retenciones.XmlNamespace);
            if (complemento == null)
            {
                complemento = doc.CreateElement(raiz.Prefix, "Complemento", Retenciones.XmlNamespace);
                var addenda = raiz.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Addenda" && e.NamespaceURI == Retenciones.XmlNamespace);
                raiz.InsertBefore(complemento, addenda);
            }
            var tfdXml = new XmlDocument();
            tfdXml.LoadXml(tfd.Serialize());
            complemento.AppendChild(doc.ImportNode(tfdXml.DocumentElement, true));
            lock (timbradas) timbradas[tfd.UUID] = new Timbrada { RfcEmisor = retencion.Emisor?.RFCEmisor };
            using (var ms = new MemoryStream())
            {
                using (var w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                    doc.Save(w);
                return ms.ToArray();
            }
        }

        private static bool Verificar(string certificado, string sello, string cadena)
        {
            X509Certificate cert = new X509CertificateParser().ReadCertificate(Convert.FromBase64String(certificado));
            var signer = SignerUtilities.GetSigner("SHA1withRSA");
            signer.Init(false, cert.GetPublicKey());
            byte[] datos = Encoding.UTF8.GetBytes(cadena);
            signer.BlockUpdate(datos, 0, datos.Length);
            return signer.VerifySignature(Convert.FromBase64String(sello));
        }

        public static string Cancelar(string rfcEmisor, string uuid, byte[] pfx, string password)
        {
            var sd = new SelloDigital();
            var llave = sd.ExtractCerKeyFromPfx(pfx, password);
            if (llave == null) throw new ArgumentException("No se pudo abrir la llave de uso: " + sd.MensajeError);
            var cert = new Certificado();
            if (!cert.LeerCertificado(llave.CerFile) || !string.Equals(cert.Rfc, rfcEmisor, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("El certificado no corresponde al emisor " + rfcEmisor + ".");
            DateTime fecha = DateTime.Now;
            lock (timbradas)
            {
                if (!timbradas.TryGetValue(uuid ?? "", out var t) || !string.Equals(t.RfcEmisor, rfcEmisor, StringComparison.OrdinalIgnoreCase))
                    throw new ArgumentException("No existe la retención " + uuid + " del emisor " + rfcEmisor + ".");
                if (t.Cancelada != null)
                    throw new ArgumentException("La retención " + uuid + " ya estaba cancelada.");
                t.Cancelada = fecha;
            }
            return "<Acuse xmlns=\"http://cancelaretencion.sat.gob.mx\" Fecha=\"" + fecha.ToString("s") + "\" RfcEmisor=\"" + SecurityElement.Escape(rfcEmisor)
                + "\"><Folios><UUID>" + SecurityElement.Escape(uuid.ToUpperInvariant()) + "</UUID><EstatusUUID>201</EstatusUUID></Folios></Acuse>";
        }
    }
}
