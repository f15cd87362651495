// Stands in for SAT's mass-download web services (Autenticacion.svc, SolicitaDescargaService.svc,
// VerificaSolicitudDescargaService.svc, DescargaMasivaService.svc under /DescargaMasiva/): checks the FIEL-signed
// timestamp and gives a 5-minute token, checks the token and each request's XML signature, and packs the CFDI of
// AlmacenCfdi that match a request into ZIP packages (XML files, or the metadata lines).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Security;
using System.Text.RegularExpressions;
using System.Xml;

namespace StandIn
{
    public class DescargaMasivaSat : IServicio
    {
        public string Ruta => "/DescargaMasiva/";

        const string Ns = "http://DescargaMasivaTerceros.sat.gob.mx", Ds = "http://www.w3.org/2000/09/xmldsig#";
        const string U = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

        class Solicitud { public string Id, Rfc, Tipo; public List<CfdiAlmacenado> Cfdis; }

        private readonly Dictionary<string, Tuple<string, DateTime>> tokens = new Dictionary<string, Tuple<string, DateTime>>();
        private readonly Dictionary<string, Solicitud> solicitudes = new Dictionary<string, Solicitud>();

        public void Atender(HttpListenerContext ctx)
        {
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(Servidor.LeerCuerpo(ctx));
            var cuerpo = doc.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/").OfType<XmlElement>().Single().ChildNodes.OfType<XmlElement>().First();
            string servicio = ctx.Request.Url.AbsolutePath.Substring(Ruta.Length);
            lock (solicitudes)
            {
                if (servicio == "Autenticacion.svc") { Autentica(ctx, doc); return; }

                var m = Regex.Match(ctx.Request.Headers["Authorization"] ?? "", "^WRAP access_token=\"(.*)\"$");
                if (!m.Success || !tokens.TryGetValue(m.Groups[1].Value, out Tuple<string, DateTime> token) || token.Item2 < DateTime.UtcNow)
                {
                    Soap.Falla(ctx, "Token invalido.");
                    return;
                }
                var datos = cuerpo.ChildNodes.OfType<XmlElement>().First();
                string rfc = datos.GetAttribute("RfcSolicitante"), error = Sello(datos, rfc, token.Item1);
                if (servicio == "SolicitaDescargaService.svc") Solicita(ctx, datos, rfc, error);
                else if (servicio == "VerificaSolicitudDescargaService.svc") Verifica(ctx, datos, rfc, error);
                else if (servicio == "DescargaMasivaService.svc") Descarga(ctx, datos, rfc, error);
                else Soap.Falla(ctx, "Servicio no disponible: " + servicio);
            }
        }

        // Checks the request's enveloped signature: "" when it is good, else the SAT status code and message.
        private static string Sello(XmlElement datos, string rfc, string rfcToken)
        {
            var firma = datos.GetElementsByTagName("Signature", Ds).OfType<XmlElement>().FirstOrDefault();
            if (firma == null) return "302|Sello Mal Formado o Inválido";
            var cert = new X509Certificate2(Convert.FromBase64String(firma.GetElementsByTagName("X509Certificate", Ds)[0].InnerText));
            if (!FirmaValida(datos, firma, cert)) return "302|Sello Mal Formado o Inválido";
            if (PortalSat.Rfc(cert) != rfc || rfc != rfcToken) return "303|Sello no corresponde con RfcSolicitante";
            return "";
        }

        // RSA-SHA1 over SignedInfo, and the reference's SHA-1 digest over the signed element without its signature (exclusive c14n).
        private static bool FirmaValida(XmlElement firmado, XmlElement firma, X509Certificate2 cert)
        {
            var copia = new XmlDocument { PreserveWhitespace = true };
            copia.LoadXml(firmado.OuterXml);
            foreach (var s in copia.DocumentElement.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == "Signature" && e.NamespaceURI == Ds).ToList())
                copia.DocumentElement.RemoveChild(s);
            var signedInfo = (XmlElement)firma.GetElementsByTagName("SignedInfo", Ds)[0];
            if (Convert.ToBase64String(SHA1.Create().ComputeHash(Canonico(copia.DocumentElement))) != signedInfo.GetElementsByTagName("DigestValue", Ds)[0].InnerText)
                return false;
            return ((RSA)cert.PublicKey.Key).VerifyData(Canonico(signedInfo), Convert.FromBase64String(firma.GetElementsByTagName("SignatureValue", Ds)[0].InnerText),
                HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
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

        private void Autentica(HttpListenerContext ctx, XmlDocument doc)
        {
            var ts = doc.GetElementsByTagName("Timestamp", U).OfType<XmlElement>().FirstOrDefault();
            var bst = doc.GetElementsByTagName("BinarySecurityToken", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd").OfType<XmlElement>().FirstOrDefault();
            var firma = doc.GetElementsByTagName("Signature", Ds).OfType<XmlElement>().FirstOrDefault();
            if (ts == null || bst == null || firma == null) { Soap.Falla(ctx, "Falta el encabezado de seguridad."); return; }
            var cert = new X509Certificate2(Convert.FromBase64String(bst.InnerText));
            DateTime creado = DateTime.Parse(ts.GetElementsByTagName("Created", U)[0].InnerText, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
            DateTime expira = DateTime.Parse(ts.GetElementsByTagName("Expires", U)[0].InnerText, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
            if (((XmlElement)firma.GetElementsByTagName("Reference", Ds)[0]).GetAttribute("URI") != "#" + ts.GetAttribute("Id", U) || !FirmaValida(ts, firma, cert))
                Soap.Falla(ctx, "La firma del encabezado de seguridad no es válida.");
            else if (creado > DateTime.UtcNow.AddMinutes(5) || expira < DateTime.UtcNow)
                Soap.Falla(ctx, "El encabezado de seguridad ha expirado.");
            else if (DateTime.Now < cert.NotBefore || DateTime.Now > cert.NotAfter || cert.Subject.Contains("OU="))
                Soap.Falla(ctx, "El certificado no es una FIEL vigente.");
            else
            {
                string token = Guid.NewGuid().ToString("N");
                tokens[token] = Tuple.Create(PortalSat.Rfc(cert), DateTime.UtcNow.AddMinutes(5));
                Sobre(ctx, "", "<AutenticaResponse xmlns=\"http://DescargaMasivaTerceros.gob.mx\"><AutenticaResult>" + token + "</AutenticaResult></AutenticaResponse>");
            }
        }

        private void Solicita(HttpListenerContext ctx, XmlElement s, string rfc, string error)
        {
            string emisor = s.GetAttribute("RfcEmisor"), receptor = s.GetAttribute("RfcReceptor"), tipo = s.GetAttribute("TipoSolicitud"), id = "";
            if (error == "" && rfc != emisor && rfc != receptor) error = "5001|Tercero no autorizado";
            if (error == "" && tipo != "CFDI" && tipo != "Metadata") error = "301|XML Mal Formado";
            if (error == "")
            {
                DateTime desde = DateTime.Parse(s.GetAttribute("FechaInicial"), CultureInfo.InvariantCulture), hasta = DateTime.Parse(s.GetAttribute("FechaFinal"), CultureInfo.InvariantCulture);
                id = Guid.NewGuid().ToString().ToUpper();
                solicitudes[id] = new Solicitud
                {
                    Id = id, Rfc = rfc, Tipo = tipo,
                    Cfdis = AlmacenCfdi.Buscar(c => (emisor == "" || c.RfcEmisor == emisor) && (receptor == "" || c.RfcReceptor == receptor) && c.Fecha >= desde && c.Fecha <= hasta)
                };
                error = "5000|Solicitud Aceptada";
            }
            var e = error.Split('|');
            Sobre(ctx, "", "<SolicitaDescargaResponse xmlns=\"" + Ns + "\"><SolicitaDescargaResult IdSolicitud=\"" + id + "\" CodEstatus=\"" + e[0] + "\" Mensaje=\"" + SecurityElement.Escape(e[1]) + "\"/></SolicitaDescargaResponse>");
        }

        private void Verifica(HttpListenerContext ctx, XmlElement s, string rfc, string error)
        {
            string resultado;
            if (error != "")
                resultado = "CodEstatus=\"" + error.Split('|')[0] + "\" EstadoSolicitud=\"0\" CodigoEstadoSolicitud=\"\" NumeroCFDIs=\"0\" Mensaje=\"" + SecurityElement.Escape(error.Split('|')[1]) + "\">";
            else if (!solicitudes.TryGetValue(s.GetAttribute("IdSolicitud"), out Solicitud sol) || sol.Rfc != rfc)
                resultado = "CodEstatus=\"5004\" EstadoSolicitud=\"0\" CodigoEstadoSolicitud=\"\" NumeroCFDIs=\"0\" Mensaje=\"No se encontró la solicitud\">";
            else if (sol.Cfdis.Count == 0)
                resultado = "CodEstatus=\"5000\" EstadoSolicitud=\"5\" CodigoEstadoSolicitud=\"5004\" NumeroCFDIs=\"0\" Mensaje=\"No se encontró la información\">";
            else
                resultado = "CodEstatus=\"5000\" EstadoSolicitud=\"3\" CodigoEstadoSolicitud=\"5000\" NumeroCFDIs=\"" + sol.Cfdis.Count + "\" Mensaje=\"Solicitud Aceptada\"><IdsPaquetes>" + sol.Id + "_01</IdsPaquetes>";
            Sobre(ctx, "", "<VerificaSolicitudDescargaResponse xmlns=\"" + Ns + "\"><VerificaSolicitudDescargaResult " + resultado + "</VerificaSolicitudDescargaResult></VerificaSolicitudDescargaResponse>");
        }

        private void Descarga(HttpListenerContext ctx, XmlElement p, string rfc, string error)
        {
            string id = p.GetAttribute("IdPaquete"), paquete = "";
            if (error == "")
            {
                if (!solicitudes.TryGetValue(id.Split('_')[0], out Solicitud sol) || sol.Rfc != rfc || id != sol.Id + "_01")
                    error = "5004|No se encontró la información";
                else
                {
                    var archivos = sol.Tipo == "Metadata" ? new[] { new KeyValuePair<string, string>(id + ".txt", AlmacenCfdi.Metadata(sol.Cfdis)) }
                        : sol.Cfdis.Select(c => new KeyValuePair<string, string>(c.Uuid.ToString().ToUpper() + ".xml", c.Xml)).ToArray();
                    paquete = Convert.ToBase64String(AlmacenCfdi.Zip(archivos));
                    error = "5000|Solicitud Aceptada";
                }
            }
            var e = error.Split('|');
            Sobre(ctx, "<h:respuesta xmlns:h=\"" + Ns + "\" CodEstatus=\"" + e[0] + "\" Mensaje=\"" + SecurityElement.Escape(e[1]) + "\"/>",
                "<RespuestaDescargaMasivaTercerosSalida xmlns=\"" + Ns + "\"><Paquete>" + paquete + "</Paquete></RespuestaDescargaMasivaTercerosSalida>");
        }

        private static void Sobre(HttpListenerContext ctx, string encabezado, string cuerpo)
        {
            Servidor.Responder(ctx, 200, "text/xml; charset=utf-8", Soap.Sobre(cuerpo, encabezado));
        }
    }
}
