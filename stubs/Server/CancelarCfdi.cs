// Stands in for the cancellation queries service (SOAP, /WsCancelarCfdi.asmx): the SAT status of a CFDI, its related
// CFDI, the receiver's pending cancellation requests and the receiver's answer, from CancelacionSat. The operations
// signed with a CSD check it, its key and password first (a SOAP fault when they fail).
using System;
using System.Linq;
using System.Net;
using System.Xml;

namespace StandIn
{
    public class CancelarCfdi : IServicio
    {
        public string Ruta => "/WsCancelarCfdi.asmx";

        public void Atender(HttpListenerContext ctx)
        {
            var op = Soap.Operacion(ctx);
            string rfc = Soap.Valor(op, "rfcReceptor"), uuid = Soap.Valor(op, "uuid");
            if (op.LocalName == "ConsultarEstatus33")
            {
                var e = CancelacionSat.Estatus(Soap.Valor(op, "rfcEmisor"), rfc, Soap.Valor(op, "totalCfdi"), uuid);
                Soap.Responder(ctx, op, Soap.E("CodigoEstatus", e[0]) + Soap.E("EsCancelable", e[2]) + Soap.E("Estado", e[1]) + Soap.E("EstatusCancelacion", e[3]));
                return;
            }
            string error = Credenciales.Validar(Soap.Bytes(op, "cerFile"), Soap.Bytes(op, "keyFile"), Soap.Valor(op, "keyPassword"), out string rfcCer);
            if (error == null && !string.Equals(rfcCer, rfc, StringComparison.OrdinalIgnoreCase)) error = "El certificado no corresponde al RFC " + rfc + ".";
            if (error != null)
            {
                Soap.Falla(ctx, error);
                return;
            }
            switch (op.LocalName)
            {
                case "ConsultarDocumentosRelacionados33":
                    string resultado = CancelacionSat.Relacionados(rfc, uuid, out var hijos, out var padres);
                    Func<CfdiAlmacenado, string> doc = c => "<DocumentosRelacionados>" + Soap.E("RfcEmisor", c.RfcEmisor) + Soap.E("RfcReceptor", c.RfcReceptor)
                        + Soap.E("Uuid", c.Uuid.ToString().ToUpperInvariant()) + "</DocumentosRelacionados>";
                    Soap.Responder(ctx, op, Soap.E("Resultado", resultado) + "<Hijos>" + string.Concat(hijos.Select(doc)) + "</Hijos><Padres>" + string.Concat(padres.Select(doc)) + "</Padres>");
                    break;
                case "ConsultarPeticionesPendientes33":
                    var uuids = CancelacionSat.Pendientes(rfc);
                    Soap.Responder(ctx, op, uuids.Count > 0
                        ? Soap.E("Codigo", "1100") + Soap.E("Descripcion", "Se obtuvieron las peticiones pendientes.") + "<Uuids>" + string.Concat(uuids.Select(u => Soap.E("string", u))) + "</Uuids>"
                        : Soap.E("Codigo", "1101") + Soap.E("Descripcion", "No existen peticiones de cancelación en espera de respuesta para el receptor."));
                    break;
                case "ProcesarRespuesta33":
                    string respuesta = Soap.Valor(op, "respuesta");
                    var r = respuesta == "1" || respuesta == "0" ? CancelacionSat.Responder(rfc, uuid, respuesta == "1")
                        : new[] { "1004", "La respuesta debe ser 1 (aceptar) o 0 (rechazar)." };
                    Soap.Responder(ctx, op, "<Folios><ProcesarRespuestaFolios>" + Soap.E("Codigo", r[0]) + Soap.E("Mensaje", r[1]) + Soap.E("Uuid", uuid) + "</ProcesarRespuestaFolios></Folios>");
                    break;
                default: Soap.Falla(ctx, "Operación no disponible: " + op.LocalName); break;
            }
        }
    }
}
