using System;
using System.IO;
using System.Text;
using FenlaTix;
using Xunit;

namespace Tests.Cancel
{
    // Cancellation of a CFDI 4.0 and its status and XML through MeltaRio's COM facades, against the stand-in.
    public class Cancelacion40Tests
    {
        private static string Timbrar40()
        {
            var u = StandInComun.Url;
            var f = new FachadaCfdiV4();
            Assert.True(f.P00Setup(StandInComun.Cer, StandInComun.Key, StandInComun.Clave), f.ErrorMessage);
            f.P01DatosGenerales("A", "1", new DateTime(2024, 1, 15, 10, 0, 0), "01", null, 100m, 0m, "MXN", null, 116m, "I", "01", "PUE", "06000", null);
            f.P04Emisor(StandInComun.Rfc, "ESCUELA KEMPER URGATE", "601", null);
            f.P05Receptor("XAXX010101000", "PUBLICO EN GENERAL", "06000", null, null, "616", "S01");
            string id = f.P06Concepto("01010101", "P1", 1m, "H87", "Pieza", "Producto", 100m, 100m, 0m, "02");
            f.P06ConceptoImpuestosTraslados(100m, "002", "Tasa", 0.16m, 16m, id);
            f.P07ImpuestosCrearResumenPorConceptos();
            f.P071OpcionalTotalizar();
            f.P08GenerarCadenaOriginal();
            f.P09GenerarSelloDigital();
            var r = f.P10TimbrarCfdi(true, "servicio", "ref");
            Assert.True(r.Success, r.ErrorMessages);
            return f.ResumenCfdi.TimbreFiscalDigital.UUID;
        }

        [Fact]
        public void CancelaYElEstatusYElXmlLoDicen()
        {
            string uuid = Timbrar40();
            dynamic c = StandInComun.Crear("MeltaRio.FachadaCancelarCOM");
            Assert.True(c.P00Setup(StandInComun.Cer, StandInComun.Key, StandInComun.Clave), c.ErrorMessage);
            dynamic r = c.Cancelar("XAXX010101000", "116.00", uuid, "02", null, true);
            Assert.True(r.Success, r.MensajeError);
            Assert.Equal("201", r.Codigo);

            dynamic u = StandInComun.Crear("MeltaRio.FachadaUtileriasCOM");
            dynamic e = u.ConsultaEstatus(StandInComun.Rfc, "XAXX010101000", uuid, "116");
            Assert.Equal("Cancelado", e.Estado);
            string ruta = Path.Combine(Path.GetTempPath(), uuid + ".xml");
            u.GetDocumentoXml(StandInComun.Rfc, "XAXX010101000", uuid, ruta);
            Assert.Contains(uuid, File.ReadAllText(ruta, Encoding.UTF8), StringComparison.OrdinalIgnoreCase);
            File.Delete(ruta);
        }

        [Fact]
        public void LlaveQueNoEsParejaDetieneElSetup()
        {
            dynamic c = StandInComun.Crear("MeltaRio.FachadaCancelarCOM");
            Assert.False(c.P00Setup(StandInComun.Cer, Path.Combine(StandInComun.Certs, "fiel.key"), StandInComun.Clave));
            Assert.NotNull(c.ErrorMessage);
        }
    }
}
