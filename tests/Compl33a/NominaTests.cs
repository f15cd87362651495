using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using Tests.Compl33b;
using Xunit;

namespace Tests.Compl33a
{
    public class NominaTests
    {
        static decimal Dec(XmlElement e, string atributo)
        {
            return decimal.Parse(e.GetAttribute(atributo), CultureInfo.InvariantCulture);
        }

        // A whole payroll CFDI 3.3 through the COM class: the nomina12 node carries the totals, the seal verifies,
        // the stand-in stamps it; reading the stamped file (LectorCfdv33) then stops at a hidden string (expected).
        [Fact]
        public void Cfdi33Nomina12PorQuaviRixSellaYTimbraConSusTotales()
        {
            var u = StandInComun.Url;
            var f = StandInComun.Crear("QuaviRix.Complementos.Nomina.FachadaCfdi33Nomina12");
            f.P01CfdGenerales("N", "15", DateTime.Now.AddMinutes(-5).ToString("s"), "45079");
            f.P02CfdEmisor(Cfdi33.Rfc, "ESCUELA KEMPER URGATE", "601");
            f.P03CfdReceptor("XAXX010101000", "EMPLEADO");
            f.P04NominaGenerales("O", "2026-11-30", "2026-11-16", "2026-11-30", "15");
            f.P05NominaEmisor(null, "B5510768108", null);
            f.P07NominaReceptor("XEXX010101HNEXXXA4", "12345678901", "2015-01-01", null, "01", "Sí", "01", "02", "120", null, null, "1", "04",
                null, null, "500.00", "520.00", "JAL");
            f.P09NominaPercepcionesAgregar("001", "001", "Sueldo", "7000.00", "0");
            f.P09NominaPercepcionesAgregar("028", "028", "Comisiones", "500.00", "500.00");
            f.P12NominaDeduccionesAgregarDeduccion("002", "002", "ISR", "800.00");
            f.P12NominaDeduccionesAgregarDeduccion("001", "001", "IMSS", "200.00");
            f.P14NominaOtrosPagosAgregarConSubsidioAlEmpleo("002", "002", "Subsidio", "50.00", "120.00");

            var interna = (QuasaRo.Complementos.Comprobante.Nomina.FachadaCfdi33Nomina12)((object)f).GetType()
                .GetField("_fachada", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            // A complement already on the Comprobante does not keep the payroll nodes out.
            var leyendas = new QuaviRix.Complementos.LeyendasFiscales.FachadaLeyendasFiscales();
            leyendas.AgregarComplemento(null, null, "Leyenda de prueba");
            leyendas.Cerrar33(interna.Cfd);

            Assert.True(f.P20DatosGenerales(StandInComun.Cer));
            Assert.True(f.P21GenerarCadenaOriginal(), interna.MensajeError);
            Assert.True(f.P22GenerarSelloDigital(StandInComun.Key, StandInComun.Clave), interna.MensajeError);
            Assert.True(StandInComun.Verifica(File.ReadAllBytes(StandInComun.Cer), interna.Cfd.Sello, interna.CadenaOriginalCfd, "SHA256withRSA"));
            Assert.Contains("|1.2|O|2026-11-30|2026-11-16|2026-11-30|15|8000.00|1000.00|50.00|", interna.CadenaOriginalCfd);
            Assert.ThrowsAny<Exception>(() => { f.P23TimbrarDocumento(true, false, "key"); });

            Assert.True(interna.RespuestaTfd.OperacionExitosa, interna.RespuestaTfd.MensajeError);
            var xml = new XmlDocument();
            xml.LoadXml(Encoding.UTF8.GetString(interna.RespuestaTfd.XmlFile));
            Assert.NotNull(Cfdi33.Nodo(xml, "//tfd:TimbreFiscalDigital", null, null));
            Assert.NotNull(Cfdi33.Nodo(xml, "//leyendasFisc:LeyendasFiscales", "leyendasFisc", "http://www.sat.gob.mx/leyendasFiscales"));
            var n = Cfdi33.Nodo(xml, "//cfdi:Complemento/nomina12:Nomina", "nomina12", "http://www.sat.gob.mx/nomina12");
            Assert.Equal("1.2", n.GetAttribute("Version"));
            Assert.Equal(8000m, Dec(n, "TotalPercepciones"));
            Assert.Equal(1000m, Dec(n, "TotalDeducciones"));
            Assert.Equal(50m, Dec(n, "TotalOtrosPagos"));
            var p = (XmlElement)n.GetElementsByTagName("nomina12:Percepciones")[0];
            Assert.Equal(8000m, Dec(p, "TotalSueldos"));
            Assert.Equal(7500m, Dec(p, "TotalGravado"));
            var d = (XmlElement)n.GetElementsByTagName("nomina12:Deducciones")[0];
            Assert.Equal(200m, Dec(d, "TotalOtrasDeducciones"));
            Assert.Equal(800m, Dec(d, "TotalImpuestosRetenidos"));
            var r = (XmlElement)n.GetElementsByTagName("nomina12:Receptor")[0];
            Assert.Equal("P11Y10M29D", r.GetAttribute("Antigüedad"));
            Assert.Equal("Sí", r.GetAttribute("Sindicalizado"));
            Assert.Equal(r.GetAttribute("Antigüedad"), (string)f.GetAntiguedad("2015-01-01", "2026-11-30"));
            var c = xml.DocumentElement;
            Assert.Equal(8050m, Dec(c, "SubTotal"));
            Assert.Equal(1000m, Dec(c, "Descuento"));
            Assert.Equal(7050m, Dec(c, "Total"));
        }

        // Without deductions the payroll total is still percepciones + otros pagos.
        [Fact]
        public void SinDeduccionesElTotalNoQuedaEnCero()
        {
            var f = new QuasaRo.Complementos.Comprobante.Nomina.FachadaCfdi33Nomina12();
            f.P01CfdGenerales("N", "16", DateTime.Now, "45079");
            f.P04NominaGenerales("O", "2026-11-30", "2026-11-16", "2026-11-30", "15");
            f.P09NominaPercepcionesAgregar("001", "001", "Sueldo", "1000.00", "0");
            f.P13NominaOtrosPagosAgregar("002", "002", "Subsidio", "10.00");
            f.P21GenerarCadenaOriginal();
            Assert.Equal(1010m, f.Cfd.Total);
            Assert.False(f.Cfd.DescuentoSpecified);
        }

        [Fact]
        public void TipoDeNominaDesconocidoOFechasAlReves()
        {
            var f = new QuasaRo.Complementos.Comprobante.Nomina.FachadaCfdi33Nomina12();
            Assert.Throws<ArgumentException>(() => f.P04NominaGenerales("X", "2026-11-30", "2026-11-16", "2026-11-30", "15"));
            Assert.Throws<FormatException>(() => f.P04NominaGenerales("O", "30/13/2026", "2026-11-16", "2026-11-30", "15"));
            var e = Assert.ThrowsAny<Exception>(() => f.P04NominaGenerales("E", "2026-11-30", "2026-11-30", "2026-11-16", "15"));
            Assert.Contains("fecha final", e.Message);
        }

        // The Nómina node alone, closed onto a Comprobante built by FachadaCfdv33: version 1.2, values as given.
        [Fact]
        public void NominaPorQuaviRixCerradaSobreFachadaCfdv33()
        {
            var f = Cfdi33.Factura();
            var nom = new QuaviRix.Complementos.Nomina.FachadaNomina();
            nom.P01Generales("O", "2026-11-30", "2026-11-16", "2026-11-30", "15", "1000.00", "100.00", "0");
            nom.P02Emisor(null, "B5510768108", null);
            nom.P03Receptor("XEXX010101HNEXXXA4", null, null, null, "01", "No", null, "02", "7", null, null, null, "04", "012",
                "1234567890", null, null, "JAL");
            nom.P05Percepciones("1000.00", null, null, "1000.00", "0");
            nom.P06PercepcionesAgregarPercepcion("001", "001", "Sueldo", "1000.00", "0");
            nom.P09Deducciones(null, "100.00");
            nom.P09DeduccionesAgregarDeduccion("002", "002", "ISR", "100.00");
            nom.P10OtrosPagosAgregar("002", "002", "Subsidio", "0");
            nom.CerrarCfdv33(f.Cfd);

            var xml = Cfdi33.Timbrar(f);
            var n = Cfdi33.Nodo(xml, "//cfdi:Complemento/nomina12:Nomina", "nomina12", "http://www.sat.gob.mx/nomina12");
            Assert.Equal("1.2", n.GetAttribute("Version"));
            Assert.Equal(1000m, Dec(n, "TotalPercepciones"));
            Assert.Equal("2026-11-16", n.GetAttribute("FechaInicialPago"));
            // A 10-digit account keeps its bank; only a CLABE drops it.
            Assert.Equal("012", ((XmlElement)n.GetElementsByTagName("nomina12:Receptor")[0]).GetAttribute("Banco"));
            Assert.Contains("nomina12.xsd", xml.DocumentElement.GetAttribute("schemaLocation", "http://www.w3.org/2001/XMLSchema-instance"));
            Assert.Contains("|1.2|O|2026-11-30|2026-11-16|2026-11-30|15|1000.00|100.00|0|", f.CadenaOriginalCfd);
        }

        // Closing onto a 3.2 Comprobante adjusts the node first: no empty Deducciones, TotalSueldos from the sueldos.
        [Fact]
        public void CerrarCfdv32AjustaElNodoAntesDeSerializar()
        {
            var cfd = new QuasaRo.Cfdv32.Comprobante
            {
                Emisor = new QuasaRo.Cfdv32.ComprobanteEmisor(),
                Receptor = new QuasaRo.Cfdv32.ComprobanteReceptor()
            };
            var nom = new QuaviRix.Complementos.Nomina.FachadaNomina();
            nom.P01Generales("O", "2026-11-30", "2026-11-16", "2026-11-30", "15", "1500.00", null, null);
            nom.P05Percepciones("0", null, null, "1500.00", "0");
            nom.P06PercepcionesAgregarPercepcion("001", "001", "Sueldo", "1000.00", "0");
            nom.P06PercepcionesAgregarPercepcion("028", "028", "Comisiones", "500.00", "0");
            nom.P09Deducciones(null, null);
            nom.CerrarCfdv32(cfd);

            var n = cfd.Complemento.Any[0];
            Assert.Empty(n.GetElementsByTagName("nomina12:Deducciones"));
            Assert.Equal(1500m, Dec((XmlElement)n.GetElementsByTagName("nomina12:Percepciones")[0], "TotalSueldos"));
            Assert.Equal(1500m, cfd.total);
        }
    }
}
