using System;
using System.IO;
using MeltaRio;
using Xunit;

namespace Tests.Core40
{
    public class MeltaRioTests
    {
        [Fact]
        public void FacturaCfdi40ConArgumentosDeTextoSeTimbraYGuarda()
        {
            Assert.NotNull(StandInComun.Url);
            var f = new FachadaCfdiV4COM();
            Assert.True(f.P00Setup(StandInComun.Cer, StandInComun.Key, "12345678a"), f.getLastError());
            f.P01DatosGenerales("A", "2", "2024-01-15T10:00:00", "01", null, "100", "0", "MXN", "1", "116", "I", "01", "PUE", "06000", null);
            f.P04Emisor(StandInComun.Rfc, "ESCUELA KEMPER URGATE", "601", null);
            f.P05Receptor("XAXX010101000", "PUBLICO EN GENERAL", "06000", null, null, "616", "S01");
            string id = f.P06Concepto("01010101", null, "2", "H87", null, "Producto", "50", "100", "0", "02");
            f.P06ConceptoImpuestosTraslados("100", "002", "Tasa", "0.16", "16", id);
            f.P07ImpuestosCrearResumenPorConceptos();
            Assert.StartsWith("||4.0|A|2|", f.P08GenerarCadenaOriginal());
            f.P09GenearSelloDigital();

            var r = f.P10TimbrarCfdi(true, "servicio", "ref-com");
            Assert.True(r.Success, r.ErrorMessages);
            Assert.Matches("^[0-9A-F-]{36}$", r.TfdUuid);
            string carpeta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            r.GuardarCfdi(carpeta, "factura");
            string xml = File.ReadAllText(Path.Combine(carpeta, "factura.xml"));
            Assert.Contains("Cantidad=\"2.000000\" ClaveUnidad=\"H87\" Descripcion=\"Producto\" ValorUnitario=\"50.000000\"", xml);
            Assert.Contains("UUID=\"" + r.TfdUuid + "\"", xml);

            // The QR image of the stamped file, as generaQR makes it.
            string png = Path.Combine(carpeta, "qr.png");
            Assert.True(f.generaQR(png, Path.Combine(carpeta, "factura.xml")));
            Assert.True(new FileInfo(png).Length > 0);
        }

        [Fact]
        public void UtileriasLeenElCertificadoYRechazanOtraContrasena()
        {
            var c = new FachadaUtilsCOM().LeerCertificado(StandInComun.Cer);
            Assert.True(c.Success, c.ErrorMessage);
            Assert.Equal(StandInComun.Rfc, c.Rfc);
            Assert.Equal("30001000000500003416", c.NoCertificado);
            Assert.Equal("CSD", c.TipoCertificado);

            var f = new FachadaCfdiV4COM();
            Assert.True(f.validaKeyPassword(StandInComun.Cer, StandInComun.Key, "12345678a"));
            Assert.False(f.validaKeyPassword(StandInComun.Cer, StandInComun.Key, "otra"));
        }
    }
}
