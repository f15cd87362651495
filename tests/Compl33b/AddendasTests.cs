using System;
using System.IO;
using System.Xml;
using QuasaRo.Addendas.Amazon;
using QuasaRo.Addendas.Diconsa;
using QuasaRo.Addendas.Zennotro;
using Xunit;

namespace Tests.Compl33b
{
    public class AddendasTests
    {
        private static readonly Lazy<string> timbrado = new Lazy<string>(Cfdi33.ArchivoTimbrado);

        [Fact]
        public void AmazonAgregaLaAddendaAlCfdiTimbrado()
        {
            var destino = Cfdi33.Destino();
            var a = new FachadaAmazon();
            a.P01AgregarTextoLibre("PEDIDO 42");
            a.P02AgregarAtributo("1", "Proveedor", "P-77");

            a.P03GuardarCfdiV33(timbrado.Value, destino);

            var n = Cfdi33.AddendaSobreTimbrado(timbrado.Value, destino);
            Assert.Equal("http://www.amazon.com.mx/AmazonAddenda", n.NamespaceURI);
            Assert.Equal("http://www.w3.org/2001/XMLSchema-instance", n.GetNamespaceOfPrefix("xsi"));
            Assert.Equal("PEDIDO 42", n.FirstChild.InnerText);
            Assert.Equal("P-77", ((XmlElement)n.ChildNodes[1]).GetAttribute("valorDelAtributo"));
        }

        [Fact]
        public void AmazonSinArchivoDeOrigenFalla()
        {
            var a = new FachadaAmazon();
            a.P01AgregarTextoLibre("PEDIDO 42");

            var e = Assert.ThrowsAny<Exception>(() => a.P03GuardarCfdiV33(Path.Combine(Path.GetTempPath(), "no-existe-" + Guid.NewGuid() + ".xml"), Cfdi33.Destino()));
            Assert.Contains("no-existe-", e.Message);
        }

        [Fact]
        public void DiconsaAgregaSusDosNodos()
        {
            var destino = Cfdi33.Destino();
            var d = new FachadaDiconsa();
            d.Agregado("Proveedor", 15);
            d.AgregadoProv(3, "NEG-1", 900);

            d.GuardarCfdiV33(timbrado.Value, destino);

            var n = Cfdi33.AddendaSobreTimbrado(timbrado.Value, destino);
            Assert.Equal("15", n.GetAttribute("Valor"));
            Assert.Equal("900", ((XmlElement)n.NextSibling).GetAttribute("Pedido"));
        }

        [Fact]
        public void ZennotroAgregaSusImpuestos()
        {
            var destino = Cfdi33.Destino();
            var z = new FachadaZennotro();
            z.P01DatosGenerales("PROV-1", "PED-2", "RM-3", 116m, 0m, 100m, 116m);
            z.P01ImpuestosTrasladosAgregar(100m, 0.16m, AddendaZennotroImpuestoTTipo.IVA, 16m);

            z.GuardarCfdiV33(timbrado.Value, destino);

            var n = Cfdi33.AddendaSobreTimbrado(timbrado.Value, destino);
            Assert.Equal("PED-2", n.GetAttribute("Pedido"));
            Assert.Equal("IVA", ((XmlElement)n.GetElementsByTagName("ImpuestoT")[0]).GetAttribute("tipo"));
        }

        [Fact]
        public void RenmenoV1PorQuaviRixAgregaLaFactura()
        {
            var destino = Cfdi33.Destino();
            var r = new QuaviRix.Addendas.Renmeno.FachadaRenmenoV1();
            r.P001Factura("Factura", "F-10", "2021-05-01T00:00:00", "OC-5", "R1", "R2");
            r.P002Moneda("MXN", "1", "CIENTO DIECISEIS PESOS");
            r.P005DetalleAgregar("1", "ART-1", "FLETE", "116", "100", "1", "116", "100", "SERV");
            r.P007Total("116");

            r.GuardarCfdiV33(timbrado.Value, destino);

            var n = Cfdi33.AddendaSobreTimbrado(timbrado.Value, destino);
            Assert.Equal("F-10", n.GetAttribute("Folio"));
            Assert.Equal("ART-1", ((XmlElement)n.GetElementsByTagName("Detalle")[0]).GetAttribute("CodigoArticulo"));
        }

        [Fact]
        public void BrideroPorQuaviRixAgregaPatentesYGuias()
        {
            var destino = Cfdi33.Destino();
            var b = new QuaviRix.Addendas.Bridero.FachadaBridero();
            b.P01Operacion("IMPORTACION");
            var patente = b.P02CrearPatente("3210");
            b.P03AgregarGuia(patente, "GUIA-1");
            b.P03AgregarGuia("no-existe", "GUIA-X");
            b.P02AgregarPatenteGuia("3210", "GUIA-2");

            b.GuardarCfdiV33ConAddenda(timbrado.Value, destino);

            var n = Cfdi33.AddendaSobreTimbrado(timbrado.Value, destino);
            Assert.Equal("IMPORTACION", n.GetAttribute("TipoOperacion"));
            Assert.Single(n.ChildNodes);
            Assert.Equal(2, n.FirstChild.ChildNodes.Count);
        }

        [Fact]
        public void PelbetraPorQuaviRixAgregaLasRecepciones()
        {
            var destino = Cfdi33.Destino();
            var p = new QuaviRix.Addendas.Pelbetra.FachadaPelbetra();
            p.DatosGenerales("PED-1", "UUID-1", "1", "PROV-9", "SOL-4", "A", "1");
            p.AgregarRecepcion("REC-1", "2", "PZA", "CAJA", "50", "100");

            p.GuardarCfdiV33(timbrado.Value, destino);

            var n = Cfdi33.AddendaSobreTimbrado(timbrado.Value, destino);
            Assert.Equal("PROV-9", n.GetAttribute("IdProveedor"));
            Assert.Equal("REC-1", ((XmlElement)n.GetElementsByTagName("Recepcion")[0]).GetAttribute("IdRecepcion"));
        }
    }
}
