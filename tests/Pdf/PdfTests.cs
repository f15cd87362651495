using System;
using System.IO;
using System.Text;
using QuasaRo.Utilerias.Compresor;
using QuasaRo.Utilerias.Lector33;
using System.Xml;
using Xunit;

namespace Tests.Pdf
{
    // cfdi33_pagos_nomina.xml: a CFDI 3.3 sealed with the test CSD and stamped by the stand-in, with a Pagos 1.0 and a
    // Nómina 1.2 node; one concepto with IVA 160 transferred and ISR 100 withheld.
    public class PdfTests
    {
        private static readonly string Archivo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../Pdf/cfdi33_pagos_nomina.xml"));
        private const string Uuid = "4AE9FE49-40EC-4512-9CB5-5E4EDAD3E7DF";

        // CreateObject("QuaviRix.FachadaRpt") as a COM caller does it.
        private static dynamic FachadaRpt()
        {
            return Activator.CreateInstance(Type.GetType("QuaviRix.FachadaRpt, QuaviRix", true));
        }

        [Fact]
        public void LectorCfdi33_LeeTotalesTimbreYComplementos_DelXmlYDelZip()
        {
            string zip = Path.Combine(Path.GetTempPath(), "cfdi33_pagos_nomina.zip");
            File.WriteAllBytes(zip, new Comprimir().ComprimirBytes(File.ReadAllBytes(Archivo), "cfdi33_pagos_nomina.xml"));

            foreach (string ruta in new[] { Archivo, zip })
            {
                LectorCfdi33 l = new LectorCfdi33().LeerArchivo(ruta);
                Assert.Equal("3.3", l.Version);
                Assert.Equal(Uuid, l.Uuid);
                Assert.Equal(1060.00m, l.Total);
                Assert.Equal(160m, l.TotalIvaTraslado);
                Assert.Equal(100m, l.TotalIsrRetenido);
                Assert.Equal("N", l.TipoComprobante);
                Assert.Equal(500.00m, l.ComplementoPago.Pago[0].Monto);
                Assert.Equal("7", l.ComplementoNomina.Receptor.NumEmpleado);
                Assert.StartsWith("||1.1|" + Uuid + "|", l.TfdCadenaOriginal);
                Assert.NotEmpty(l.QrImagen);
            }
        }

        [Fact]
        public void LectorCfdi33_ReutilizadoNoArrastraLosComplementosDelAnterior()
        {
            var lector = new LectorCfdi33();
            lector.LeerArchivo(Archivo);
            var sinComplementos = new XmlDocument();
            sinComplementos.Load(Archivo);
            XmlNode complemento = sinComplementos.GetElementsByTagName("cfdi:Complemento")[0];
            complemento.ParentNode.RemoveChild(complemento);

            LectorCfdi33 l = lector.LeerXml(Encoding.UTF8.GetBytes(sinComplementos.OuterXml));
            Assert.Equal("I", l.TipoComprobante);
            Assert.Null(l.ComplementoPago);
            Assert.Null(l.ComplementoNomina);
            Assert.True(string.IsNullOrEmpty(l.Uuid));
        }

        [Fact]
        public void FachadaRpt_GenerarPdfDeXml_EscribeElPdfConUuidYTotal()
        {
            string pdf = Path.Combine(Path.GetTempPath(), "cfdi33_pagos_nomina.pdf");
            File.Delete(pdf);
            FachadaRpt().GenerarPdfDeXml(Archivo, pdf, null);

            string texto = Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(pdf));
            Assert.StartsWith("%PDF-", texto);
            Assert.Contains("Recibo de nómina", texto);
            Assert.Contains("FolioFiscal: " + Uuid, texto);
            Assert.Contains("Total: 1060.00", texto);
        }

        [Fact]
        public void FachadaRpt_ReporteLibreDeUnaPlantilla_ConParametrosEImagen()
        {
            string dir = Path.GetTempPath();
            File.WriteAllText(Path.Combine(dir, "etiqueta.trdx"), "<Report Name=\"Etiqueta de envío\" />");
            File.WriteAllBytes(Path.Combine(dir, "logo.png"), new byte[] { 0x89, 0x50, 0x4E, 0x47 });
            string pdf = Path.Combine(dir, "etiqueta.pdf");

            dynamic rpt = FachadaRpt();
            rpt.P01IniciarDisenador(Path.Combine(dir, "etiqueta.trdx"), "");
            rpt.AddParameterS("Destinatario", "PUBLICO EN GENERAL");
            rpt.AddImage("Logo", Path.Combine(dir, "logo.png"));
            rpt.SavePdf(pdf);

            string texto = Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(pdf));
            Assert.Contains("(Etiqueta de envío - Reporte)", texto);
            Assert.Contains("Destinatario: PUBLICO EN GENERAL", texto);
            Assert.Contains("Logo: imagen de 4 bytes", texto);
        }

        [Fact]
        public void FachadaRpt_ArchivoQueNoEsCfdi_SeRechazaSinPdf()
        {
            string xml = Path.Combine(Path.GetTempPath(), "no_es_cfdi.xml");
            string pdf = Path.ChangeExtension(xml, ".pdf");
            File.WriteAllText(xml, "<Factura Version=\"3.3\" Total=\"1.00\" />");
            File.Delete(pdf);

            Assert.ThrowsAny<Exception>(() => FachadaRpt().GenerarPdfDeXml(xml, pdf, null));
            Assert.False(File.Exists(pdf));
        }
    }
}
