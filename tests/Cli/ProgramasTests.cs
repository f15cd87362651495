using System.IO;
using System.Xml;
using Xunit;

namespace Tests.Cli
{
    public class DownloadCfdiTests
    {
        private static readonly string[] Completos = { "-a", "2020", "-e", "XAXX010101000", "-c", "ciec", "-t", "R", "-p", "/tmp", "-m", "02" };

        [Fact]
        public void OpcionesCompletasPasanYElMesQuedaSinCero()
        {
            var p = new DownloadCFDI.ValParametros();
            Assert.True(p.GenParametros(Completos));
            Assert.Equal("2", p.Mes);
            Assert.Equal("", p.RFCEmisor);
        }

        [Theory]
        [InlineData(new[] { "-a", "2020", "-e", "XAXX010101000", "-t", "R", "-p", "/tmp", "-m", "2" }, "-c Clave CIEC")]
        [InlineData(new[] { "-a", "2020", "-e", "XAXX010101000", "-c", "x", "-t", "R", "-p", "/tmp", "-m", "13" }, "Mes defindo no es válido")]
        [InlineData(new[] { "-a", "2020", "-e", "XAXX010101000", "-c", "x", "-t", "R", "-p", "/tmp", "-m", "feb" }, "Mes defindo no es válido")]
        [InlineData(new[] { "-a", "2020", "-e", "XAXX010101000", "-c", "x", "-t", "R", "-p", "/tmp", "-m", "2", "-di", "30" }, "Día Inicial")]
        [InlineData(new[] { "-a", "2020", "-e", "XAXX010101000", "-c", "x", "-t", "X", "-p", "/tmp", "-m", "2" }, "Tipo de descarga no es válido")]
        public void OpcionFaltanteOInvalidaSeRechaza(string[] args, string mensaje)
        {
            var p = new DownloadCFDI.ValParametros();
            Assert.False(p.GenParametros(args));
            Assert.Contains(mensaje, p.MensArgs);
        }

        [Fact]
        public void SinLicenciaSeRechaza()
        {
            Assert.StartsWith("Error: Licencia", DownloadCFDI.ValLicencia.GenLicencia("", "XAXX010101000", "2020"));
        }

        [Fact]
        public void CreaXmlEscribeElListado()
        {
            var datos = new string[3, 16];
            for (int c = 1; c < 16; c++) datos[1, c] = "v" + c;
            string archivo = Path.GetTempFileName();
            new DownloadCFDI.CreaXML().CrearXML("E", archivo, datos);
            var doc = new XmlDocument();
            doc.Load(archivo);
            Assert.Equal("Emitidos", doc.DocumentElement.Name);
            Assert.Equal("1", doc.DocumentElement.GetAttribute("TotalCFDI"));
            var documento = (XmlElement)doc.DocumentElement.FirstChild;
            Assert.Equal("v1", documento.GetAttribute("URLDescarga"));
            Assert.Equal("v2", documento.GetAttribute("Uuid"));
        }
    }

    public class DescargaMasivaTests
    {
        [Fact]
        public void FaltanFechaFinalYFiltros()
        {
            var p = new RENRATO.DescargaMasiva.ValParametros();
            Assert.False(p.GenParametros(new[] { "-rs", "XAXX010101000", "-fc", "a", "-fk", "b", "-fp", "c", "-fi", "2020-01-01", "-c", "/tmp" }));
            Assert.Contains("-ff Se requiere Fecha Final", p.MensArgs);
        }

        [Fact]
        public void TipoSolicitudInvalidoSeRechaza()
        {
            string certs = Path.GetFullPath(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/certs"));
            var p = new RENRATO.DescargaMasiva.ValParametros();
            Assert.False(p.GenParametros(new[] { "-rs", "XAXX010101000", "-ts", "OTRO", "-fc", Path.Combine(certs, "fiel.cer"), "-fk", Path.Combine(certs, "fiel.key"),
                "-fp", "12345678a", "-fi", "2020-01-01", "-ff", "2020-01-31", "-re", "XAXX010101000", "-c", "/tmp" }));
            Assert.Equal("-ts TipoSolicitud debe contener: CFDI o Metadata ", p.MensArgs);
        }

        [Fact]
        public void SinLicenciaSeRechaza()
        {
            Assert.StartsWith("Error: Licencia", RENRATO.DescargaMasiva.ValLicencia.GenLicencia("", "XAXX010101000", "2020"));
        }
    }
}
