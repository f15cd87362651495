using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Portal
{
    public class DescargaMasivaWsTests
    {
        private static RENRATO.DescargaMasiva.ValParametros Parametros(string carpeta, string clave, params string[] mas)
        {
            var p = new RENRATO.DescargaMasiva.ValParametros();
            Assert.True(p.GenParametros(new[] { "-rs", StandInComun.Rfc, "-fc", Path.Combine(StandInComun.Certs, "fiel.cer"), "-fk", Path.Combine(StandInComun.Certs, "fiel.key"),
                "-fp", clave, "-ff", "2022-02-28", "-rr", StandInComun.Rfc, "-c", carpeta }.Concat(mas).ToArray()));
            return p;
        }

        private static int Descargar(RENRATO.DescargaMasiva.ValParametros p, out string salida)
        {
            var anterior = Console.Out;
            var texto = new StringWriter();
            Console.SetOut(texto);
            try { return RENRATO.DescargaMasiva.Program.Descargar(p); }
            finally { Console.SetOut(anterior); salida = texto.ToString(); }
        }

        [Fact]
        public void SolicitaVerificaYGuardaElPaqueteZipYSeReanudaConElIdSolicitud()
        {
            Assert.NotNull(StandInComun.Url);
            var recibido = StandInPortal.Cfdi("BBB010101BBB", StandInComun.Rfc, new DateTime(2022, 2, 14, 8, 0, 0), 99m);
            StandInPortal.Cfdi("BBB010101BBB", StandInComun.Rfc, new DateTime(2022, 3, 1, 8, 0, 0), 1m);
            string carpeta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

            Assert.True(0 == Descargar(Parametros(carpeta, "12345678a", "-fi", "2022-02-01"), out string salida), salida);

            var zip = Assert.Single(Directory.GetFiles(carpeta, "*.zip"));
            using (var archivo = ZipFile.OpenRead(zip))
                Assert.Equal(recibido.ToString().ToUpper() + ".xml", Assert.Single(archivo.Entries).Name);

            string idSolicitud = Regex.Match(salida, "IdSolicitud: (\\S+)").Groups[1].Value;
            string otra = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Assert.Equal(0, Descargar(Parametros(otra, "12345678a", "-s", idSolicitud), out salida));
            Assert.Equal(Path.GetFileName(zip), Path.GetFileName(Assert.Single(Directory.GetFiles(otra, "*.zip"))));
        }

        [Fact]
        public void SolicitudRechazadaSeReportaSinDescargar()
        {
            Assert.NotNull(StandInComun.Url);
            string carpeta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            var p = Parametros(carpeta, "12345678a", "-fi", "2022-02-01");
            p.RFCReceptor = "XEXX010101000";
            Assert.Equal(3, Descargar(p, out string salida));
            Assert.Contains("Error: Tercero no autorizado", salida);
            Assert.False(Directory.Exists(carpeta));
        }

        [Fact]
        public void ClaveDeFielIncorrectaSeRechaza()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Assert.Equal(3, Descargar(Parametros(carpeta, "otra", "-fi", "2022-02-01"), out string salida));
            Assert.Contains("la contraseña no corresponde", salida);
            Assert.False(Directory.Exists(carpeta));
        }
    }
}
