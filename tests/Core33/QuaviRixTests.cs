using System;
using System.IO;
using Xunit;

namespace Tests.Core33
{
    // QuaviRix.FachadaCfdv33 as the COM caller uses it: created by its ProgId, text arguments, concept keys.
    public class QuaviRixTests
    {
        private static dynamic Crear()
        {
            return Activator.CreateInstance(Type.GetType("QuaviRix.FachadaCfdv33, QuaviRix", true));
        }

        private static string Pasos(dynamic f, string usoCfdi)
        {
            f.P00Setup(2, 2, 2, StandInComun.Cer, StandInComun.Key, "12345678a");
            f.P01DatosGenerales("B", "7", "2026-12-02T09:30:00", "03", null, "0", null, "MXN", null, "0", "I", "PUE", "06000", null);
            f.P03Emisor("EKU9003173C9", "ESCUELA KEMPER URGATE", "601");
            f.P04Receptor("XAXX010101000", "PUBLICO EN GENERAL", null, null, usoCfdi);
            string k = f.P05ConceptosAgregar("01010101", "P1", "3", "H87", "Pieza", "Producto", "10.00", "30.00", null);
            f.P05ConceptoAgregarImpuestoTraslado("30.00", "002", "Tasa", "0.160000", "4.80", k);
            f.P07Totalizar();
            return f.P07GenerarCadenaOriginal();
        }

        [Fact]
        public void PasosConTexto_DanXmlSelladoYSuCadena()
        {
            dynamic f = Crear();
            string cadena = Pasos(f, "G03");
            string sello = f.P08GenerarSelloDigital();
            Assert.Contains("|34.80|I|PUE|06000|", cadena);
            Assert.True(StandInComun.Verifica(File.ReadAllBytes(StandInComun.Cer), sello, cadena, "SHA256withRSA"));
            string xml = f.Cfdv33.Serialize();
            Assert.Contains("Sello=\"" + sello + "\"", xml);
        }

        [Fact]
        public void PasoFallido_DejaMensajeError()
        {
            dynamic f = Crear();
            Pasos(f, null);
            f.P08GenerarSelloDigital();
            dynamic r = f.P09TimbrarDocumento(true, true, "key");
            Assert.False(r.OperacionExitosa);
            Assert.Contains("UsoCFDI", (string)r.MensajeError);
        }
    }
}
