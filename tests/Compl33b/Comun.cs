using System;
using System.IO;
using System.Xml;
using QuasaRo;
using Tests.Core33;
using Xunit;

namespace Tests.Compl33b
{
    // A CFDI 3.3 built through FachadaCfdv33, sealed with the test CSD and stamped by the local stand-in.
    public static class Cfdi33
    {
        public const string Rfc = "EKU9003173C9";

        public static FachadaCfdv33 Factura()
        {
            Assert.NotNull(StandInComun.Url);
            var f = new FachadaCfdv33();
            f.P00Setup(2, 2, 2, StandInComun.Cer, StandInComun.Key, "12345678a");
            f.P01DatosGenerales("A", "1", DateTime.Now.AddMinutes(-5), "01", null, 100m, null, "MXN", null, 116m, "I", "PUE", "44100", null);
            f.P03Emisor(Rfc, "EMISOR DE PRUEBA", "601");
            f.P04Receptor("XAXX010101000", "PUBLICO EN GENERAL", null, null, "G03");
            var c = f.P05ConceptosAgregar("78101802", null, 1m, "E48", null, "Flete", 100m, 100m, null);
            f.P05ConceptoAgregarImpuestoTraslado(100m, "002", "Tasa", 0.16m, 16m, c);
            f.P07Totalizar();
            return f;
        }

        // Seals and stamps; returns the stamped document.
        public static XmlDocument Timbrar(FachadaCfdv33 f)
        {
            f.P07GenerarCadenaOriginal();
            f.P08GenerarSelloDigital();
            // After the stamp, LectorCfdv33 reads through hidden strings and stops there (expected).
            try { f.P09TimbrarDocumento(true, false, "", "compl33b"); } catch (Exception) { }
            var r = f.RespuestaTfd;
            Assert.True(r.OperacionExitosa, r.MensajeError);
            var doc = new XmlDocument();
            doc.Load(new MemoryStream(r.XmlFile));
            return doc;
        }

        // A stamped CFDI 3.3 file, for the addendas.
        public static string ArchivoTimbrado()
        {
            var ruta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            Timbrar(Factura()).Save(ruta);
            return ruta;
        }

        public static string Destino()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
        }

        public static XmlElement Nodo(XmlDocument doc, string xpath, string prefijo, string ns)
        {
            var m = new XmlNamespaceManager(doc.NameTable);
            m.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            m.AddNamespace("tfd", "http://www.sat.gob.mx/TimbreFiscalDigital");
            if (prefijo != null) m.AddNamespace(prefijo, ns);
            return (XmlElement)doc.SelectSingleNode(xpath, m);
        }

        // The addenda leaves the stamped part as it was: same seal, same stamp.
        public static XmlElement AddendaSobreTimbrado(string origen, string destino)
        {
            var a = new XmlDocument(); a.Load(origen);
            var b = new XmlDocument(); b.Load(destino);
            foreach (var x in new[] { "/cfdi:Comprobante", "//tfd:TimbreFiscalDigital" })
            {
                var na = Nodo(a, x, null, null);
                var nb = Nodo(b, x, null, null);
                foreach (XmlAttribute at in na.Attributes)
                    if (!at.Name.StartsWith("xmlns") && at.Name != "xsi:schemaLocation")
                        Assert.Equal(at.Value, nb.GetAttribute(at.Name));
            }
            var addenda = Nodo(b, "/cfdi:Comprobante/cfdi:Addenda", null, null);
            Assert.NotNull(addenda);
            return (XmlElement)addenda.FirstChild;
        }
    }
}
