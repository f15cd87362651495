using System;
using System.IO;
using System.Text;
using System.Xml;
using QuasaRo;
using Xunit;

namespace Tests.Core33
{
    public class FachadaCfdv33Tests
    {
        // A small invoice: one concepto with IVA and ISR withheld, customs data and predial, one related CFDI.
        internal static FachadaCfdv33 Factura()
        {
            var f = new FachadaCfdv33();
            f.P00Setup(2, 2, 2, StandInComun.Cer, StandInComun.Key, "12345678a");
            f.P01DatosGenerales("A", "101", "2026-12-01T10:00:00", "01", null, "0", null, "MXN", null, "0", "I", "PUE", "45079", null);
            f.P02CfdiRelacionadosAgregarOpcional("04", "5FB2822E-396D-4725-8521-CDC4BDD20CCF");
            f.P03Emisor("EKU9003173C9", "ESCUELA KEMPER URGATE", "601");
            f.P04Receptor("XAXX010101000", "PUBLICO EN GENERAL", null, null, "G03");
            var c = f.P05ConceptosAgregar("01010101", "P-1", "2", "H87", "Pieza", "Producto", "500.00", "1000.00", null);
            f.P05ConceptoAgregarImpuestoTraslado("1000.00", "002", "Tasa", "0.160000", "160.00", c);
            f.P05ConceptoAgregarImpuestoRetencion("1000.00", "001", "Tasa", "0.100000", "100.00", c);
            f.P05ConceptoAgregarInformacionAduanal("21  47  3807  8003832", c);
            f.P05ConceptoAgregarCuentaPredial("15956011002", c);
            f.P07Totalizar();
            f.P07GenerarCadenaOriginal();
            f.P08GenerarSelloDigital();
            return f;
        }

        [Fact]
        public void P00aP09_SelloVerificaYElStandInTimbra()
        {
            var f = Factura();
            Assert.Equal(1060.00m, f.Cfd.Total);
            Assert.StartsWith("||3.3|A|101|2026-12-01T10:00:00|01|30001000000500003416|", f.CadenaOriginalCfd);
            Assert.True(StandInComun.Verifica(File.ReadAllBytes(StandInComun.Cer), f.Cfd.Sello, f.CadenaOriginalCfd, "SHA256withRSA"));

            var u = StandInComun.Url;
            // After the stamp, LectorCfdv33 reads through hidden strings and stops there (expected).
            Assert.ThrowsAny<Exception>(() => f.P09TimbrarDocumento(true, true, "key"));
            Assert.True(f.RespuestaTfd.OperacionExitosa, f.RespuestaTfd.MensajeError);
            var doc = new XmlDocument();
            doc.LoadXml(Encoding.UTF8.GetString(f.RespuestaTfd.XmlFile));
            var tfd = (XmlElement)doc.GetElementsByTagName("TimbreFiscalDigital", "http://www.sat.gob.mx/TimbreFiscalDigital")[0];
            Assert.Equal(f.Cfd.Sello, tfd.GetAttribute("SelloCFD"));
            Assert.Equal("SPR190613I52", tfd.GetAttribute("RfcProvCertif"));
            Assert.True(Guid.TryParse(tfd.GetAttribute("UUID"), out _));
        }

        [Fact]
        public void ImporteConLetraLlevaLosCentavos()
        {
            Assert.Equal("DOS PESOS 00/100 MXN", QuasaRo.Utilerias.NumeroLetras.NumeroALetras(1.999m, "", "MXN"));
        }

        [Fact]
        public void P00_ContrasenaIncorrectaOFielSeRechazan()
        {
            var f = new FachadaCfdv33();
            var e = Assert.ThrowsAny<Exception>(() => f.P00Setup(2, 2, 2, StandInComun.Cer, StandInComun.Key, "otra"));
            Assert.Contains("contraseña", e.Message);
            e = Assert.ThrowsAny<Exception>(() => f.P00Setup(2, 2, 2, Path.Combine(StandInComun.Certs, "fiel.cer"), Path.Combine(StandInComun.Certs, "fiel.key"), "12345678a"));
            Assert.Contains("CSD", e.Message);
        }

        [Fact]
        public void P09_SinCampoRequeridoNoSeEnvia()
        {
            var f = Factura();
            f.Cfd.Receptor.UsoCFDI = null;
            var r = f.P09TimbrarDocumento(true, true, "key");
            Assert.False(r.OperacionExitosa);
            Assert.Contains("UsoCFDI", r.MensajeError);

            string xml = Path.GetTempFileName();
            File.WriteAllBytes(xml, f.Cfd.SerializeBytes("utf-8"));
            r = f.P09TimbrarDocumento(xml, true, true, "key");
            Assert.False(r.OperacionExitosa);
            Assert.Contains("UsoCFDI", r.MensajeError);
        }

        [Fact]
        public void P09_SelloQueNoCorrespondeSeRechaza()
        {
            var f = Factura();
            f.Cfd.Total = 1.00m;
            var u = StandInComun.Url;
            var r = f.P09TimbrarDocumento(true, false, "key");
            Assert.False(r.OperacionExitosa);
            Assert.Equal("302", r.CodigoRespuesta);
            Assert.DoesNotContain("TimbreFiscalDigital", Encoding.UTF8.GetString(r.XmlFile));
        }
    }
}
