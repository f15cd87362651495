using System;
using System.Linq;
using Xunit;

namespace Tests.Cancel
{
    // Zendanex tickets through QuaviRix.FachadaZendanexSdk, as a COM caller, against the stand-in API.
    public class TicketsTests
    {
        [Fact]
        public void TicketConDosConceptosSeGuardaYSeLista()
        {
            var u = StandInComun.Url;
            dynamic z = StandInComun.Crear("QuaviRix.FachadaZendanexSdk");
            z.IniciarSesion("cajero", StandInComun.Clave, null);
            z.CrearNuevoTicket("", "01");
            z.AgregarConcepto("2", "50.00", "100.00", "0", "P1", "Producto uno", "Pieza", "H87", "01010101", "0.16", "16.00", false, "0", "0");
            z.AgregarConcepto("1", "200.00", "200.00", "0", "P2", "Producto dos", "Pieza", "H87", "01010101", "0.16", "32.00", false, "0.08", "16.00");
            string id = z.GuardarTicket();

            var hoy = DateTime.Today;
            string[] lista = z.GetTickets(hoy.Year, hoy.Month, hoy.Day, hoy.Year, hoy.Month, hoy.Day, false);
            string linea = lista.Single(l => l.StartsWith("IdTicket: " + id));
            Assert.Contains("Total: 364", linea); // 300 + IVA 48 + IEPS 16
        }

        [Fact]
        public void ContrasenaIncorrectaSeRechaza()
        {
            var u = StandInComun.Url;
            dynamic z = StandInComun.Crear("QuaviRix.FachadaZendanexSdk");
            Exception e = Assert.ThrowsAny<Exception>(() => { z.IniciarSesion("cajero", "otra", null); });
            Assert.Contains("incorrectos", e.Message);
        }
    }
}
