// Stands in for the PAC's retenciones service (SOAP 1.1, QuasaRo WsTimbradoRetencion): Timbrar checks the seal
// against the certificate in the document, adds a Timbre Fiscal Digital 1.0 sealed with the stand-in's own
// certificate and answers the stamped XML; CancelarRetencion opens the PFX, checks that it is the issuer's and that
// the UUID was stamped here for that issuer and is not cancelled yet, and answers an acuse. State is kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security;
using System.Xml;
using QuasaRo.Cfdv32;
using QuasaRo.Retenciones;
using QuasaRo.Utilerias.CadenaOriginal;
using QuasaRo.Utilerias.Certificado;
using QuasaRo.Utilerias.SelloDigital;

namespace StandIn
{
    public class TimbradoRetencion : IServicio
    {
        private class Timbrada { public string RfcEmisor; public DateTime? Cancelada; }
        private static readonly Dictionary<string, Timbrada> timbradas = new Dictionary<string, Timbrada>(StringComparer.OrdinalIgnoreCase);

        public string Ruta => "/WsTimbradoRetencion.asmx";

        public void Atender(HttpListenerContext ctx)
        {
            var op = Soap.Operacion(ctx);
            string resultado;
            try
            {
                if (op.LocalName == "Timbrar")
                    resultado = Convert.ToBase64String(Timbrar(Convert.FromBase64String(Soap.Valor(op, "xml") ?? "")));
                else if (op.LocalName == "CancelarRetencion")
                    resultado = Soap.E("Uuid", Soap.Valor(op, "uuid") ?? "") + Soap.E("Acuse", Cancelar(Soap.Valor(op, "rfcEmisor"), Soap.Valor(op, "uuid"),
                        Convert.FromBase64String(Soap.Valor(op, "pfx") ?? ""), Soap.Valor(op, "password") ?? ""));
                else
                    throw new ArgumentException("Operación desconocida: " + op.LocalName);
            }
            catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is XmlException || ex is InvalidOperationException)
            {
                Soap.Falla(ctx, ex.Message);
                return;
            }
            Soap.Responder(ctx, op, resultado);
        }

        public static byte[] Timbrar(byte[] xml)
        {
            Retenciones retencion = Retenciones.Deserialize(xml);
            if (retencion.Complemento?.Any != null && retencion.Complemento.Any.Any(e => e.LocalName == "TimbreFiscalDigital"))
                throw new ArgumentException("La retención ya está timbrada.");
            string cadena = new CadenaOriginal().GenerarCadenaRetenciones(retencion);
            if (string.IsNullOrEmpty(retencion.Sello) || string.IsNullOrEmpty(retencion.Cert) || !Pac.VerificarSello("SHA1withRSA", cadena, retencion.Sello, Convert.FromBase64String(retencion.Cert)))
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

            lock (timbradas) timbradas[tfd.UUID] = new Timbrada { RfcEmisor = retencion.Emisor?.RFCEmisor };
            return Pac.AgregarTimbre(xml, Retenciones.XmlNamespace, tfd.Serialize());
        }

        public static string Cancelar(string rfcEmisor, string uuid, byte[] pfx, string password)
        {
            PfxModel llave;
            try { llave = new SelloDigital().ExtractCerKeyFromPfx(pfx, password); }
            catch (Exception ex) { throw new ArgumentException("No se pudo abrir la llave de uso: " + ex.Message); }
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
