using System;
using Xunit;

namespace Tests.Cancel
{
    // The distributor panel (HTTP/XML and SOAP) and the PAC account utilities that 007 offers, against the stand-in.
    public class PanelTests
    {
        private static string NuevoRfc()
        {
            return "CLI" + new Random().Next(100000, 999999) + "AB1";
        }

        [Fact]
        public void ClienteNuevoTimbresAgregadosYRestantes()
        {
            var u = StandInComun.Url;
            var p = new QuasaRo.Panel.FachadaPanel();
            string apiKey = p.GetApiKey(StandInComun.Rfc, "distribuidor", StandInComun.Clave), rfc = NuevoRfc();
            Distribuidor().Timbres = 15;
            p.AltaCliente(StandInComun.Rfc, apiKey, rfc, "CLIENTE SA DE CV", null, 10); // no e-mail: its null comes back in the answer
            p.AgregarTimbres(StandInComun.Rfc, apiKey, rfc, 5);
            Assert.Equal("15", p.ConsultaTimbresRestantes(StandInComun.Rfc, apiKey, rfc));

            // The distributor's stamps are spent: more are refused.
            var e = Assert.ThrowsAny<Exception>(() => p.AgregarTimbres(StandInComun.Rfc, apiKey, rfc, 1));
            Assert.Contains("timbres suficientes", e.Message);
        }

        // The stand-in distributor's balance, which only a test may set (the stand-in sells no stamps).
        private static StandIn.CuentaPac Distribuidor()
        {
            return StandIn.CuentasPac.Buscar(c => c.Rfc == StandInComun.Rfc);
        }

        [Fact]
        public void ContrasenaIncorrectaSeRechaza()
        {
            var u = StandInComun.Url;
            var e = Assert.ThrowsAny<Exception>(() => new QuasaRo.Panel.FachadaPanel().GetApiKey(StandInComun.Rfc, "distribuidor", "otra"));
            Assert.Contains("incorrectos", e.Message);
        }

        // Stamps added through the SOAP panel show in the plan that QuaviRix's utilities read.
        [Fact]
        public void TimbresPorSoapSeVenEnLasUtileriasDe007()
        {
            var u = StandInComun.Url;
            var p = new QuasaRo.Panel.FachadaPanel();
            string apiKey = p.GetApiKey(StandInComun.Rfc, "distribuidor", StandInComun.Clave), rfc = NuevoRfc();
            Distribuidor().Timbres = 4;
            p.AltaCliente(StandInComun.Rfc, apiKey, rfc, "CLIENTE SA DE CV", "cliente@example.com", 1);

            Assert.Equal("True, ", QuasaRo.WebServices.PanelControl.FachadaPanel.PanelAgregarTimbres(StandInComun.Rfc, StandInComun.Clave, rfc, 3));
            dynamic w = StandInComun.Crear("QuaviRix.WebServices.Utilerias.FachadaUtileriasWs");
            Assert.True(w.ExisteRfc(rfc));
            Assert.Equal("2|4", w.GetIdPlanTimbresRestantes(rfc));
            Assert.StartsWith("False, ", QuasaRo.WebServices.PanelControl.FachadaPanel.PanelAgregarTimbres(StandInComun.Rfc, "otra", rfc, 3));
        }
    }
}
