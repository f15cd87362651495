// Stands in for SAT's cancellation records (2022 scheme: motive, substitute folio, receiver's acceptance), over the
// CFDI of AlmacenCfdi: cancellation requests and their status, related CFDI, pending requests and the receiver's
// answer. The cancellation services (CfdisSoap, CancelarCfdi) answer from here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace StandIn
{
    public static class CancelacionSat
    {
        class Solicitud { public CfdiAlmacenado Cfdi; public string Estatus, Motivo, FolioSustitucion; public DateTime Fecha; }

        private static readonly Dictionary<Guid, Solicitud> solicitudes = new Dictionary<Guid, Solicitud>();
        private static readonly string[] Motivos = { "01", "02", "03", "04" };

        public static CfdiAlmacenado Buscar(string uuid)
        {
            return Guid.TryParse(uuid, out Guid g) ? AlmacenCfdi.Buscar(c => c.Uuid == g).FirstOrDefault() : null;
        }

        // Takes a cancellation request of the issuer rfcEmisor; gives the SAT code and message of the folio and the acuse.
        // A request the SAT refuses as a whole (motive, substitute folio) throws ArgumentException.
        public static string[] Cancelar(string rfcEmisor, string uuid, string motivo, string folioSustitucion, out string acuse)
        {
            if (!Motivos.Contains(motivo)) throw new ArgumentException("El motivo de cancelación no es válido.");
            if (motivo == "01" && !Guid.TryParse(folioSustitucion ?? "", out Guid _)) throw new ArgumentException("El motivo 01 requiere el folio fiscal que sustituye al CFDI.");
            string[] r;
            lock (solicitudes)
            {
                var c = Buscar(uuid);
                solicitudes.TryGetValue(c?.Uuid ?? Guid.Empty, out Solicitud s);
                if (c == null) r = new[] { "205", "Folio Fiscal No Existente" };
                else if (!string.Equals(c.RfcEmisor, rfcEmisor, StringComparison.OrdinalIgnoreCase)) r = new[] { "203", "Folio Fiscal No Correspondiente al Emisor" };
                else if (c.FechaCancelacion != null) r = new[] { "202", "Folio Fiscal Previamente Cancelado" };
                else if (s?.Estatus == "En proceso") r = new[] { "202", "Solicitud de cancelación en proceso" };
                else if (Padres(c).Any(p => p.Value != "04")) r = new[] { "204", "Folio Fiscal No Aplicable a Cancelación" };
                else
                {
                    s = solicitudes[c.Uuid] = new Solicitud { Cfdi = c, Motivo = motivo, FolioSustitucion = folioSustitucion, Fecha = DateTime.Now };
                    if (SinAceptacion(c))
                    {
                        s.Estatus = "Cancelado sin aceptación";
                        AlmacenCfdi.Cancelar(c.Uuid, s.Fecha);
                    }
                    else s.Estatus = "En proceso";
                    r = new[] { "201", "Solicitud de cancelación exitosa" };
                }
            }
            acuse = "<Acuse xmlns=\"http://cancelacfd.sat.gob.mx\" Fecha=\"" + DateTime.Now.ToString("s") + "\" RfcEmisor=\"" + rfcEmisor + "\"><Folios><UUID>"
                + (uuid ?? "").ToUpperInvariant() + "</UUID><EstatusUUID>" + r[0] + "</EstatusUUID></Folios></Acuse>";
            return r;
        }

        // CodigoEstatus, Estado, EsCancelable, EstatusCancelacion of the CFDI that matches the four data of its QR.
        public static string[] Estatus(string rfcEmisor, string rfcReceptor, string total, string uuid)
        {
            lock (solicitudes)
            {
                var c = Buscar(uuid);
                decimal.TryParse(total, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal t);
                if (c == null || !string.Equals(c.RfcEmisor, rfcEmisor, StringComparison.OrdinalIgnoreCase)
                    || !string.Equals(c.RfcReceptor, rfcReceptor, StringComparison.OrdinalIgnoreCase) || Math.Abs(c.Total - t) >= 0.01m)
                    return new[] { "N - 602: Comprobante no encontrado.", "No Encontrado", "", "" };
                solicitudes.TryGetValue(c.Uuid, out Solicitud s);
                string cancelable = Padres(c).Any(p => p.Value != "04") ? "No cancelable" : SinAceptacion(c) ? "Cancelable sin aceptación" : "Cancelable con aceptación";
                return new[] { "S - Comprobante obtenido satisfactoriamente.", c.FechaCancelacion == null ? "Vigente" : "Cancelado", cancelable, s?.Estatus ?? "" };
            }
        }

        // Resultado, hijos (the CFDI it relates to) and padres (the CFDI that relate to it), for its issuer or receiver.
        public static string Relacionados(string rfc, string uuid, out List<CfdiAlmacenado> hijos, out List<CfdiAlmacenado> padres)
        {
            hijos = padres = new List<CfdiAlmacenado>();
            var c = Buscar(uuid);
            if (c == null) return "2002 El folio fiscal no existe.";
            if (!string.Equals(c.RfcEmisor, rfc, StringComparison.OrdinalIgnoreCase) && !string.Equals(c.RfcReceptor, rfc, StringComparison.OrdinalIgnoreCase))
                return "2003 El folio fiscal no pertenece al solicitante.";
            var relacionados = Relaciones(c).Keys.ToList();
            hijos = AlmacenCfdi.Buscar(x => relacionados.Contains(x.Uuid));
            padres = Padres(c).Keys.ToList();
            return hijos.Count + padres.Count > 0 ? "2000 Existen cfdi relacionados al folio fiscal." : "2001 No existen cfdi relacionados al folio fiscal.";
        }

        public static List<string> Pendientes(string rfcReceptor)
        {
            lock (solicitudes)
                return solicitudes.Values.Where(s => s.Estatus == "En proceso" && string.Equals(s.Cfdi.RfcReceptor, rfcReceptor, StringComparison.OrdinalIgnoreCase))
                    .Select(s => s.Cfdi.Uuid.ToString().ToUpperInvariant()).ToList();
        }

        // The receiver accepts (true) or rejects a pending request; gives the SAT code and message.
        public static string[] Responder(string rfcReceptor, string uuid, bool aceptar)
        {
            lock (solicitudes)
            {
                var c = Buscar(uuid);
                if (c == null || !solicitudes.TryGetValue(c.Uuid, out Solicitud s) || !string.Equals(c.RfcReceptor, rfcReceptor, StringComparison.OrdinalIgnoreCase))
                    return new[] { "1001", "No existen peticiones de cancelación en espera de respuesta para el uuid." };
                if (s.Estatus != "En proceso") return new[] { "1002", "Ya se recibió una respuesta para la petición de cancelación del uuid." };
                s.Estatus = aceptar ? "Cancelado con aceptación" : "Solicitud rechazada";
                if (aceptar) AlmacenCfdi.Cancelar(c.Uuid, DateTime.Now);
                return new[] { "1000", "Se recibió la respuesta de la petición de forma exitosa." };
            }
        }

        // No receiver's acceptance for: public-in-general receivers, totals up to 1,000, payroll, credit notes, transfers,
        // and within 24 hours of its issue.
        private static bool SinAceptacion(CfdiAlmacenado c)
        {
            return c.RfcReceptor == "XAXX010101000" || c.RfcReceptor == "XEXX010101000" || c.Total <= 1000m
                || new[] { "N", "E", "T" }.Contains(c.Tipo) || DateTime.Now - c.Fecha <= TimeSpan.FromHours(24);
        }

        // The valid CFDI that relate to c, with the type of relation.
        private static Dictionary<CfdiAlmacenado, string> Padres(CfdiAlmacenado c)
        {
            var padres = new Dictionary<CfdiAlmacenado, string>();
            foreach (var p in AlmacenCfdi.Buscar(x => x.FechaCancelacion == null && x.Uuid != c.Uuid))
                if (Relaciones(p).TryGetValue(c.Uuid, out string tipo)) padres[p] = tipo;
            return padres;
        }

        // The UUIDs a CFDI relates to, with the type of relation.
        private static Dictionary<Guid, string> Relaciones(CfdiAlmacenado c)
        {
            var doc = new XmlDocument();
            doc.LoadXml(c.Xml);
            var r = new Dictionary<Guid, string>();
            foreach (XmlElement e in doc.GetElementsByTagName("*"))
                if (e.LocalName == "CfdiRelacionado" && Guid.TryParse(e.GetAttribute("UUID"), out Guid g))
                    r[g] = ((XmlElement)e.ParentNode).GetAttribute("TipoRelacion");
            return r;
        }
    }
}
