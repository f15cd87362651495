using System;
using System.Text;
using FenlaTix;
using FenlaTix.Utilerias;
using Xunit;

namespace Tests.Core40
{
    public class FachadaCfdiV4Tests
    {
        // A small invoice, P00 to P09: one concept with IVA 16 %.
        private static FachadaCfdiV4 Factura(string moneda = "MXN", decimal? tipoCambio = null)
        {
            var f = new FachadaCfdiV4();
            Assert.True(f.P00Setup(StandInComun.Cer, StandInComun.Key, "12345678a"), f.ErrorMessage);
            f.P01DatosGenerales("A", "1", new DateTime(2024, 1, 15, 10, 0, 0), "01", null, 100m, 0m, moneda, tipoCambio, 116m, "I", "01", "PUE", "06000", null);
            f.P04Emisor(StandInComun.Rfc, "ESCUELA KEMPER URGATE", "601", null);
            f.P05Receptor("XAXX010101000", "PUBLICO EN GENERAL", "06000", null, null, "616", "S01");
            string id = f.P06Concepto("01010101", "P1", 1m, "H87", "Pieza", "Producto", 100m, 100m, 0m, "02");
            f.P06ConceptoImpuestosTraslados(100m, "002", "Tasa", 0.16m, 16m, id);
            f.P07ImpuestosCrearResumenPorConceptos();
            f.P071OpcionalTotalizar();
            Assert.True(f.P08GenerarCadenaOriginal().Success);
            f.P09GenerarSelloDigital();
            return f;
        }

        [Fact]
        public void ImporteConLetraLlevaLosCentavosYNoDejaDobleEspacio()
        {
            Assert.Equal("DOS Pesos 00/100 Mn", NumeroLetras.NumeroALetras(1.999m, "", "MXN"));
            Assert.Equal("CINCO Pesos 25/100 Mn", NumeroLetras.NumeroALetras(-5.25m, "", "MXN"));
            Assert.Equal("DOS MILLONES Pesos 00/100 Mn", NumeroLetras.NumeroALetras(2000000m, "", "MXN"));
        }

        [Fact]
        public void SelloDelCfdiSeVerificaContraSuCadenaOriginal()
        {
            var f = Factura();
            string xml = Encoding.UTF8.GetString(f.CfdV4.SerializeBytes());
            Assert.Contains("xmlns:cfdi=\"http://www.sat.gob.mx/cfd/4\"", xml);
            Assert.Contains("http://www.sat.gob.mx/cfd/4 http://www.sat.gob.mx/sitio_internet/cfd/4/cfdv40.xsd", xml);
            Assert.Equal(116.00m, f.CfdV4.Total);

            // The cadena of the XML as written (read back) is the one sealed, and the seal verifies with the certificate in it.
            var leido = FenlaTix.CfdV40.Comprobante.Deserialize(xml);
            var cadena = CadenaOriginalGenerador.GenerarCadenaCfdV4(leido);
            Assert.Equal(f.CadenaOriginal, cadena.CadenaOriginal);
            Assert.StartsWith("||4.0|A|1|2024-01-15T10:00:00|01|", cadena.CadenaOriginal);
            Assert.True(OpenSslKey.Verify(cadena.CadenaOriginal, leido.Sello, leido.Certificado).Success);
        }

        [Fact]
        public void TimbraContraElPacYDaResumenConUuidYQr()
        {
            Assert.NotNull(StandInComun.Url);
            var f = Factura();
            var r = f.P10TimbrarCfdi(true, "servicio", "ref-1");
            Assert.True(r.Success, r.ErrorMessages);

            string xml = Encoding.UTF8.GetString(Convert.FromBase64String(r.Base64XmlFile));
            Assert.Contains("<tfd:TimbreFiscalDigital", xml);
            var tfd = f.ResumenCfdi.TimbreFiscalDigital;
            Assert.True(CRegularExpression.ValidaUuid(tfd.UUID));
            Assert.Equal(f.CfdV4.Sello, tfd.SelloCFD);
            Assert.StartsWith("||1.1|" + tfd.UUID + "|", f.ResumenCfdi.TimbreFiscalDigitalCadenaOriginal);
            Assert.Contains("?id=" + tfd.UUID + "&re=" + StandInComun.Rfc + "&rr=XAXX010101000&tt=", f.ResumenCfdi.QrCadena);
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, new ArraySegment<byte>(f.ResumenCfdi.QrImage, 0, 4));
        }

        [Fact]
        public void SelloQueNoCorrespondeEsRechazado()
        {
            Assert.NotNull(StandInComun.Url);
            var f = Factura();
            f.CfdV4.Total = 1000m;
            var r = f.P10TimbrarCfdi(f.CfdV4, true, "servicio", "ref-2");
            Assert.False(r.Success);
            Assert.Contains("sello", r.ErrorMessages);
            Assert.Null(f.ResumenCfdi);
        }

        [Fact]
        public void ContrasenaDeLlaveEquivocadaDetieneElSetup()
        {
            var f = new FachadaCfdiV4();
            var ex = Assert.Throws<Exception>(() => f.P00Setup(StandInComun.Cer, StandInComun.Key, "otra"));
            Assert.Contains("Error al desencriptar la llave", ex.Message);
        }

        [Fact]
        public void FacturaEnDolaresConservaSuTipoDeCambio()
        {
            string usd = Encoding.UTF8.GetString(Factura("USD", 17.25m).CfdV4.SerializeBytes());
            Assert.Contains("Moneda=\"USD\" TipoCambio=\"17.250000\"", usd);
            string mxn = Encoding.UTF8.GetString(Factura().CfdV4.SerializeBytes());
            Assert.DoesNotContain("TipoCambio", mxn);
        }

        [Fact]
        public void TotalizarRedondeaUnaSolaVezALosDecimalesDeLaMoneda()
        {
            var f = new FachadaCfdiV4();
            f.P01DatosGenerales("A", "1", new DateTime(2024, 1, 15, 10, 0, 0), "01", null, 0m, 0m, "JPY", 0.12m, 0m, "I", "01", "PUE", "06000", null);
            foreach (string clave in new[] { "P1", "P2" })
            {
                string id = f.P06Concepto("01010101", clave, 1m, "H87", "Pieza", "Producto", 100.2m, 100.2m, 0m, "02");
                f.P06ConceptoImpuestoRetencion(100.2m, "001", "Tasa", 0.004m, 0.4m, id);
            }
            f.P071OpcionalTotalizar();
            Assert.Equal(1m, f.CfdV4.Impuestos.TotalImpuestosRetenidos);
            Assert.Equal(200m, f.CfdV4.SubTotal);
            Assert.Equal(199m, f.CfdV4.Total);
        }
    }
}
