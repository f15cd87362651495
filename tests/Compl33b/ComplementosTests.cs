using System;
using System.Xml;
using QuasaRo.Complementos.Comprobante.CartaPorte.V2;
using QuasaRo.Complementos.Comprobante.Detallista;
using QuasaRo.Complementos.Comprobante.RenovacionySustituciondeVehiculos;
using Xunit;

namespace Tests.Compl33b
{
    public class ComplementosTests
    {
        [Fact]
        public void CartaPorte10PorQuaviRixQuedaSelladaYTimbrada()
        {
            var f = Cfdi33.Factura();
            var cp = new QuaviRix.FachadaCartaPorte();
            cp.CartaPorte(false, null, null, "120");
            var origen = cp.CartaPorteUbicaciones(null, "0");
            cp.CartaPorteUbicacionesOrigen(origen, "OR000001", Cfdi33.Rfc, "REMITENTE", null, null, null, null, null, "2021-05-01T08:00:00");
            cp.CartaPorteUbicacionesDomicilio(origen, "AV JUAREZ", "10", null, null, null, null, null, "JAL", "MEX", "44100");
            var destino = cp.CartaPorteUbicaciones(null, "120");
            cp.CartaPorteUbicacionesDestino(destino, "DE000002", "XAXX010101000", "DESTINATARIO", null, null, null, null, null, "2021-05-01T18:00:00");
            cp.CartaPorteUbicacionesDomicilio(destino, "CALLE 2", null, null, null, null, null, null, "AGU", "MEX", "20000");
            cp.CartaPorteMercancias("500", "KGM", "0", "1", "0");
            var m = cp.CartaPorteMercanciasMercancia("10101500", null, "GANADO", "2", "H87", null, null, null, null, null, null, "500", "0", null, null, null);
            cp.CartaPorteMercanciasMercanciaCantidadTransporta(m, "2", "OR000001", "DE000002", null);
            cp.CartaPorteMercanciasMercanciaCantidadTransporta(Guid.NewGuid().ToString("D"), "9", "OR000001", "DE000002", null);
            cp.CartaPorteMercanciasAutoTransporteFederal("TPAF01", "SCT-123", "ASEGURADORA", "POL-1", "C2", "ABC1234", "2019");
            cp.CartaPorteFiguraTransporte("01");
            cp.CartaPorteFiguraTransporteOperador("EKU9003173C9", "LIC-9", "OPERADOR", null, null, null, null, null, null, null, null, null, null, null, null);
            cp.AgregarComplementoCartaPorteCerrar(f.Cfd);

            var xml = Cfdi33.Timbrar(f);

            var n = Cfdi33.Nodo(xml, "//cfdi:Complemento/cartaporte:CartaPorte", "cartaporte", "http://www.sat.gob.mx/CartaPorte");
            Assert.Equal("1.0", n.GetAttribute("Version"));
            Assert.Equal("No", n.GetAttribute("TranspInternac"));
            Assert.Equal("cartaporte:CartaPorte", n.Name);
            Assert.Single(n.GetElementsByTagName("cartaporte:CantidadTransporta"));
            Assert.Equal("ABC1234", ((XmlElement)n.GetElementsByTagName("cartaporte:IdentificacionVehicular")[0]).GetAttribute("PlacaVM"));
            Assert.Contains("CartaPorte/CartaPorte.xsd", xml.DocumentElement.GetAttribute("schemaLocation", "http://www.w3.org/2001/XMLSchema-instance"));
            Assert.Contains("|1.0|No|120", f.CadenaOriginalCfd);
            Assert.NotNull(Cfdi33.Nodo(xml, "//tfd:TimbreFiscalDigital", null, null));
        }

        [Fact]
        public void CartaPorte20PorQuaviRixQuedaSelladaYTimbradaEnSuEspacioDeNombres()
        {
            var f = Cfdi33.Factura();
            var cp = new QuaviRix.FachadaCartaPorteV2();
            cp.CartaPorte("No", null, null, null, "0");
            cp.CartaPorteUbicacionConDomicilioAgregar("Origen", "OR000001", Cfdi33.Rfc, "REMITENTE", null, null, null, null, null, "2021-05-01T08:00:00", null, "0",
                "AV JUAREZ", "10", null, null, null, null, null, "JAL", "MEX", "44100");
            cp.CartaPorteUbicacionConDomicilioAgregar("Destino", "DE000002", "XAXX010101000", "DESTINATARIO", null, null, null, null, null, "2021-05-01T18:00:00", null, "120",
                "CALLE 2", null, null, null, null, null, null, "AGU", "MEX", "20000");
            cp.CartaPorteMercancia("0", "KGM", "0", 0, "0");
            var m = cp.CartaPorteMercanciaAgregar("10101500", null, "GANADO", "2", "H87", null, null, "No", null, null, null, "500", "0", null, null, null);
            cp.CartaPorteMercanciaCantidadTransporta(m, "2", "OR000001", "DE000002", null);
            cp.CartaPorteMercanciaCantidadTransporta("no-existe", "9", "OR000001", "DE000002", null);
            cp.CartaPorteMercanciaAutoTransporte("TPAF01", "SCT-123", "C2", "ABC1234", 2019, "ASEGURADORA", "POL-1", null, null, null, null, "0");
            cp.CartaPorteFiguraTransporte("01", Cfdi33.Rfc, "LIC-9", "OPERADOR", null, null, null, null, null, null, null, null, null, null, null, null, null);
            cp.AgregarComplementoCartaPorteCerrar(f.Cfd);

            var xml = Cfdi33.Timbrar(f);

            var n = Cfdi33.Nodo(xml, "//cfdi:Complemento/cartaporte20:CartaPorte", "cartaporte20", "http://www.sat.gob.mx/CartaPorte20");
            Assert.Equal("cartaporte20:CartaPorte", n.Name);
            Assert.Equal("2.0", n.GetAttribute("Version"));
            foreach (XmlElement e in n.SelectNodes(".//*"))
                Assert.Equal("http://www.sat.gob.mx/CartaPorte20", e.NamespaceURI);
            var mercancias = (XmlElement)n.GetElementsByTagName("cartaporte20:Mercancias")[0];
            Assert.Equal(500m, decimal.Parse(mercancias.GetAttribute("PesoBrutoTotal"), System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal("1", mercancias.GetAttribute("NumTotalMercancias"));
            Assert.Single(n.GetElementsByTagName("cartaporte20:CantidadTransporta"));
            Assert.Contains("|2.0|No|", f.CadenaOriginalCfd);
        }

        // Foreign residents carry the generic foreign RFC; a Mexican residence is not written.
        [Fact]
        public void CartaPorte20DaElRfcGenericoExtranjeroAlResidenteExtranjero()
        {
            var cp = new QuasaRo.Complementos.Comprobante.CartaPorte.V2.FachadaCartaPorte20();
            cp.CartaPorte("Sí", "Entrada", "USA", "01", 0);
            cp.CartaPorteUbicacionAgregar("Origen", "OR000001", "AAA010101AAA", "SHIPPER", "123456789", "USA", null, null, null, new DateTime(2021, 5, 1), null, 0);
            cp.CartaPorteUbicacionAgregar("Destino", "DE000002", Cfdi33.Rfc, "DESTINATARIO", null, "MEX", null, null, null, new DateTime(2021, 5, 2), null, 0);

            cp.CompletarCartaPorte();

            Assert.Equal("XEXX010101000", cp.ComplementoCartaPorte.Ubicaciones[0].RFCRemitenteDestinatario);
            Assert.Equal(Cfdi33.Rfc, cp.ComplementoCartaPorte.Ubicaciones[1].RFCRemitenteDestinatario);
            Assert.Null(cp.ComplementoCartaPorte.Ubicaciones[1].ResidenciaFiscal);
        }

        [Fact]
        public void DetallistaNoTomaInstruccionesAntesDelDocumento()
        {
            var d = new FachadaDetallista();
            Assert.False(d.ComplementoDetallista02_SpecialInstruction(detallistaSpecialInstructionCode.ZZZ, "ANTES DEL DOCUMENTO"));
            d.ComplementoDetallista01_Detallista(detallistaDocumentStatus.ORIGINAL, detallistaRequestForPaymentIdentificationEntityType.INVOICE);
            Assert.True(d.ComplementoDetallista02_SpecialInstruction(detallistaSpecialInstructionCode.ZZZ, "ENTREGAR EN ANDEN 3"));
        }

        [Fact]
        public void RenovacionEscribeSoloElDecretoUsado()
        {
            var f = Cfdi33.Factura();
            var r = new FachadaRenovacion();
            r.P01DecretoRenovVehicular("01", "01");
            r.P02VehiculosUsadosEnajenadoPermAlFabAgregar(30000m, "01", "MARCA", "SEDAN", 2005, "MODELO", "3VWFE21C04M000001", "SERIE1", "ABC123", "MOTOR1", "TC1", null, null, new DateTime(2020, 2, 3), null);
            r.P03VehiculoNuvoSemEnajenadoFabAlPerm(2021, "NUEVO", "XYZ987", Cfdi33.Rfc);
            r.Cerrar(f.Cfd);

            var xml = Cfdi33.Timbrar(f);

            var n = Cfdi33.Nodo(xml, "//cfdi:Complemento/renovacion:renovacionysustitucionvehiculos", "renovacion", "http://www.sat.gob.mx/renovacionysustitucionvehiculos");
            Assert.Single(n.ChildNodes);
            Assert.Equal("renovacion:DecretoRenovVehicular", n.FirstChild.Name);
            Assert.Equal("2020-02-03", ((XmlElement)n.FirstChild.FirstChild).GetAttribute("FechaRegulVeh"));
            Assert.Contains("|3VWFE21C04M000001|", f.CadenaOriginalCfd);
        }

        [Fact]
        public void PficPorQuaviRixQuedaSelladoYTimbrado()
        {
            var f = Cfdi33.Factura();
            new QuaviRix.Complementos.Pfic.FachadaPfic().AgregarComplemento("1", "PLC1234", "PEGJ800101AB1", f.Cfd);

            var xml = Cfdi33.Timbrar(f);

            var n = Cfdi33.Nodo(xml, "//cfdi:Complemento/pfic:PFintegranteCoordinado", "pfic", "http://www.sat.gob.mx/pfic");
            Assert.Equal("PLC1234", n.GetAttribute("Placa"));
            Assert.Contains("|PEGJ800101AB1|", f.CadenaOriginalCfd);
        }

        [Fact]
        public void CartaPorte20ConservaLasMercanciasDadasElSeguroAmbientalYElPesoMaritimo()
        {
            var dada = new FachadaCartaPorte20();
            dada.CartaPorteMercanciaAgregar("24101501", null, "Solvente", 1m, "H87", "Pieza", null, "Sí", "1266", "4G", "Cajas", 100m, 0m, "MXN", null, null);
            var cp = new FachadaCartaPorte20(dada.ComplementoCartaPorte);
            cp.CartaPorteMercanciaAgregar("24101501", null, "Refacciones", 1m, "H87", "Pieza", null, "No", null, null, null, 50m, 0m, "MXN", null, null);
            Assert.Equal(2, cp.ComplementoCartaPorte.Mercancias.Mercancia.Count);
            cp.CartaPorteMercanciaAutoTransporte("TPAF01", "SCT-1", "C2", "ABC123", 2020, "SEGUROS SA", "1", "AMBIENTAL SA", "2", null, null, 0m);
            cp.CompletarCartaPorte();
            Assert.Equal(150m, cp.ComplementoCartaPorte.Mercancias.PesoBrutoTotal);
            Assert.Equal("AMBIENTAL SA", cp.ComplementoCartaPorte.Mercancias.Autotransporte.Seguros.AseguraMedAmbiente);

            var maritima = new FachadaCartaPorte20();
            string id = maritima.CartaPorteMercanciaAgregar("24101501", null, "Granos", 1m, "KGM", "Kg", null, "No", null, null, null, 100m, 0m, "MXN", null, null);
            maritima.CartaPorteMercanciaDetalleMercancia(id, "KGM", 100m, 90m, 10m, 1);
            maritima.CartaPorteMercanciaTransporteMaritimo("TPTM01", "SCT-2", null, null, "B01", "MAT1", "IMO1234567", 2010, "NAVE", "MEX", 1m, "CGS", "ITC1", 10m, 5m, 2m, null, "AGENTE", "AUT1", null, null);
            maritima.CompletarCartaPorte();
            Assert.Equal(100m, maritima.ComplementoCartaPorte.Mercancias.PesoBrutoTotal);
        }
    }
}
