using System;
using System.IO;
using Xunit;

namespace Tests.Cancel
{
    // Cancellation of CFDI 3.3 and the SAT cancellation queries through QuaviRix.FachadaCancelacionCfdi33, as a COM caller.
    public class CancelacionCfdi33Tests
    {
        private static readonly string Cer = StandInComun.Cer, Key = StandInComun.Key;

        [Fact]
        public void CancelaYLuegoElEstatusYUnaSegundaCancelacionLoDicen()
        {
            string uuid = StandInCancel.Timbrar33("XAXX010101000");
            dynamic f = StandInComun.Crear("QuaviRix.FachadaCancelacionCfdi33");

            dynamic r = f.CancelarCfdi33("XAXX010101000", "1060.00", uuid, "02", null, Cer, Key, StandInComun.Clave, true);
            Assert.True(r.OperacionExitosa, r.MensajeError);
            Assert.Equal("201", r.Folios[0].Codigo);
            Assert.Contains(uuid.ToUpperInvariant(), r.AcuseCancelacion);

            dynamic e = f.ConsultarEstatus33(StandInComun.Rfc, "XAXX010101000", "1060.00", uuid, true);
            Assert.Equal("Cancelado", e.Estado);
            Assert.Equal("Cancelado sin aceptación", e.EstatusCancelacion);

            r = f.CancelarCfdi33("XAXX010101000", "1060.00", uuid, "02", null, Cer, Key, StandInComun.Clave, true);
            Assert.Equal("202", r.Folios[0].Codigo);
        }

        [Fact]
        public void UnUuidNoTimbradoYUnaContrasenaIncorrectaSeContestanComoTales()
        {
            var u = StandInComun.Url;
            dynamic f = StandInComun.Crear("QuaviRix.FachadaCancelacionCfdi33");
            string uuid = Guid.NewGuid().ToString();
            dynamic r = f.CancelarCfdi33("XAXX010101000", "10.00", uuid, "02", null, Cer, Key, StandInComun.Clave, true);
            Assert.Equal("205", r.Folios[0].Codigo);
            Assert.Equal("No Encontrado", f.ConsultarEstatus33(StandInComun.Rfc, "XAXX010101000", "10.00", uuid, true).Estado);

            r = f.CancelarCfdi33("XAXX010101000", "10.00", uuid, "02", null, Cer, Key, "otra", true);
            Assert.False(r.OperacionExitosa);
            Assert.Contains("contraseña", r.MensajeError);
        }

        // The "llave de uso" (PFX) overload: the key taken out of the PFX goes with the PFX's password; a wrong one is refused with its reason.
        [Fact]
        public void CancelaConLaLlaveDeUsoPfx()
        {
            string uuid = StandInCancel.Timbrar33("XAXX010101000");
            byte[] pfx = new QuasaRo.Utilerias.SelloDigital.SelloDigital().GenerarLlaveUso(File.ReadAllBytes(Cer), File.ReadAllBytes(Key), StandInComun.Clave, null);
            var r = new QuasaRo.FachadaCancelacionCfdi33().CancelarCfdi33("XAXX010101000", "1060.00", uuid, "02", null, pfx, StandInComun.Clave, true);
            Assert.True(r.OperacionExitosa, r.MensajeError);
            Assert.Equal("201", r.Folios[0].Codigo);

            // A wrong password comes back as the PKCS#12 refusal.
            var ex = Assert.ThrowsAny<Exception>(() => new QuasaRo.FachadaCancelacionCfdi33().CancelarCfdi33("XAXX010101000", "1060.00", uuid, "02", null, pfx, "otra", true));
            Assert.Contains("wrong password", ex.Message);
        }

        // A CFDI to the test RFC itself needs its acceptance: pending until the receiver accepts; a CFDI that
        // another one relates to is not cancelable, and both show as related.
        [Fact]
        public void ElReceptorVeLaPeticionPendienteYLaAcepta()
        {
            string uuid = StandInCancel.Timbrar33(StandInComun.Rfc);
            string hijo = StandInCancel.Timbrar33(StandInComun.Rfc, "01", uuid);
            dynamic f = StandInComun.Crear("QuaviRix.FachadaCancelacionCfdi33");

            dynamic rel = f.ConsultarDocumentosRelacionados33(uuid, Cer, Key, StandInComun.Clave, true);
            Assert.StartsWith("2000", rel.Resultado);
            Assert.Equal(hijo.ToUpperInvariant(), rel.Padres[0].Uuid);
            Assert.Equal("204", f.CancelarCfdi33(StandInComun.Rfc, "1060.00", uuid, "02", null, Cer, Key, StandInComun.Clave, true).Folios[0].Codigo);

            Assert.Equal("201", f.CancelarCfdi33(StandInComun.Rfc, "1060.00", hijo, "02", null, Cer, Key, StandInComun.Clave, true).Folios[0].Codigo);
            Assert.Equal("En proceso", f.ConsultarEstatus33(StandInComun.Rfc, StandInComun.Rfc, "1060.00", hijo, true).EstatusCancelacion);
            dynamic p = f.ConsultarPeticionesPendientes33(Cer, Key, StandInComun.Clave, true);
            Assert.Equal("1100", p.Codigo);
            Assert.Contains(hijo.ToUpperInvariant(), (string[])p.Uuids);

            dynamic pr = f.ProcesarRespuesta33(hijo, StandInComun.Rfc, "1060.00", "1", Cer, Key, StandInComun.Clave, true);
            Assert.Equal("1000", pr.Folios[0].Codigo);
            dynamic e = f.ConsultarEstatus33(StandInComun.Rfc, StandInComun.Rfc, "1060.00", hijo, true);
            Assert.Equal("Cancelado", e.Estado);
            Assert.Equal("Cancelado con aceptación", e.EstatusCancelacion);
        }
    }
}
