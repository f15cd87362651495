// Stands in for SAT's record of the CFDI issued (stamped) to and by each taxpayer: the stand-in services that
// receive CFDI (the mailbox import, stamping) add them here; the portal and the mass-download service read them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml;

namespace StandIn
{
    public class CfdiAlmacenado
    {
        public string Xml;
        public Guid Uuid;
        public string RfcEmisor, NombreEmisor, RfcReceptor, NombreReceptor, Tipo, RfcPac;
        public DateTime Fecha, FechaTimbrado;
        public decimal Total;
        public DateTime? FechaCancelacion;

        public string Efecto
        {
            get
            {
                switch (Tipo) { case "I": return "Ingreso"; case "E": return "Egreso"; case "T": return "Traslado"; case "N": return "Nómina"; case "P": return "Pago"; default: return Tipo; }
            }
        }
    }

    public static class AlmacenCfdi
    {
        private static readonly List<CfdiAlmacenado> cfdis = new List<CfdiAlmacenado>();

        // Keeps a stamped CFDI (it must carry its TimbreFiscalDigital); a repeated UUID replaces the earlier one.
        public static CfdiAlmacenado Agregar(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            XmlElement raiz = doc.DocumentElement, emisor = Hijo(raiz, "Emisor"), receptor = Hijo(raiz, "Receptor");
            var tfd = doc.GetElementsByTagName("TimbreFiscalDigital", "http://www.sat.gob.mx/TimbreFiscalDigital").OfType<XmlElement>().FirstOrDefault();
            if (raiz.LocalName != "Comprobante" || emisor == null || receptor == null || tfd == null)
                throw new ArgumentException("El documento no es un CFDI timbrado");
            var c = new CfdiAlmacenado
            {
                Xml = xml,
                Uuid = Guid.Parse(tfd.GetAttribute("UUID")),
                RfcEmisor = Atributo(emisor, "Rfc"), NombreEmisor = Atributo(emisor, "Nombre"),
                RfcReceptor = Atributo(receptor, "Rfc"), NombreReceptor = Atributo(receptor, "Nombre"),
                Tipo = Atributo(raiz, "TipoDeComprobante"),
                RfcPac = tfd.GetAttribute("RfcProvCertif"),
                Fecha = DateTime.Parse(Atributo(raiz, "Fecha"), CultureInfo.InvariantCulture),
                FechaTimbrado = DateTime.Parse(tfd.GetAttribute("FechaTimbrado"), CultureInfo.InvariantCulture),
                Total = decimal.Parse(Atributo(raiz, "Total"), CultureInfo.InvariantCulture)
            };
            lock (cfdis)
            {
                cfdis.RemoveAll(x => x.Uuid == c.Uuid);
                cfdis.Add(c);
            }
            return c;
        }

        public static List<CfdiAlmacenado> Buscar(Func<CfdiAlmacenado, bool> condicion)
        {
            lock (cfdis) return cfdis.Where(condicion).OrderBy(c => c.Fecha).ToList();
        }

        public static void Cancelar(Guid uuid, DateTime fecha)
        {
            lock (cfdis) foreach (var c in cfdis.Where(x => x.Uuid == uuid)) c.FechaCancelacion = fecha;
        }

        // Metadata lines as SAT packs them: a header, then one '~'-separated line per CFDI.
        public static string Metadata(IEnumerable<CfdiAlmacenado> lista)
        {
            var sb = new StringBuilder("Uuid~RfcEmisor~NombreEmisor~RfcReceptor~NombreReceptor~RfcPac~FechaEmision~FechaCertificacionSat~Monto~EfectoComprobante~Estatus~FechaCancelacion\r\n");
            foreach (var c in lista)
                sb.Append(string.Join("~", c.Uuid.ToString().ToUpper(), c.RfcEmisor, c.NombreEmisor, c.RfcReceptor, c.NombreReceptor, c.RfcPac,
                    c.Fecha.ToString("yyyy-MM-dd HH:mm:ss"), c.FechaTimbrado.ToString("yyyy-MM-dd HH:mm:ss"), c.Total.ToString(CultureInfo.InvariantCulture),
                    c.Tipo, c.FechaCancelacion == null ? "1" : "0", c.FechaCancelacion?.ToString("yyyy-MM-dd HH:mm:ss") ?? "")).Append("\r\n");
            return sb.ToString();
        }

        public static byte[] Zip(IEnumerable<KeyValuePair<string, string>> archivos)
        {
            using (var ms = new MemoryStream())
            {
                using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                    foreach (var a in archivos)
                        using (var w = new StreamWriter(zip.CreateEntry(a.Key).Open(), new UTF8Encoding(false)))
                            w.Write(a.Value);
                return ms.ToArray();
            }
        }

        private static XmlElement Hijo(XmlElement e, string nombre)
        {
            return e.ChildNodes.OfType<XmlElement>().FirstOrDefault(h => h.LocalName == nombre);
        }

        // CFDI 3.3/4.0 names attributes in PascalCase, 3.2 in camelCase.
        private static string Atributo(XmlElement e, string nombre)
        {
            return e.HasAttribute(nombre) ? e.GetAttribute(nombre) : e.GetAttribute(char.ToLowerInvariant(nombre[0]) + nombre.Substring(1));
        }
    }
}
