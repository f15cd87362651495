using System;
using System.Text;
using System.Xml;
using FenlaTix;
using FenlaTix.Complementos.Comprobante.CartaPorte.V2;
using FenlaTix.Complementos.Comprobante.Detallista;
using FenlaTix.Complementos.Comprobante.Nomina;
using FenlaTix.Complementos.Comprobante.ServicioParcialConstruccion;
using FenlaTix.Utilerias.Lector;
using MeltaRio;
using MeltaRio.Models.Cfdi;
using Tests.Core40;
using FenlaTix.Extensions;
using Xunit;

namespace Tests.Compl40
{
    public class Complementos40Tests
    {
        private const string Pwd = "12345678a";

        // The stamped XML of a COM result, with the prefixes of the complements.
        private static XmlElement Xml(string base64, out XmlNamespaceManager ns)
        {
            var doc = new XmlDocument();
            doc.LoadXml(Encoding.UTF8.GetString(Convert.FromBase64String(base64)));
            ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/4");
            ns.AddNamespace("tfd", "http://www.sat.gob.mx/TimbreFiscalDigital");
            ns.AddNamespace("pago20", "http://www.sat.gob.mx/Pagos20");
            ns.AddNamespace("nomina12", "http://www.sat.gob.mx/nomina12");
            ns.AddNamespace("cartaporte20", "http://www.sat.gob.mx/CartaPorte20");
            ns.AddNamespace("cce11", "http://www.sat.gob.mx/ComercioExterior11");
            ns.AddNamespace("donat", "http://www.sat.gob.mx/donat");
            ns.AddNamespace("detallista", "http://www.sat.gob.mx/detallista");
            return doc.DocumentElement;
        }

        private static string Attr(XmlElement raiz, XmlNamespaceManager ns, string xpath)
        {
            return raiz.SelectSingleNode(xpath, ns)?.Value;
        }

        // Two payments: the first pays an invoice with IVA 16 %, the second one with IVA 0 % and one exempt.
        internal static CfdiResponseCOM PagoTimbrado()
        {
            Assert.NotNull(StandInComun.Url);
            var f = (FachadaCfdi40Pagos20COM)StandInComun.Crear("MeltaRio.FachadaCfdi40Pagos20COM");
            Assert.True(f.P00Setup(StandInComun.Cer, StandInComun.Key, Pwd), f.getLastError());
            f.P01DatosGenerales("P", "7", "2024-01-15T10:00:00", "06000", null);
            f.P02Emisor(StandInComun.Rfc, "ESCUELA KEMPER URGATE", "601", null);
            f.P03Receptor("XAXX010101000", "PUBLICO EN GENERAL", "06000", null, null, "616", "CP01");
            string p1 = f.P04Pago("2024-01-14T09:00:00", "03", "MXN", "1", "116", null, null, null, null, null, null, null, null, null, null);
            f.P05DoctoRelacionado(p1, "0E3E4D23-8C5A-4D1F-9E9B-2B1E3B7A4C11", "A", "1", "MXN", "1", 1, "116", "116", "0", "02");
            f.P05DoctoRelacionadoImpuestoTraslado(p1, "0E3E4D23-8C5A-4D1F-9E9B-2B1E3B7A4C11", "100", "002", "Tasa", "0.160000", "16");
            string p2 = f.P04Pago("2024-01-14T12:00:00", "03", "MXN", "1", "150", null, null, null, null, null, null, null, null, null, null);
            f.P05DoctoRelacionado(p2, "6A1F7C0B-3D2E-4B5A-8C9D-0E1F2A3B4C5D", "A", "2", "MXN", "1", 1, "150", "150", "0", "02");
            f.P05DoctoRelacionadoImpuestoTraslado(p2, "6A1F7C0B-3D2E-4B5A-8C9D-0E1F2A3B4C5D", "100", "002", "Tasa", "0.000000", "0");
            f.P05DoctoRelacionadoImpuestoTraslado(p2, "6A1F7C0B-3D2E-4B5A-8C9D-0E1F2A3B4C5D", "50", "002", "Exento", "0", "0");
            var r = f.P08TimbrarCfdi(true, "servicio", "pago-7");
            Assert.True(r.Success, r.ErrorMessages);
            Assert.StartsWith("||4.0|P|7|2024-01-15T10:00:00|", f.getCadenaOriginal());
            return r;
        }

        [Fact]
        public void PagoConDosPagosSeTimbraConImpuestosDeCadaPagoYTotales()
        {
            var r = PagoTimbrado();
            var x = Xml(r.Base64XmlFile, out var ns);
            Assert.False(string.IsNullOrEmpty(r.TfdUuid));
            Assert.Equal("P", Attr(x, ns, "@TipoDeComprobante"));
            Assert.Equal("2.0", Attr(x, ns, "cfdi:Complemento/pago20:Pagos/@Version"));

            // Each payment summarises only its own documents' taxes.
            Assert.Equal(1, x.SelectNodes("cfdi:Complemento/pago20:Pagos/pago20:Pago[1]/pago20:ImpuestosP/pago20:TrasladosP/pago20:TrasladoP", ns).Count);
            Assert.Equal(2, x.SelectNodes("cfdi:Complemento/pago20:Pagos/pago20:Pago[2]/pago20:ImpuestosP/pago20:TrasladosP/pago20:TrasladoP", ns).Count);

            // Totales are computed on close: IVA 16 % only at 16 %, IVA 0 % without the exempt base.
            const string t = "cfdi:Complemento/pago20:Pagos/pago20:Totales/@";
            Assert.Equal(100m, decimal.Parse(Attr(x, ns, t + "TotalTrasladosBaseIVA16")));
            Assert.Equal(16m, decimal.Parse(Attr(x, ns, t + "TotalTrasladosImpuestoIVA16")));
            Assert.Equal(100m, decimal.Parse(Attr(x, ns, t + "TotalTrasladosBaseIVA0")));
            Assert.Equal(50m, decimal.Parse(Attr(x, ns, t + "TotalTrasladosBaseIVAExento")));
            Assert.Equal(266m, decimal.Parse(Attr(x, ns, t + "MontoTotalPagos")));
        }

        [Fact]
        public void PagoEnDolaresSumaSuMontoEnPesos()
        {
            var pagos = new FenlaTix.Complementos.Comprobante.Pagos20.FachadaPagos20();
            string id = pagos.P01Pago(new DateTime(2024, 1, 14), "03", "USD", 17.25m, 100m, null, null, null, null, null, null, null, null, null, null);
            pagos.P02DoctoRelacionado(id, "0E3E4D23-8C5A-4D1F-9E9B-2B1E3B7A4C11", "A", "1", "USD", 1m, 1, 100m, 100m, 0m, "01");
            var cfd = new FenlaTix.CfdV40.Comprobante();
            pagos.CerrarCfdv40(cfd);
            Assert.Equal(1725m, cfd.LeerComplemento<FenlaTix.Complementos.Comprobante.Pagos20.Pagos>().Totales.MontoTotalPagos);
        }

        [Fact]
        public void PagoSinCertificadoNoSeTimbra()
        {
            Assert.NotNull(StandInComun.Url);
            var f = (FachadaCfdi40Pagos20COM)StandInComun.Crear("MeltaRio.FachadaCfdi40Pagos20COM");
            f.P01DatosGenerales("P", "8", "2024-01-15T10:00:00", "06000", null);
            f.P02Emisor(StandInComun.Rfc, "ESCUELA KEMPER URGATE", "601", null);
            f.P03Receptor("XAXX010101000", "PUBLICO EN GENERAL", "06000", null, null, "616", "CP01");
            string p = f.P04Pago("2024-01-14T09:00:00", "03", "MXN", "1", "10", null, null, null, null, null, null, null, null, null, null);
            f.P05DoctoRelacionado(p, "0E3E4D23-8C5A-4D1F-9E9B-2B1E3B7A4C11", "A", "1", "MXN", "1", 1, "10", "10", "0", "01");
            var r = f.P08TimbrarCfdi(true, "servicio", "pago-8");
            Assert.False(r.Success);
            Assert.False(string.IsNullOrEmpty(r.ErrorMessages));
        }

        // Sueldo (gravado) and a premio only exempt; ISR and IMSS; no otros pagos.
        private static FachadaCfdi40Nomina12COM Nomina()
        {
            var f = (FachadaCfdi40Nomina12COM)StandInComun.Crear("MeltaRio.FachadaCfdi40Nomina12COM");
            f.P01CfdGenerales("N", "15", "2024-01-15T10:00:00", "06000");
            f.P02CfdEmisor(StandInComun.Rfc, "ESCUELA KEMPER URGATE", "601");
            f.P03CfdReceptor("XOJI740919U48", "INGRID XODAR JIMENEZ", "88965", "605");
            f.P04NominaGenerales("O", "2024-01-15", "2024-01-01", "2024-01-15", "15");
            f.P05NominaEmisor(null, "B5510768108", null);
            f.P07NominaReceptor("XOJI740919MDFDMN03", "12345678901", "2020-01-06", null, "01", "Sí", "01", "02", "7", "Ventas", "Vendedor", "1", "04", null, null, "300", "310", "DIF");
            f.P09NominaPercepcionesAgregar("001", "001", "Sueldo", "5000", "0");
            f.P09NominaPercepcionesAgregar("010", "010", "Premio de puntualidad", "0", "300");
            f.P12NominaDeduccionesAgregarDeduccion("002", "002", "ISR", "400");
            f.P12NominaDeduccionesAgregarDeduccion("001", "001", "IMSS", "100");
            Assert.True(f.P20DatosGenerales(StandInComun.Cer));
            return f;
        }

        [Fact]
        public void NominaSoloConPercepcionesSeTimbraConSusTotales()
        {
            Assert.NotNull(StandInComun.Url);
            var f = Nomina();
            Assert.True(f.P21GenerarCadenaOriginal());
            Assert.True(f.P22GenerarSelloDigital(StandInComun.Key, Pwd));
            var r = f.P23TimbrarDocumento(true, "servicio", "nomina-15");
            Assert.True(r.Success, r.ErrorMessages);

            var x = Xml(r.Base64XmlFile, out var ns);
            Assert.Equal("5300.00", Attr(x, ns, "@SubTotal"));
            Assert.Equal("500.00", Attr(x, ns, "@Descuento"));
            Assert.Equal("4800.00", Attr(x, ns, "@Total"));
            const string n = "cfdi:Complemento/nomina12:Nomina/";
            Assert.Equal("1.2", Attr(x, ns, n + "@Version"));
            Assert.Equal("P210W", Attr(x, ns, n + "nomina12:Receptor/@Antigüedad"));
            Assert.Equal("Sí", Attr(x, ns, n + "nomina12:Receptor/@Sindicalizado"));
            Assert.Equal("5300.00", Attr(x, ns, n + "nomina12:Percepciones/@TotalSueldos"));
            Assert.Equal("100.00", Attr(x, ns, n + "nomina12:Deducciones/@TotalOtrasDeducciones"));
            Assert.Equal("400.00", Attr(x, ns, n + "nomina12:Deducciones/@TotalImpuestosRetenidos"));
            Assert.Equal("500.00", Attr(x, ns, n + "@TotalDeducciones"));
        }

        // A 4.0 document built as a .NET caller does, to which the complement facades add their node.
        private static FachadaCfdiV4 Comprobante(string tipo, string exportacion)
        {
            Assert.NotNull(StandInComun.Url);
            var f = new FachadaCfdiV4();
            Assert.True(f.P00Setup(StandInComun.Cer, StandInComun.Key, Pwd), f.ErrorMessage);
            f.P01DatosGenerales("C", "1", new DateTime(2024, 1, 15, 10, 0, 0), "01", null, 100m, 0m, "MXN", null, 100m, tipo, exportacion, "PUE", "06000", null);
            f.P04Emisor(StandInComun.Rfc, "ESCUELA KEMPER URGATE", "601", null);
            f.P05Receptor("XEXX010101000", "CLIENTE EXTRANJERO", "06000", "USA", "123456789", "616", "S01");
            f.P06Concepto("24101501", "P1", 1m, "H87", "Pieza", "Carretilla", 100m, 100m, 0m, "01");
            return f;
        }

        private static XmlElement Timbrar(FachadaCfdiV4 f, out XmlNamespaceManager ns)
        {
            Assert.True(f.P08GenerarCadenaOriginal().Success);
            f.P09GenerarSelloDigital();
            var r = f.P10TimbrarCfdi(true, "servicio", "ref");
            Assert.True(r.Success, r.ErrorMessages);
            return Xml(r.Base64XmlFile, out ns);
        }

        [Fact]
        public void CartaPorteSeTimbraConElPesoBrutoDeLasMercancias()
        {
            var cfdi = Comprobante("I", "01");
            var cp = (FachadaCartaPorteV2)StandInComun.Crear("MeltaRio.FachadaCartaPorteV2");
            cp.CartaPorte("No", null, null, null, "0");
            cp.CartaPorteUbicacionConDomicilioAgregar("Origen", "OR000001", StandInComun.Rfc, null, null, null, null, null, null, "2024-01-15T08:00:00", null, "0",
                "Calle 1", "10", null, null, null, null, "015", "CMX", "MEX", "06000");
            cp.CartaPorteUbicacionConDomicilioAgregar("Destino", "DE000001", "XAXX010101000", null, null, null, null, null, null, "2024-01-15T18:00:00", null, "250",
                "Calle 2", "20", null, null, null, null, "039", "JAL", "MEX", "44100");
            cp.CartaPorteMercancia("0", "KGM", "0", 0, "0");
            cp.CartaPorteMercanciaAgregar("24101501", null, "Carretillas", "10", "H87", "Pieza", null, "No", null, null, null, "120.5", "0", "MXN", null, null);
            cp.CartaPorteMercanciaAgregar("24101501", null, "Refacciones", "5", "H87", "Pieza", null, "No", null, null, null, "30", "0", "MXN", null, null);
            cp.CartaPorteMercanciaAutoTransporte("TPAF01", "0X2XTXZ0X5X0X3X2X1X0", "C2", "ABC123", 2020, "SEGUROS SA", "123456", null, null, null, null, "0");
            cp.CartaPorteFiguraTransporte("01", "XOJI740919U48", "LIC1234", "INGRID XODAR", null, null, null, null, null, null, null, null, null, null, null, null, null);
            cp.AgregarComplementoCartaPorteCerrar(cfdi.CfdV4);

            var x = Timbrar(cfdi, out var ns);
            Assert.Equal(150.5m, decimal.Parse(Attr(x, ns, "cfdi:Complemento/cartaporte20:CartaPorte/cartaporte20:Mercancias/@PesoBrutoTotal")));
            Assert.Equal("2", Attr(x, ns, "cfdi:Complemento/cartaporte20:CartaPorte/cartaporte20:Mercancias/@NumTotalMercancias"));
        }

        [Fact]
        public void PesoNetoFerroviarioNoCreceAlCompletarDosVeces()
        {
            var cp = new FachadaCartaPorte20();
            cp.CartaPorteMercanciaAgregar("24101501", null, "Granos", 3m, "KGM", "Kg", null, "No", null, null, null, 2500m, 0m, "MXN", null, null);
            cp.CartaPorteMercanciaTransporteFerroviario("TS01", "TT01", null, null);
            cp.CartaPorteMercanciaTransporteFerroviarioCarro("TC01", "ABCD123456", "G1", 2m, null, 0m, 0m);
            cp.CompletarCartaPorte();
            cp.CompletarCartaPorte();
            Assert.Equal(2500m, cp.ComplementoCartaPorte.Mercancias.PesoBrutoTotal);
            Assert.Equal(2000m, cp.ComplementoCartaPorte.Mercancias.PesoNetoTotal);
        }

        [Fact]
        public void CartaPorte20ConservaLasMercanciasDadasYElSeguroAmbientalDelPeligroso()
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
        }

        [Fact]
        public void ComercioExteriorSeTimbraEnUnaExportacion()
        {
            var cfdi = Comprobante("I", "02");
            var ce = (FachadaComercioExterior)StandInComun.Crear("MeltaRio.FachadaComercioExterior");
            ce.P01Generales(null, "0", null, null, "FOB", "0", null, "17.50", "5.71");
            ce.P02Emisor(null);
            ce.P03EmisorDomicilio("Calle 1", "10", null, null, null, null, "015", "CMX", "MEX", "06000");
            ce.P05Receptor("123456789");
            ce.P06ReceptorDomicilio("Main St", "1", null, null, null, null, null, "TX", "USA", "78701");
            ce.P09MercanciasAgregar("P1", "87168099", "1", "06", "5.71", "5.71");
            ce.P10MercanciasAgregarDescripcionEspecifica("P1", "ACME", "C1", null, "S-1");
            ce.Cerrar(cfdi.CfdV4);

            var x = Timbrar(cfdi, out var ns);
            const string c = "cfdi:Complemento/cce11:ComercioExterior/";
            Assert.Equal("1.1", Attr(x, ns, c + "@Version"));
            Assert.Equal("5.71", Attr(x, ns, c + "@TotalUSD"));
            Assert.Equal("USA", Attr(x, ns, c + "cce11:Receptor/cce11:Domicilio/@Pais"));
            Assert.Equal("ACME", Attr(x, ns, c + "cce11:Mercancias/cce11:Mercancia/cce11:DescripcionesEspecificas/@Marca"));
        }

        [Fact]
        public void DonatariaSeAgregaDesdeLaFachadaCom()
        {
            Assert.NotNull(StandInComun.Url);
            var f = (FachadaCfdiV4COM)StandInComun.Crear("MeltaRio.FachadaCfdiV4COM");
            Assert.True(f.P00Setup(StandInComun.Cer, StandInComun.Key, Pwd), f.getLastError());
            f.P01DatosGenerales("D", "1", "2024-01-15T10:00:00", "01", null, "100", "0", "MXN", null, "100", "I", "01", "PUE", "06000", null);
            f.P04Emisor(StandInComun.Rfc, "ESCUELA KEMPER URGATE", "603", null);
            f.P05Receptor("XAXX010101000", "PUBLICO EN GENERAL", "06000", null, null, "616", "D04");
            f.P06Concepto("84101700", null, "1", "ACT", null, "Donativo", "100", "100", "0", "01");
            f.AgregaComplementoDonataria("0123", "2020-05-04", "Este comprobante ampara un donativo");
            f.P08GenerarCadenaOriginal();
            f.P09GenearSelloDigital();
            var r = f.P10TimbrarCfdi(true, "servicio", "don-1");
            Assert.True(r.Success, r.ErrorMessages);

            var x = Xml(r.Base64XmlFile, out var ns);
            Assert.Equal("2020-05-04", Attr(x, ns, "cfdi:Complemento/donat:Donatarias/@fechaAutorizacion"));
            Assert.Equal("0123", Attr(x, ns, "cfdi:Complemento/donat:Donatarias/@noAutorizacion"));
        }

        [Fact]
        public void DetallistaConservaLaFechaDeLaOrdenAlCerrar()
        {
            var cfdi = Comprobante("I", "01");
            var d = new FachadaDetallista();
            d.ComplementoDetallista01_Detallista(Complementos33.Detallista.detallistaDocumentStatus.ORIGINAL, Complementos33.Detallista.detallistaRequestForPaymentIdentificationEntityType.INVOICE);
            Assert.True(d.ComplementoDetallista03_OrderIdentification("2024-01-10"));
            Assert.True(d.ComplementoDetallista04_IdentificacionDeOrden_AgregarIdentificacionReferencia("PO-1", Complementos33.Detallista.detallistaOrderIdentificationReferenceIdentificationType.ON));
            d.ComplementoDetallista08_AgregarComprador("0007504000001", null);
            d.ComplementoDetallista22_LineItem("1", "SimpleInvoiceLineItemType");
            d.ComplementoDetallista38_TotalAmount(100m);
            d.ComplementoDetallista39_Cerrar33(cfdi.CfdV4);

            var x = Timbrar(cfdi, out var ns);
            const string o = "cfdi:Complemento/detallista:detallista/detallista:orderIdentification/";
            Assert.Equal("2024-01-10", Attr(x, ns, o + "detallista:ReferenceDate/text()"));
            Assert.Equal("PO-1", Attr(x, ns, o + "detallista:referenceIdentification/text()"));
        }

        [Fact]
        public void NominaSoloComplementoYServicioParcialSeDetienenEnTextosOcultos()
        {
            Assert.Throws<NotSupportedException>(() => new FachadaNomina());
            Assert.Throws<NotSupportedException>(() => new FachadaServicioParcialConstruccion().AgregarComplemento(
                "LIC-1", "Calle", "1", null, null, null, null, "015", "CMX", "06000", new FenlaTix.CfdV40.Comprobante()));
        }

        // A stamped CFDI 3.3 with Nómina 1.2, as the SAT keeps it.
        private const string Nomina33 =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
            "<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/3\" xmlns:nomina12=\"http://www.sat.gob.mx/nomina12\" xmlns:tfd=\"http://www.sat.gob.mx/TimbreFiscalDigital\" " +
            "Version=\"3.3\" Serie=\"N\" Folio=\"3\" Fecha=\"2021-06-15T10:00:00\" Sello=\"QUJDREVGR0hJSktMTU5PUA==\" SubTotal=\"5000.00\" Descuento=\"400.00\" " +
            "Moneda=\"MXN\" Total=\"4600.00\" TipoDeComprobante=\"N\" MetodoPago=\"PUE\" LugarExpedicion=\"06000\">" +
            "<cfdi:Emisor Rfc=\"EKU9003173C9\" Nombre=\"ESCUELA KEMPER URGATE\" RegimenFiscal=\"601\"/>" +
            "<cfdi:Receptor Rfc=\"XOJI740919U48\" Nombre=\"INGRID XODAR JIMENEZ\" UsoCFDI=\"P01\"/>" +
            "<cfdi:Conceptos><cfdi:Concepto ClaveProdServ=\"84111505\" Cantidad=\"1\" ClaveUnidad=\"ACT\" Descripcion=\"Pago de nómina\" ValorUnitario=\"5000.00\" Importe=\"5000.00\" Descuento=\"400.00\"/></cfdi:Conceptos>" +
            "<cfdi:Complemento>" +
            "<nomina12:Nomina Version=\"1.2\" TipoNomina=\"O\" FechaPago=\"2021-06-15\" FechaInicialPago=\"2021-06-01\" FechaFinalPago=\"2021-06-15\" NumDiasPagados=\"15\" TotalPercepciones=\"5000.00\" TotalDeducciones=\"400.00\">" +
            "<nomina12:Percepciones TotalSueldos=\"5000.00\" TotalGravado=\"5000.00\" TotalExento=\"0.00\"><nomina12:Percepcion TipoPercepcion=\"001\" Clave=\"001\" Concepto=\"Sueldo\" ImporteGravado=\"5000.00\" ImporteExento=\"0.00\"/></nomina12:Percepciones>" +
            "</nomina12:Nomina>" +
            "<tfd:TimbreFiscalDigital Version=\"1.1\" UUID=\"5E2D6AFF-2DD7-43D1-83D3-14C1ACA396D9\" FechaTimbrado=\"2021-06-15T10:05:00\" RfcProvCertif=\"SAT970701NN3\" SelloCFD=\"QUJDREVGR0hJSktMTU5PUA==\" NoCertificadoSAT=\"00001000000505211329\" SelloSAT=\"U0VMTE9TQVQ=\"/>" +
            "</cfdi:Complemento></cfdi:Comprobante>";

        // A stamped CFDI 3.2: its taxes are named, not keyed.
        private const string Factura32 =
            "<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/3\" xmlns:tfd=\"http://www.sat.gob.mx/TimbreFiscalDigital\" version=\"3.2\" serie=\"A\" folio=\"1\" " +
            "fecha=\"2016-06-15T10:00:00\" sello=\"QUJDREVGR0hJSktMTU5PUA==\" formaDePago=\"Pago en una sola exhibicion\" subTotal=\"100.00\" total=\"116.00\" " +
            "tipoDeComprobante=\"ingreso\" metodoDePago=\"01\" LugarExpedicion=\"Mexico\" Moneda=\"MXN\">" +
            "<cfdi:Emisor rfc=\"EKU9003173C9\" nombre=\"ESCUELA KEMPER URGATE\"><cfdi:RegimenFiscal Regimen=\"General de Ley\"/></cfdi:Emisor><cfdi:Receptor rfc=\"XAXX010101000\"/>" +
            "<cfdi:Conceptos><cfdi:Concepto cantidad=\"1\" unidad=\"pieza\" descripcion=\"Producto\" valorUnitario=\"100.00\" importe=\"100.00\"/></cfdi:Conceptos>" +
            "<cfdi:Impuestos totalImpuestosTrasladados=\"16.00\"><cfdi:Traslados><cfdi:Traslado impuesto=\"IVA\" tasa=\"16.00\" importe=\"16.00\"/></cfdi:Traslados></cfdi:Impuestos>" +
            "<cfdi:Complemento><tfd:TimbreFiscalDigital version=\"1.0\" UUID=\"9B1C3D2E-4F5A-4B6C-8D7E-1F2A3B4C5D6E\" FechaTimbrado=\"2016-06-15T10:05:00\" " +
            "selloCFD=\"QUJDREVGR0hJSktMTU5PUA==\" noCertificadoSAT=\"00001000000505211329\" selloSAT=\"U0VMTE9TQVQ=\"/></cfdi:Complemento></cfdi:Comprobante>";

        [Fact]
        public void LectorLee32Y33Y40ConSusComplementosSinArrastrarLosDelAnterior()
        {
            var lector = new LectorCfdi();
            var f = lector.LeerXml(Encoding.UTF8.GetBytes(Factura32));
            Assert.Equal(16m, f.TotalIvaTraslado);
            Assert.Equal("General de Ley", f.RegimenFiscal);
            Assert.StartsWith("||1.0|9B1C3D2E-4F5A-4B6C-8D7E-1F2A3B4C5D6E|2016-06-15T10:05:00|", f.TfdCadenaOriginal);

            var n = lector.LeerXml(Encoding.UTF8.GetBytes(Nomina33));
            Assert.Equal("3.3", n.Version);
            Assert.Equal("N", n.TipoComprobante);
            Assert.Equal(5000m, n.ComplementoNomina.Percepciones.TotalSueldos);
            Assert.Equal("5E2D6AFF-2DD7-43D1-83D3-14C1ACA396D9", n.Uuid);
            Assert.StartsWith("||1.1|5E2D6AFF-2DD7-43D1-83D3-14C1ACA396D9|2021-06-15T10:05:00|SAT970701NN3|", n.TfdCadenaOriginal);

            var p = lector.LeerXml(Convert.FromBase64String(PagoTimbrado().Base64XmlFile));
            Assert.Equal("4.0", p.Version);
            Assert.Equal("P", p.TipoComprobante);
            Assert.Null(p.ComplementoNomina);
            Assert.Equal(2, p.ComplementoPago20.Pago.Count);
            Assert.Equal(266m, p.ComplementoPago20.Totales.MontoTotalPagos);

            var ex = Assert.ThrowsAny<Exception>(() => lector.LeerXml(Encoding.UTF8.GetBytes("<Factura Version=\"9.9\"/>")));
            Assert.Contains("No se reconoce el CFDI", ex.Message);
        }
    }
}
