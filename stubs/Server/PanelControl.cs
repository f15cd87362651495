// Stands in for the distributor panel over SOAP (/WsPanelControl.asmx): PanelAgregarTimbres, with the distributor's
// RFC and password, over CuentasPac.
using System;
using System.Net;

namespace StandIn
{
    public class PanelControl : IServicio
    {
        public string Ruta => "/WsPanelControl.asmx";

        public void Atender(HttpListenerContext ctx)
        {
            var op = Soap.Operacion(ctx);
            if (op.LocalName != "PanelAgregarTimbres") { Soap.Falla(ctx, "Operación no disponible: " + op.LocalName); return; }
            string rfc = Soap.Valor(op, "rfcDistribuidor"), pwd = Soap.Valor(op, "pwdDistribuidor"), error = null;
            var distribuidor = CuentasPac.Buscar(c => c.Login != null && c.Rfc == rfc && c.Password == pwd);
            try
            {
                if (distribuidor == null) error = "RFC o contraseña del distribuidor incorrectos.";
                else CuentasPac.AgregarTimbres(distribuidor, Soap.Valor(op, "rfcCliente"), int.Parse(Soap.Valor(op, "numeroTimbres") ?? "0"));
            }
            catch (Exception ex) when (ex is ArgumentException || ex is FormatException) { error = ex.Message; }
            Soap.Responder(ctx, op, Soap.E("MensajeError", error) + Soap.E("Resultado", error == null));
        }
    }
}
