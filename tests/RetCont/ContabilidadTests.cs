using System;
using System.IO;
using System.Xml;
using Xunit;

namespace Tests.RetCont
{
    public class ContabilidadTests
    {
        private static dynamic Com(string clase)
        {
            return Activator.CreateInstance(Type.GetType("QuaviRix.Contabilidad.V13." + clase + ", QuaviRix", true));
        }

        // Saves through the COM class and checks that the file holds the seal of the expected cadena with the CSD.
        private static XmlElement GuardaYVerifica(dynamic f, string cadena)
        {
            string ruta = StandInRetCont.Temporal(".xml");
            Assert.Equal("", (string)f.Guardar(StandInComun.Cer, StandInComun.Key, StandInComun.Clave, ruta));
            var doc = new XmlDocument();
            doc.Load(ruta);
            var raiz = doc.DocumentElement;
            byte[] cer = File.ReadAllBytes(StandInComun.Cer);
            Assert.Equal(Convert.ToBase64String(cer), raiz.GetAttribute("Certificado"));
            Assert.True(StandInComun.Verifica(cer, raiz.GetAttribute("Sello"), cadena, "SHA256withRSA"), "sello de " + cadena);
            return raiz;
        }

        [Fact]
        public void CatalogoDeCuentas()
        {
            var f = Com("CatalogoCuentas.FachadaCatalogoCuentas13");
            f.P01Generales(StandInComun.Rfc, "1", "2024");
            f.P02Ctas("100", "1000", "Activo", "", "1", "D");
            f.P02Ctas("101.01", "1001", "Caja  y  efectivo", "1000", "2", "D");
            var raiz = GuardaYVerifica(f, "||1.3|EKU9003173C9|01|2024|100|1000|Activo|1|D|101.01|1001|Caja y efectivo|1000|2|D||");
            Assert.Equal("catalogocuentas:Catalogo", raiz.Name);
        }

        [Fact]
        public void BalanzaDeComprobacion()
        {
            var f = Com("BalanzaComprobacion.FachadaBalanzaComprobacion13");
            f.P01Generales(StandInComun.Rfc, "02", "2024", "C", "2024-03-10");
            f.P02Ctas("1000", "100", "50.5", "20", "130.5");
            GuardaYVerifica(f, "||1.3|EKU9003173C9|02|2024|C|2024-03-10|1000|100.00|50.50|20.00|130.50||");
        }

        [Fact]
        public void PolizasDelPeriodo()
        {
            var f = Com("PolizasPeriodo.FachadaPolizasPeriodo13");
            f.P01Generales(StandInComun.Rfc, "03", "2024", "AF", "ABC6912345/15", "");
            f.P02Poliza("P-1", "2024-03-05", "Venta");
            f.P03Transaccion("P-1", "1000", "Caja", "Cobro", "116", "0");
            f.P04TransaccionCompNal("P-1", "1000", "6F1B2D3C-0000-4000-8000-000000000001", "XAXX010101000", "116", "", "");
            f.P04TransaccionTransferencia("P-1", "1000", "", "002", "", "0123", "012", "", "2024-03-05", "Escuela", "XAXX010101000", "116", "MXN", "1");
            GuardaYVerifica(f, "||1.3|EKU9003173C9|03|2024|AF|ABC6912345/15|P-1|2024-03-05|Venta|1000|Caja|Cobro|116.00|0.00"
                + "|6F1B2D3C-0000-4000-8000-000000000001|XAXX010101000|116.00|002|0123|012|2024-03-05|Escuela|XAXX010101000|116.00|MXN|1.00000||");
        }

        [Fact]
        public void AuxiliarDeCuentas()
        {
            var f = Com("AuxiliarCtas.FachadaAuxiliarCtas13");
            f.P01Generales(StandInComun.Rfc, "04", "2024", "DE", "", "AB123456789012");
            f.P02CuentasAgregar("1000", "Caja", "0", "80", "2024-04-01", "P-7", "Cobro", "100", "0");
            f.P03CuentasDetalleAuxAgregar("1000", "2024-04-02", "P-8", "Pago", "0", "20");
            GuardaYVerifica(f, "||1.3|EKU9003173C9|04|2024|DE|AB123456789012|1000|Caja|0.00|80.00|2024-04-01|P-7|Cobro|100.00|0.00|2024-04-02|P-8|Pago|0.00|20.00||");
        }

        [Fact]
        public void AuxiliarDeFolios()
        {
            var f = Com("AuxiliarFolios.FachadaAuxiliarFolios13");
            f.P01Generales(StandInComun.Rfc, "05", "2024", "CO", "", "AB123456789012");
            f.P02DetAuxFolComprNal("P-9", "2024-05-01", "6F1B2D3C-0000-4000-8000-000000000002", "58", "XAXX010101000", "03", "", "");
            f.P02DetAuxFolComprExt("P-9", "2024-05-01", "INV-1", "", "10", "03", "USD", "17.5");
            var raiz = GuardaYVerifica(f, "||1.3|EKU9003173C9|05|2024|CO|AB123456789012|P-9|2024-05-01|6F1B2D3C-0000-4000-8000-000000000002|58.00|XAXX010101000|03|INV-1|10.00|03|USD|17.50000||");
            Assert.Single(raiz.ChildNodes);
        }

        [Fact]
        public void SinRfcNoSeGuarda()
        {
            var f = Com("CatalogoCuentas.FachadaCatalogoCuentas13");
            f.P01Generales("", "01", "2024");
            f.P02Ctas("100", "1000", "Activo", "", "1", "D");
            string ruta = StandInRetCont.Temporal(".xml");
            Assert.NotEqual("", (string)f.Guardar(StandInComun.Cer, StandInComun.Key, StandInComun.Clave, ruta));
            Assert.False(File.Exists(ruta));
        }

        [Fact]
        public void ConClaveIncorrectaNoSeGuarda()
        {
            var f = Com("BalanzaComprobacion.FachadaBalanzaComprobacion13");
            f.P01Generales(StandInComun.Rfc, "02", "2024", "N", "");
            f.P02Ctas("1000", "100", "0", "0", "100");
            string ruta = StandInRetCont.Temporal(".xml");
            Assert.Contains("contraseña no corresponde", (string)f.Guardar(StandInComun.Cer, StandInComun.Key, "otra", ruta));
            Assert.False(File.Exists(ruta));
        }
    }
}
