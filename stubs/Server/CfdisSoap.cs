// Stands in for the vendor's "Cfdis.Soap" service (SOAP, /CfdiSoapService.svc): cancellation with motive and
// substitute folio after checking the CSD, key and password (CancelacionSat); the SAT status of a CFDI; the XML of
// a CFDI it keeps (AlmacenCfdi); the PAC accounts (CuentasPac); the SAT's LCO, here the RFCs that issued CFDI.
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;

namespace StandIn
{
    public class CfdisSoap : IServicio
    {
        public string Ruta => "/CfdiSoapService.svc";

        const string A = " xmlns:a=\"http://schemas.datacontract.org/2004/07/Cfdis.Soap\"";
        const string Nil = " xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:nil=\"true\"";

        public void Atender(HttpListenerContext ctx)
        {
            var op = Soap.Operacion(ctx);
            switch (op.LocalName)
            {
                case "Cancelar": Cancelar(ctx, op); break;
                case "ConsultarEstatusCancelacion":
                    var e = CancelacionSat.Estatus(Soap.Valor(op, "rfcEmisor"), Soap.Valor(op, "rfcReceptor"), Soap.Valor(op, "total"), Soap.Valor(op, "uuid"));
                    Soap.Responder(ctx, op, Soap.E("CodigoEstatus", e[0], "a:") + Soap.E("EsCancelable", e[2], "a:") + Soap.E("Estado", e[1], "a:")
                        + Soap.E("EstatusCancelacion", e[3], "a:") + Soap.E("Success", true, "a:"), A);
                    break;
                case "GetDocumentoXml":
                    var c = CancelacionSat.Buscar(Soap.Valor(op, "uuid"));
                    if (c == null || c.RfcEmisor != Soap.Valor(op, "rfcEmisor") || c.RfcReceptor != Soap.Valor(op, "rfcReceptor"))
                        Soap.Responder(ctx, op, "", Nil);
                    else Soap.Responder(ctx, op, Convert.ToBase64String(Encoding.UTF8.GetBytes(c.Xml)));
                    break;
                case "ExisteRfc": Soap.Responder(ctx, op, CuentasPac.Existe(Soap.Valor(op, "rfc")) ? "true" : "false"); break;
                case "GetIdPlanTimbresRestantes":
                    string plan = CuentasPac.PlanTimbres(Soap.Valor(op, "rfc"));
                    Soap.Responder(ctx, op, System.Security.SecurityElement.Escape(plan ?? ""), plan == null ? Nil : "");
                    break;
                case "LCORfcValido":
                    string rfc = Soap.Valor(op, "rfc");
                    Soap.Responder(ctx, op, AlmacenCfdi.Buscar(x => string.Equals(x.RfcEmisor, rfc, StringComparison.OrdinalIgnoreCase)).Any() ? "true" : "false");
                    break;
                default: Soap.Falla(ctx, "Operación no disponible: " + op.LocalName); break;
            }
        }

        private static void Cancelar(HttpListenerContext ctx, XmlElement op)
        {
            string rfcEmisor = Soap.Valor(op, "RfcEmisor"), uuid = Soap.Valor(op, "Uuid"), error, rfc, acuse = null;
            string[] r = null;
            try
            {
                error = Credenciales.Validar(Soap.Bytes(op, "Base64CerFile"), Soap.Bytes(op, "Base64KeyFile"), Soap.Valor(op, "KeyPassword"), out rfc);
                if (error == null && !string.Equals(rfc, rfcEmisor, StringComparison.OrdinalIgnoreCase)) error = "El certificado no corresponde al RFC emisor " + rfcEmisor + ".";
                if (error == null) r = CancelacionSat.Cancelar(rfc, uuid, Soap.Valor(op, "MotivoCancelacion"), Soap.Valor(op, "FolioFiscalSustituye"), out acuse);
            }
            catch (ArgumentException ex) { error = ex.Message; }
            catch (FormatException) { error = "El certificado o la llave no están en base64."; }
            Soap.Responder(ctx, op, error != null ? Soap.E("MensajeError", error, "a:") + Soap.E("Success", false, "a:")
                : Soap.E("AcuseCancelacion", acuse, "a:") + Soap.E("Codigo", r[0], "a:") + Soap.E("Mensaje", r[1], "a:") + Soap.E("Success", true, "a:") + Soap.E("Uuid", uuid, "a:"), A);
        }
    }
}
