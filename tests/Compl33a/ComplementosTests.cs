using System;
using System.Globalization;
using System.Xml;
using Tests.Compl33b;
using Xunit;

namespace Tests.Compl33a
{
    // Each complement on an invoice of FachadaCfdv33 through its COM class, sealed and stamped by the stand-in.
    public class ComplementosTests
    {
        static XmlElement Sellada(QuasaRo.FachadaCfdv33 f, string xpath, string prefijo, string ns, string xsd)
        {
            var xml = Cfdi33.Timbrar(f);
            Assert.NotNull(Cfdi33.Nodo(xml, "//tfd:TimbreFiscalDigital", null, null));
            Assert.Contains(ns + " " + xsd, xml.DocumentElement.GetAttribute("schemaLocation", "http://www.w3.org/2001/XMLSchema-instance"));
            var n = Cfdi33.Nodo(xml, xpath, prefijo, ns);
            Assert.NotNull(n);
            return n;
        }

        [Fact]
        public void TercerosEnUnConcepto()
        {
            var f = Cfdi33.Factura();
            var t = new QuaviRix.Complementos.Terceros.FachadaTerceros();
            t.P01InformacionFiscal("XAXX010101000", "TERCERO", "AV 1", "10", null, null, null, null, "GUADALAJARA", "JALISCO", "MEXICO", "44100");
            Assert.Throws<ArgumentException>(() => t.P02ImpuestoTrasladoAgregar("ISR", "16", "16.00"));
            t.P02ImpuestoTrasladoAgregar("IVA", "16", "16.00");
            t.P02ImpuestoRetencionAgregar("ISR", "10.00");
            t.Cerrar(f.Cfd.Conceptos[0], f.Cfd);

            var n = Sellada(f, "//cfdi:Concepto/cfdi:ComplementoConcepto/terceros:PorCuentadeTerceros", "terceros", "http://www.sat.gob.mx/terceros",
                "http://www.sat.gob.mx/sitio_internet/cfd/terceros/terceros11.xsd");
            Assert.Equal("1.1", n.GetAttribute("version"));
            Assert.Contains("|1.1|XAXX010101000|TERCERO|AV 1|10|GUADALAJARA|JALISCO|MEXICO|44100|ISR|10.00|IVA|16.00|16.00", f.CadenaOriginalCfd);
        }

        [Fact]
        public void AcreditamientoIepsIeduYVentaDeVehiculosEnSusConceptos()
        {
            var f = Cfdi33.Factura();
            f.P05ConceptosAgregarAcreditamientoIeps("15101514", null, "10", "LTR", null, "Diesel", "10.00", "100.00", null, "0.300000");
            f.P05ConceptosIeduAgregar("86121700", null, "1", "E48", null, "Colegiatura", "50.00", "50.00", null,
                "ALUMNO", "XEXX010101HNEXXXA4", "Bachillerato o su equivalente", "ES-123", null);
            f.P05ConceptosVentaVehiculosAgregar("25101503", null, "1", "H87", null, "Auto", "200.00", "200.00", null, "1234567", "3VWFE21C04M000001");
            f.P07Totalizar();

            var xml = Cfdi33.Timbrar(f);
            var ieps = Cfdi33.Nodo(xml, "//cfdi:ComplementoConcepto/acreditamiento:acreditamientoIEPS", "acreditamiento", "http://www.sat.gob.mx/acreditamiento");
            Assert.Equal("0.300000", ieps.GetAttribute("TAR"));
            var iedu = Cfdi33.Nodo(xml, "//cfdi:ComplementoConcepto/iedu:instEducativas", "iedu", "http://www.sat.gob.mx/iedu");
            Assert.Equal("Bachillerato o su equivalente", iedu.GetAttribute("nivelEducativo"));
            Assert.Contains("|1.0|ALUMNO|XEXX010101HNEXXXA4|Bachillerato o su equivalente|ES-123", f.CadenaOriginalCfd);
            var vv = Cfdi33.Nodo(xml, "//cfdi:ComplementoConcepto/ventavehiculos:VentaVehiculos", "ventavehiculos", "http://www.sat.gob.mx/ventavehiculos");
            Assert.Equal("1234567", vv.GetAttribute("ClaveVehicular"));
            Assert.Contains("|1.1|1234567|3VWFE21C04M000001", f.CadenaOriginalCfd);
            var xsi = xml.DocumentElement.GetAttribute("schemaLocation", "http://www.w3.org/2001/XMLSchema-instance");
            Assert.Contains("http://www.sat.gob.mx/acreditamiento http://www.sat.gob.mx/sitio_internet/cfd/acreditamiento/acreditamientoIEPSv10.xsd", xsi);
            Assert.Contains("http://www.sat.gob.mx/iedu http://www.sat.gob.mx/sitio_internet/cfd/iedu/iedu.xsd", xsi);
        }

        // Local taxes closed before totalling enter the Comprobante total.
        [Fact]
        public void ImpuestosLocalesSumanAlTotal()
        {
            var f = Cfdi33.Factura();
            var il = new QuaviRix.Complementos.ImpLocal.FachadaImpLocal();
            il.AgregarComplementoImpuestoLocalTraslados("ISH", "3", "3.00");
            il.AgregarComplementoImpuestoLocalRetenciones("CEDULAR", "1", "1.00");
            il.AgregarComplementoImpuestoLocalCerrar33(f.Cfd);
            f.P07Totalizar();
            Assert.Equal(118.00m, f.Cfd.Total);

            var n = Sellada(f, "//cfdi:Complemento/implocal:ImpuestosLocales", "implocal", "http://www.sat.gob.mx/implocal",
                "http://www.sat.gob.mx/sitio_internet/cfd/implocal/implocal.xsd");
            Assert.Equal(3m, decimal.Parse(n.GetAttribute("TotaldeTraslados"), CultureInfo.InvariantCulture));
            Assert.Contains("|1.0|1.00|3.00|CEDULAR|1.00|1.00|ISH|3.00|3.00", f.CadenaOriginalCfd);
        }

        [Fact]
        public void Ine()
        {
            var f = Cfdi33.Factura();
            var ine = new QuaviRix.Complementos.Ine.FachadaIne();
            ine.P01Generales("Ordinario", "Ejecutivo Nacional", "true", "123456");
            Assert.Throws<FormatException>(() => ine.P02AgregarEntidad("JAL", "Local", "true", "12,x"));
            ine.P02AgregarEntidad("JAL", "Local", "true", "12,34");
            ine.P03Cerrar33(f.Cfd);

            var n = Sellada(f, "//cfdi:Complemento/ine:INE", "ine", "http://www.sat.gob.mx/ine", "http://www.sat.gob.mx/sitio_internet/cfd/ine/ine11.xsd");
            Assert.Equal(2, n.GetElementsByTagName("ine:Contabilidad").Count);
            Assert.Contains("|1.1|Ordinario|Ejecutivo Nacional|123456|JAL|Local|12|34", f.CadenaOriginalCfd);
        }

        [Fact]
        public void LeyendasFiscales()
        {
            var f = Cfdi33.Factura();
            var l = new QuaviRix.Complementos.LeyendasFiscales.FachadaLeyendasFiscales();
            Assert.Throws<ArgumentException>(() => l.AgregarComplemento("ISR", null, " "));
            l.AgregarComplemento("ISR", "Art. 1", "Primera leyenda");
            l.AgregarComplemento(null, null, "Segunda leyenda");
            l.Cerrar33(f.Cfd);

            var n = Sellada(f, "//cfdi:Complemento/leyendasFisc:LeyendasFiscales", "leyendasFisc", "http://www.sat.gob.mx/leyendasFiscales",
                "http://www.sat.gob.mx/sitio_internet/cfd/leyendasFiscales/leyendasFisc.xsd");
            Assert.Equal(2, n.GetElementsByTagName("leyendasFisc:Leyenda").Count);
            Assert.Contains("|1.0|ISR|Art. 1|Primera leyenda|Segunda leyenda", f.CadenaOriginalCfd);
        }

        [Fact]
        public void Donatarias()
        {
            var f = Cfdi33.Factura();
            var d = new QuaviRix.Complementos.Donatarias.FachadaDonatarias();
            Assert.Throws<FormatException>(() => d.AgregaComplementoDonatariaCfdv33("01", "2017-13-40", "Leyenda", f.Cfd));
            d.AgregaComplementoDonatariaCfdv33("01", "2017-01-15", "Donativo deducible", f.Cfd);

            var n = Sellada(f, "//cfdi:Complemento/donat:Donatarias", "donat", "http://www.sat.gob.mx/donat",
                "http://www.sat.gob.mx/sitio_internet/cfd/donat/donat11.xsd");
            Assert.Equal("2017-01-15", n.GetAttribute("fechaAutorizacion"));
            Assert.Contains("|1.1|01|2017-01-15|Donativo deducible", f.CadenaOriginalCfd);
        }

        [Fact]
        public void ComercioExterior11()
        {
            var f = Cfdi33.Factura();
            var c = new QuaviRix.Complementos.ComercioExterior11.FachadaComercioExterior11();
            c.P01Generales(null, "0", null, null, "FOB", "0", null, "20.5000", "4.88");
            c.P03EmisorDomicilio("AV JUAREZ", "10", null, null, null, null, null, "JAL", "MEX", "44100");
            c.P05Receptor("123456789");
            c.P06ReceptorDomicilio("MAIN ST", "1", null, null, null, null, null, "TX", "USA", "75001");
            c.P07DestinatarioAgregar("987654321", "DESTINATARIO");
            Assert.Throws<ArgumentException>(() => c.P08DestinatarioAgregarDomicilio("000", "ELM ST", null, null, null, null, null, null, "CA", "USA", "90001"));
            c.P08DestinatarioAgregarDomicilio("987654321", "ELM ST", "2", null, null, null, null, null, "CA", "USA", "90001");
            c.P09MercanciasAgregar("P-1", "01012101", "1", "06", "4.88", "4.88");
            c.P10MercanciasAgregarDescripcionEspecifica("P-1", "MARCA", "MODELO", null, "S-1");
            c.Cerrar33(f.Cfd);

            var n = Sellada(f, "//cfdi:Complemento/cce11:ComercioExterior", "cce11", "http://www.sat.gob.mx/ComercioExterior11",
                "http://www.sat.gob.mx/sitio_internet/cfd/ComercioExterior11/ComercioExterior11.xsd");
            Assert.Equal("4.88", n.GetAttribute("TotalUSD"));
            Assert.Single(n.GetElementsByTagName("cce11:DescripcionesEspecificas"));
            Assert.Contains("|1.1|2|A1|0|FOB|0|20.5000|4.88|", f.CadenaOriginalCfd);
            Assert.Contains("|P-1|01012101|1|06|4.88|4.88|MARCA|MODELO|S-1", f.CadenaOriginalCfd);
        }
    }
}
