using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using QuasaRo.Utilerias.PortalSAT.DescargaCfdi;
using QuasaRo.Utilerias.PortalSAT.DescargaCfdi.Filters;
using Xunit;

namespace Tests.Portal
{
    public static class StandInPortal
    {
        // A stamped CFDI 3.3 as the SAT would hold it; it enters the stand-in through the mailbox import.
        public static Guid Cfdi(string emisor, string receptor, DateTime fecha, decimal total)
        {
            var uuid = Guid.NewGuid();
            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/3\" Version=\"3.3\" Fecha=\""
                + fecha.ToString("yyyy-MM-ddTHH:mm:ss") + "\" Total=\"" + total + "\" TipoDeComprobante=\"I\"><cfdi:Emisor Rfc=\"" + emisor + "\" Nombre=\"EMISOR\"/>"
                + "<cfdi:Receptor Rfc=\"" + receptor + "\" Nombre=\"RECEPTOR\"/><cfdi:Complemento><tfd:TimbreFiscalDigital xmlns:tfd=\"http://www.sat.gob.mx/TimbreFiscalDigital\" Version=\"1.1\" UUID=\""
                + uuid.ToString().ToUpper() + "\" FechaTimbrado=\"" + fecha.AddMinutes(1).ToString("yyyy-MM-ddTHH:mm:ss") + "\" RfcProvCertif=\"SPR190613I52\"/></cfdi:Complemento></cfdi:Comprobante>";
            new DescargaMasivaCfdi().WsBuzonImportXml(Encoding.UTF8.GetBytes(xml));
            return uuid;
        }
    }

    public class PortalSatTests
    {
        public PortalSatTests()
        {
            Assert.NotNull(StandInComun.Url);
            StandIn.PortalSat.Ciec[StandInComun.Rfc] = "ciec123";
        }

        [Fact]
        public void DownloadCfdiDescargaLosRecibidosDelMesYEscribeElListado()
        {
            var dentro = StandInPortal.Cfdi("AAA010101AAA", StandInComun.Rfc, new DateTime(2021, 3, 10, 12, 0, 0), 1160m);
            StandInPortal.Cfdi("AAA010101AAA", StandInComun.Rfc, new DateTime(2021, 4, 1, 0, 0, 1), 10m);
            string carpeta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            var p = new DownloadCFDI.ValParametros();
            Assert.True(p.GenParametros(new[] { "-a", "2021", "-m", "3", "-e", StandInComun.Rfc, "-c", "ciec123", "-t", "R", "-p", carpeta }));

            Assert.Equal(0, DownloadCFDI.Program.Descargar(p));

            var archivo = Path.Combine(carpeta, dentro.ToString().ToUpper() + ".xml");
            Assert.Contains(dentro.ToString().ToUpper(), File.ReadAllText(archivo));
            Assert.Single(Directory.GetFiles(carpeta, "*.xml"), f => !f.EndsWith("Recibidos.xml"));
            var listado = new XmlDocument();
            listado.Load(Path.Combine(carpeta, "Recibidos.xml"));
            Assert.Equal("1", listado.DocumentElement.GetAttribute("TotalCFDI"));
            Assert.Equal("1160.00", ((XmlElement)listado.DocumentElement.FirstChild).GetAttribute("Total"));
        }

        [Fact]
        public void ConRangoDeDiasSoloBajanLosDeEsosDias()
        {
            var dias = new[] { 9, 10, 11, 12 }.Select(d => StandInPortal.Cfdi("DDD010101DDD", StandInComun.Rfc, new DateTime(2021, 8, d, 23, 0, 0), d)).ToArray();
            string carpeta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            var p = new DownloadCFDI.ValParametros();
            Assert.True(p.GenParametros(new[] { "-a", "2021", "-m", "8", "-di", "10", "-df", "11", "-e", StandInComun.Rfc, "-c", "ciec123", "-t", "R", "-p", carpeta, "-o", Path.Combine(carpeta, "l.xml") }));

            Assert.Equal(0, DownloadCFDI.Program.Descargar(p));

            Assert.Equal(new[] { dias[1], dias[2] }.Select(u => u.ToString().ToUpper() + ".xml").OrderBy(n => n),
                Directory.GetFiles(carpeta, "*-*.xml").Select(Path.GetFileName).OrderBy(n => n));
            Assert.True(File.Exists(Path.Combine(carpeta, "l.xml")));
        }

        [Fact]
        public void CiecIncorrectaSeRechaza()
        {
            var ex = Assert.Throws<Exception>(() => new DescargaMasivaCfdi().IniciarSesionCiec(StandInComun.Rfc, "otra"));
            Assert.Contains("contraseña son incorrectos", ex.Message);
        }

        [Fact]
        public void FielBuscaEmitidosYDescargaXmlYPdf()
        {
            var emitido = StandInPortal.Cfdi(StandInComun.Rfc, "XEXX010101000", new DateTime(2021, 5, 20, 9, 30, 0), 50m);
            var d = new DescargaMasivaCfdi();
            d.IniciarSesionFiel(Path.Combine(StandInComun.Certs, "fiel.cer"), Path.Combine(StandInComun.Certs, "fiel.key"), "12345678a");

            // The portal reads the dates in the browser's (English) form whatever the culture of the machine.
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-MX");
            var lista = d.Buscar(new BusquedaEmitidos(new DateTime(2021, 5, 1), new DateTime(2021, 5, 31, 23, 59, 59)));
            System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
            d.DescargarEnModelo(lista, true, true, null);
            d.CerrarSesion();

            var c = Assert.Single(lista);
            Assert.Equal(emitido, c.FolioFiscal);
            Assert.Equal("XEXX010101000", c.ReceptorRfc);
            Assert.Contains("TimbreFiscalDigital", Encoding.UTF8.GetString(c.XmlFile));
            Assert.Equal("%PDF-", Encoding.ASCII.GetString(c.PdfFile, 0, 5));
        }

        // A search by folio fiscal alone, without dates, finds that CFDI, emitted or received.
        [Fact]
        public void BuscaPorFolioFiscalSinFechas()
        {
            var uuid = StandInPortal.Cfdi(StandInComun.Rfc, "EEE010101EEE", new DateTime(2021, 6, 6, 6, 0, 0), 6m);
            StandInPortal.Cfdi(StandInComun.Rfc, "EEE010101EEE", new DateTime(2021, 6, 6, 6, 0, 0), 8m);
            var d = new DescargaMasivaCfdi();
            d.IniciarSesionFiel(Path.Combine(StandInComun.Certs, "fiel.cer"), Path.Combine(StandInComun.Certs, "fiel.key"), "12345678a");

            var lista = d.Buscar(new BusquedaEmitidos(null, null) { FolioFiscal = uuid.ToString() });
            d.DescargarEnModelo(lista, true, false, null);
            Assert.Equal(uuid, Assert.Single(lista).FolioFiscal);
            Assert.Contains(uuid.ToString().ToUpper(), Encoding.UTF8.GetString(lista[0].XmlFile));
            Assert.Empty(d.Buscar(new BusquedaRecibidos(null, null) { FolioFiscal = uuid.ToString() }));
            d.CerrarSesion();
        }

        [Fact]
        public void MetadataSeSolicitaYSuPaqueteSeRecupera()
        {
            var uuid = StandInPortal.Cfdi("CCC010101CCC", StandInComun.Rfc, new DateTime(2021, 7, 7, 7, 0, 0), 7m);
            var d = new DescargaMasivaCfdi();
            d.IniciarSesionFiel(Path.Combine(StandInComun.Certs, "fiel.cer"), Path.Combine(StandInComun.Certs, "fiel.key"), "12345678a");

            string folio = d.BuscarMetadata(new BusquedaRecibidos(2021, 7));
            var solicitud = Assert.Single(d.RecuperarDescargasCfdi(), s => folio.Contains(s.FolioDescarga));
            var registro = Assert.Single(LectorMetadata.LeerMetadata(d.DescargarPaqueteCfdi(solicitud)));
            Assert.Equal(uuid.ToString().ToUpper(), registro.Uuid);
            Assert.Equal("CCC010101CCC", registro.RfcEmisor);
            Assert.True(registro.Estatus);
        }

        [Fact]
        public void CsdEnLugarDeFielSeRechaza()
        {
            var ex = Assert.Throws<Exception>(() => new DescargaMasivaCfdi().IniciarSesionFiel(Path.Combine(StandInComun.Certs, "csd.cer"), Path.Combine(StandInComun.Certs, "csd.key"), "12345678a"));
            Assert.Contains("no es una FIEL", ex.Message);
        }
    }
}
