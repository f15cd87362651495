// Stands in for the PAC's CFDI 3.3 stamping service (SOAP 1.1, tempuri, WsTimbrado33.Timbrar33 of QuasaRo):
// takes the document's bytes, checks its seal against the certificate it carries (cadena original by QuasaRo's
// CFDI 3.3 stylesheet), adds a Timbre Fiscal Digital 1.1 sealed with the stand-in's own certificate and answers
// Timbrar33Result (RespuestaTFD) with the stamped XML and the issuer's stamps left in CuentasPac (one taken off per
// stamping; 0 for an RFC with no account, which is stamped all the same); a document it refuses gets
// OperacionExitosa=false with the reason. What it stamps is kept in AlmacenCfdi.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using QuasaRo.Utilerias.CadenaOriginal;
using QuasaRo.Utilerias.SelloDigital;
using Tfd11 = QuasaRo.Cfdv33.TimbreFiscalDigital;
using CertificadoQuasaRo = QuasaRo.Utilerias.Certificado.Certificado;

namespace StandIn
{
    public class TimbradoCfdi33 : IServicio
    {
        private const string Cfdi = "http://www.sat.gob.mx/cfd/3";

        public string Ruta => "/WsTimbrado33.asmx";

        public void Atender(HttpListenerContext ctx)
        {
            var op = Soap.Operacion(ctx);
            string codigo = "200", error = null, xml = null, rfcEmisor = null;
            try
            {
                xml = Convert.ToBase64String(Timbrar(Convert.FromBase64String(Soap.Valor(op, "xmlBytes") ?? ""), out rfcEmisor));
            }
            catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is XmlException)
            {
                codigo = ex is SelloInvalido ? "302" : "301";
                error = ex.Message;
            }
            Soap.Responder(ctx, op, Soap.E("CodigoRespuesta", codigo) + Soap.E("MensajeError", error) + Soap.E("OperacionExitosa", error == null)
                + Soap.E("CreditosRestantes", CuentasPac.Restantes(rfcEmisor, xml != null)) + Soap.E("XmlFile", xml));
        }

        private class SelloInvalido : ArgumentException
        {
            public SelloInvalido() : base("Sello mal formado o inválido: no corresponde a la cadena original con el certificado del documento.") { }
        }

        // rfcEmisor: the issuer's RFC, given as soon as it is read (also when the document is then refused).
        public static byte[] Timbrar(byte[] xml, out string rfcEmisor)
        {
            var doc = new XmlDocument { PreserveWhitespace = true };
            rfcEmisor = null;
            using (var ms = new MemoryStream(xml)) doc.Load(ms);
            var raiz = doc.DocumentElement;
            if (raiz.LocalName != "Comprobante" || raiz.NamespaceURI != Cfdi || raiz.GetAttribute("Version") != "3.3")
                throw new ArgumentException("El documento no es un CFDI 3.3.");
            rfcEmisor = raiz["Emisor", Cfdi]?.GetAttribute("Rfc");
            if (doc.GetElementsByTagName("TimbreFiscalDigital", "http://www.sat.gob.mx/TimbreFiscalDigital").Count > 0)
                throw new ArgumentException("El CFDI ya está timbrado.");
            string sello = raiz.GetAttribute("Sello"), certificado = raiz.GetAttribute("Certificado");
            if (sello == "" || certificado == "")
                throw new SelloInvalido();
            string cadena = new CadenaOriginal().GenerarCadenaCfd(CadenaOriginal.VersionCfd.Cfdv33, doc.OuterXml);
            if (!Pac.VerificarSello("SHA256withRSA", cadena, sello, Convert.FromBase64String(certificado)))
                throw new SelloInvalido();

            var pac = new CertificadoQuasaRo();
            pac.LeerCertificado(Pac.Cer);
            var ahora = DateTime.Now;
            var tfd = new Tfd11
            {
                UUID = Guid.NewGuid().ToString().ToUpperInvariant(),
                FechaTimbrado = ahora.AddTicks(-(ahora.Ticks % TimeSpan.TicksPerSecond)),
                RfcProvCertif = pac.Rfc,
                SelloCFD = sello,
                NoCertificadoSAT = pac.Serie
            };
            var cadenaTfd = new CadenaOriginal();
            if (!cadenaTfd.GenerarCadenaTimbreFiscal11(tfd))
                throw new ArgumentException(cadenaTfd.MensajeError);
            var sd = new SelloDigital();
            if (!sd.GenerarSelloDigitalSHA2(Pac.Key, Pac.Password, cadenaTfd.Cadena))
                throw new ArgumentException(sd.MensajeError);
            tfd.SelloSAT = sd.Sello;

            byte[] timbrado = Pac.AgregarTimbre(xml, Cfdi, tfd.Serialize());
            AlmacenCfdi.Agregar(Encoding.UTF8.GetString(timbrado));
            return timbrado;
        }
    }
}
