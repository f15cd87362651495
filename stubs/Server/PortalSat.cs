// Stands in for the SAT portal of CFDI (login with FIEL or CIEC, search of issued/received CFDI, downloads of XML,
// printed form, cancellation receipts, metadata requests and their packages), serving the CFDI in AlmacenCfdi.
// The CIEC of each RFC: PortalSat.Ciec (tests), or the environment variable STANDIN_CIEC="RFC=clave;RFC2=clave2".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace StandIn
{
    public class PortalSat : IServicio
    {
        public string Ruta => "/portalcfdi/";

        public static readonly Dictionary<string, string> Ciec = (Environment.GetEnvironmentVariable("STANDIN_CIEC") ?? "")
            .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split('='))
            .ToDictionary(p => p[0].Trim().ToUpper(), p => p[1]);

        class Sesion
        {
            public string Id, Rfc, Pendiente, Token, Reto, Estado;
            public readonly Dictionary<string, List<CfdiAlmacenado>> Busquedas = new Dictionary<string, List<CfdiAlmacenado>>();
        }

        class Paquete
        {
            public string Folio, Rfc;
            public DateTime Fecha;
            public List<CfdiAlmacenado> Cfdis;
        }

        private readonly Dictionary<string, Sesion> sesiones = new Dictionary<string, Sesion>();
        private readonly List<Paquete> paquetes = new List<Paquete>();

        public void Atender(HttpListenerContext ctx)
        {
            string pagina = ctx.Request.Url.AbsolutePath.Substring(Ruta.Length);
            var campos = ctx.Request.HttpMethod == "POST" && !(ctx.Request.ContentType ?? "").StartsWith("application/json")
                ? HttpUtility.ParseQueryString(Servidor.LeerCuerpo(ctx)) : null;
            Sesion s = ObtenerSesion(ctx);
            lock (s)
            {
                if (pagina == "login/fiel") LoginFiel(ctx, s, campos);
                else if (pagina == "login/ciec") LoginCiec(ctx, s, campos);
                else if (pagina == "" || pagina == "default.aspx") Inicio(ctx, s, campos);
                else if (s.Rfc == null) Servidor.Responder(ctx, 403, "text/html", "<html><body><span id=\"spnMsg\">Sesión no iniciada</span></body></html>");
                else if (pagina == "logout.aspx") { lock (sesiones) sesiones.Remove(s.Id); s.Rfc = null; Servidor.Responder(ctx, 200, "text/html", "<html><body>Sesión cerrada</body></html>"); }
                else if (pagina == "ConsultaReceptor.aspx" || pagina == "ConsultaEmisor.aspx") Consulta(ctx, s, campos, pagina == "ConsultaReceptor.aspx");
                else if (pagina.EndsWith(".aspx/Buscar")) SolicitarMetadata(ctx, s);
                else if (pagina == "ConsultaDescargaMasiva.aspx") Descargas(ctx, s, campos);
                else if (pagina == "RecuperaCfdi.aspx" || pagina == "RepresentacionImpresa.aspx" || pagina == "AcuseCancelacion.aspx") Archivo(ctx, s, pagina);
                else Servidor.Responder(ctx, 404, "text/plain", "no page " + pagina);
            }
        }

        private Sesion ObtenerSesion(HttpListenerContext ctx)
        {
            string id = ctx.Request.Cookies["ASP.NET_SessionId"]?.Value;
            lock (sesiones)
            {
                if (id != null && sesiones.TryGetValue(id, out Sesion s)) return s;
                id = Guid.NewGuid().ToString("N");
                ctx.Response.Headers.Add("Set-Cookie", "ASP.NET_SessionId=" + id + "; path=/");
                return sesiones[id] = new Sesion { Id = id };
            }
        }

        private static string Formulario(string nombre, string accion, IDictionary<string, string> campos, string cuerpo = "")
        {
            return "<form method=\"post\" name=\"" + nombre + "\" id=\"" + nombre + "\" action=\"" + accion + "\">"
                + string.Concat(campos.Select(c => "<input type=\"hidden\" name=\"" + c.Key + "\" id=\"" + c.Key.Replace('$', '_') + "\" value=\"" + HttpUtility.HtmlAttributeEncode(c.Value) + "\" />"))
                + cuerpo + "</form>";
        }

        private static void Html(HttpListenerContext ctx, string cuerpo)
        {
            Servidor.Responder(ctx, 200, "text/html; charset=utf-8", "<html><body>" + cuerpo + "</body></html>");
        }

        // After a login: the page whose script posts the token to the portal; a refusal follows that script as an alert.
        private static void RespuestaLogin(HttpListenerContext ctx, Sesion s, string rechazo)
        {
            var campos = new Dictionary<string, string> { { "wa", "wsignin1.0" }, { "wresult", rechazo == null ? s.Token : "" } };
            Html(ctx, Formulario("hiddenform", "../", campos)
                + "<script>function enviar() { window.document.forms[1].submit(); }" + (rechazo ?? "") + "\n</script>");
        }

        private static void LoginFiel(HttpListenerContext ctx, Sesion s, System.Collections.Specialized.NameValueCollection campos)
        {
            if (campos == null)
            {
                s.Reto = Guid.NewGuid().ToString() + "|" + DateTime.UtcNow.Ticks;
                Html(ctx, Formulario("FORM_NAME", "fiel", new Dictionary<string, string> { { "certificado_txt", s.Reto }, { "certificado", "" }, { "firma", "" } }));
                return;
            }
            string rechazo = null;
            try
            {
                var cert = new X509Certificate2(Convert.FromBase64String(campos["certificado"]));
                var rsa = (RSA)cert.PublicKey.Key;
                if (s.Reto == null || campos["certificado_txt"] != s.Reto || !rsa.VerifyData(Encoding.UTF8.GetBytes(s.Reto), Convert.FromBase64String(campos["firma"]), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1))
                    rechazo = "La firma no corresponde al certificado.";
                else if (DateTime.Now < cert.NotBefore || DateTime.Now > cert.NotAfter)
                    rechazo = "El certificado no está vigente.";
                else if (cert.Subject.Contains("OU="))
                    rechazo = "El certificado no es una FIEL.";
                else
                    s.Pendiente = Rfc(cert);
            }
            catch (FormatException) { rechazo = "El certificado no es válido."; }
            catch (CryptographicException) { rechazo = "El certificado no es válido."; }
            s.Reto = null;
            if (rechazo == null) s.Token = Guid.NewGuid().ToString("N");
            RespuestaLogin(ctx, s, rechazo);
        }

        // RFC of the holder: the first value of the subject's x500UniqueIdentifier (OID 2.5.4.45), "RFC / RFC representante".
        public static string Rfc(X509Certificate2 cert)
        {
            var m = Regex.Match(cert.Subject, @"(?:OID\.2\.5\.4\.45|x500UniqueIdentifier)=""?([A-ZÑ&0-9]{12,13})");
            return m.Groups[1].Value;
        }

        private static void LoginCiec(HttpListenerContext ctx, Sesion s, System.Collections.Specialized.NameValueCollection campos)
        {
            if (campos == null)
            {
                Html(ctx, Formulario("IDPLogin", "ciec", new Dictionary<string, string> { { "option", "credential" }, { "Ecom_User_ID", "" }, { "Ecom_Password", "" } }));
                return;
            }
            string rfc = (campos["Ecom_User_ID"] ?? "").ToUpper();
            bool valida = Ciec.TryGetValue(rfc, out string clave) && clave == campos["Ecom_Password"];
            if (valida) { s.Pendiente = rfc; s.Token = Guid.NewGuid().ToString("N"); }
            RespuestaLogin(ctx, s, valida ? null : "El RFC o la contraseña son incorrectos.");
        }

        private static void Inicio(HttpListenerContext ctx, Sesion s, System.Collections.Specialized.NameValueCollection campos)
        {
            if (campos != null && s.Pendiente != null && campos["wresult"] == s.Token)
            {
                s.Rfc = s.Pendiente;
                s.Pendiente = null;
            }
            if (s.Rfc == null && (campos != null || ctx.Request.QueryString["_"] != null))
            {
                Servidor.Responder(ctx, 403, "text/html", "<html><body><span id=\"spnMsg\">Sesión no iniciada</span></body></html>");
                return;
            }
            s.Estado = Guid.NewGuid().ToString("N");
            Html(ctx, s.Rfc == null ? "<a href=\"login/fiel\">Iniciar sesión</a>"
                : Formulario("aspnetForm", "./", new Dictionary<string, string> { { "__VIEWSTATE", s.Estado } }, "<span id=\"lblRfc\">" + s.Rfc + "</span>"));
        }

        private static string Delta(params string[] registros)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < registros.Length; i += 3)
                sb.Append(registros[i + 2].Length).Append('|').Append(registros[i]).Append('|').Append(registros[i + 1]).Append('|').Append(registros[i + 2]).Append('|');
            return sb.ToString();
        }

        private void Consulta(HttpListenerContext ctx, Sesion s, System.Collections.Specialized.NameValueCollection f, bool recibidos)
        {
            var estado = new Dictionary<string, string> { { "__VIEWSTATE", s.Estado }, { "__VIEWSTATEGENERATOR", recibidos ? "R" : "E" }, { "__EVENTVALIDATION", s.Estado } };
            if (f == null)
            {
                s.Estado = Guid.NewGuid().ToString("N");
                estado["__VIEWSTATE"] = estado["__EVENTVALIDATION"] = s.Estado;
                estado["ctl00$MainContent$BtnBusqueda"] = "Buscar CFDI";
                estado["ctl00$MainContent$BtnRecuperaMetadata"] = "Descargar Metadata";
                Html(ctx, Formulario("aspnetForm", "", estado));
                return;
            }
            if (f["__VIEWSTATE"] != s.Estado || f["__EVENTVALIDATION"] != s.Estado)
            {
                Servidor.Responder(ctx, 500, "text/plain", "Validación de eventos no válida");
                return;
            }
            s.Estado = estado["__VIEWSTATE"] = estado["__EVENTVALIDATION"] = Guid.NewGuid().ToString("N");
            var delta = new List<string>();
            foreach (var e in estado) delta.AddRange(new[] { "hiddenField", e.Key, e.Value });
            delta.AddRange(new[] { "hiddenField", "ctl00$MainContent$ddlSubtipoCancelacion", "-1" });
            if (f["ctl00$MainContent$BtnBusqueda"] == null)
            {
                Servidor.Responder(ctx, 200, "text/plain", Delta(delta.ToArray()));
                return;
            }

            // A search by folio fiscal leaves the dates aside.
            string rfcFiltro = f["ctl00$MainContent$FiltroAvanzado2"] ?? "", uuid = f["ctl00$MainContent$TxtUUID"] ?? "";
            DateTime desde = DateTime.MinValue, hasta = DateTime.MaxValue;
            if (uuid == "" && recibidos)
            {
                int anio = int.Parse(f["ctl00$MainContent$CldFechaInicial2$DdlAnio"]), mes = int.Parse(f["ctl00$MainContent$CldFechaInicial2$DdlMes"]);
                int dia = int.Parse(f["ctl00$MainContent$CldFechaInicial2$DdlDia"]);
                desde = new DateTime(anio, mes, dia == 0 ? 1 : dia, int.Parse(f["ctl00$MainContent$CldFechaInicial2$DdlHora"]),
                    int.Parse(f["ctl00$MainContent$CldFechaInicial2$DdlMinuto"]), int.Parse(f["ctl00$MainContent$CldFechaInicial2$DdlSegundo"]));
                hasta = new DateTime(anio, mes, dia == 0 ? DateTime.DaysInMonth(anio, mes) : dia, int.Parse(f["ctl00$MainContent$CldFechaFinal2$DdlHora"]),
                    int.Parse(f["ctl00$MainContent$CldFechaFinal2$DdlMinuto"]), int.Parse(f["ctl00$MainContent$CldFechaFinal2$DdlSegundo"]));
            }
            else if (uuid == "")
            {
                desde = Fecha(f["ctl00$MainContent$CldFechaInicial2$Calendario_DateInput"]);
                hasta = Fecha(f["ctl00$MainContent$CldFechaFinal2$Calendario_DateInput"]);
            }
            string estadoCfdi = f["ctl00$MainContent$FiltroAvanzado"] ?? "-1", tipo = f["ctl00$MainContent$DdlComprobante"] ?? "-1";
            var lista = AlmacenCfdi.Buscar(c => (recibidos ? c.RfcReceptor : c.RfcEmisor) == s.Rfc
                && (uuid != "" ? c.Uuid.ToString().Equals(uuid, StringComparison.OrdinalIgnoreCase)
                    : c.Fecha >= desde && c.Fecha <= hasta
                      && (rfcFiltro == "" || (recibidos ? c.RfcEmisor : c.RfcReceptor) == rfcFiltro.ToUpper())
                      && (estadoCfdi == "-1" || (estadoCfdi == "1") == (c.FechaCancelacion == null))
                      && (tipo == "-1" || tipo == "" || tipo == c.Tipo)));
            string id = Guid.NewGuid().ToString("N");
            s.Busquedas[id] = lista;

            var tabla = new StringBuilder("<table id=\"ctl00_MainContent_tblResult\"><tr><th>Acciones</th><th>Folio Fiscal</th><th>RFC Emisor</th><th>Nombre o Razón Social del Emisor</th><th>RFC Receptor</th><th>Nombre o Razón Social del Receptor</th><th>Fecha de Emisión</th><th>Fecha de Certificación</th><th>PAC que Certificó</th><th>Total</th><th>Efecto del Comprobante</th><th>Estatus de cancelación</th><th>Fecha de Cancelación</th><th>Estado del Comprobante</th><th>Estatus de Proceso de Cancelación</th><th>Fecha de Proceso de Cancelación</th></tr>");
            foreach (var c in lista)
            {
                string datos = c.Uuid.ToString(), cancelacion = c.FechaCancelacion?.ToString("yyyy-MM-ddTHH:mm:ss") ?? "";
                var estatus = CancelacionSat.Estatus(c.RfcEmisor, c.RfcReceptor, c.Total.ToString(CultureInfo.InvariantCulture), datos);
                tabla.Append("<tr><td><span id=\"BtnDescarga\" onclick=\"return AccionCfdi('RecuperaCfdi.aspx?Datos=" + datos + "','Recuperacion');\"></span>")
                    .Append("<span id=\"BtnRI\" onclick=\"recuperaRepresentacionImpresa('RepresentacionImpresa.aspx?Datos=" + datos + "');\"></span>")
                    .Append(c.FechaCancelacion == null ? "" : "<span id=\"BtnRecuperaAcuse\" onclick=\"AccionCfdi('AcuseCancelacion.aspx?Datos=" + datos + "','Acuse');\"></span>")
                    .Append("</td>");
                foreach (var v in new[] { c.Uuid.ToString().ToUpper(), c.RfcEmisor, c.NombreEmisor, c.RfcReceptor, c.NombreReceptor, c.Fecha.ToString("yyyy-MM-ddTHH:mm:ss"),
                    c.FechaTimbrado.ToString("yyyy-MM-ddTHH:mm:ss"), c.RfcPac, c.Total.ToString("$#,##0.00", CultureInfo.InvariantCulture), c.Efecto,
                    estatus[2], cancelacion, estatus[1], estatus[3], cancelacion })
                    tabla.Append("<td><span>").Append(HttpUtility.HtmlEncode(v)).Append("</span></td>");
                tabla.Append("</tr>");
            }
            tabla.Append("</table><input type=\"hidden\" id=\"ctl00_MainContent_hfParametrosMetadata\" value=\"")
                .Append(HttpUtility.HtmlAttributeEncode("{\"busqueda\":\"" + id + "\",\"rfc\":\"" + s.Rfc + "\",\"total\":" + lista.Count + "}")).Append("\" />");
            delta.AddRange(new[] { "updatePanel", "ctl00_MainContent_UpdatePanelResultados", tabla.ToString() });
            Servidor.Responder(ctx, 200, "text/plain", Delta(delta.ToArray()));
        }

        // The search form sends dates as "ddd MMM dd yyyy HH:mm:ss GMT-0600".
        private static DateTime Fecha(string texto)
        {
            return DateTime.ParseExact(texto.Replace(" GMT-0600", ""), "ddd MMM dd yyyy HH:mm:ss", CultureInfo.InvariantCulture);
        }

        private void SolicitarMetadata(HttpListenerContext ctx, Sesion s)
        {
            string json = Encoding.UTF8.GetString(Convert.FromBase64String(Regex.Match(Servidor.LeerCuerpo(ctx), @"""jsonmetadata""\s*:\s*""([^""]*)""").Groups[1].Value));
            string id = Regex.Match(json, @"""busqueda""\s*:\s*""([^""]*)""").Groups[1].Value;
            if (!s.Busquedas.TryGetValue(id, out List<CfdiAlmacenado> lista))
            {
                Servidor.Responder(ctx, 200, "application/json", "{\"d\":{\"metadata\":Error La consulta no existe o ha expirado}}");
                return;
            }
            var p = new Paquete { Folio = Guid.NewGuid().ToString().ToUpper(), Rfc = s.Rfc, Fecha = DateTime.Now, Cfdis = lista };
            lock (paquetes) paquetes.Add(p);
            Servidor.Responder(ctx, 200, "application/json", "{\"d\":{\"metadata\":[{\"Folio\":\"" + p.Folio + "\",\"Mensaje\":\"Solicitud de descarga registrada\"}]}}");
        }

        private void Descargas(HttpListenerContext ctx, Sesion s, System.Collections.Specialized.NameValueCollection f)
        {
            List<Paquete> propios;
            lock (paquetes) propios = paquetes.Where(p => p.Rfc == s.Rfc).ToList();
            if (f != null)
            {
                var p = propios.FirstOrDefault(x => x.Folio == f["ctl00$MainContent$hfFolio"]);
                if (p == null) { Servidor.Responder(ctx, 404, "text/plain", "Solicitud de descarga no encontrada"); return; }
                Servidor.Responder(ctx, 200, "application/zip", AlmacenCfdi.Zip(new[] { new KeyValuePair<string, string>(p.Folio + ".txt", AlmacenCfdi.Metadata(p.Cfdis)) }));
                return;
            }
            s.Estado = Guid.NewGuid().ToString("N");
            var tabla = "<table id=\"ctl00_MainContent_tblDescargas\"><tr><th>Folio</th><th>RFC</th><th>Tipo</th><th>Documentos</th><th>Fecha</th></tr>"
                + string.Concat(propios.Select(p => "<tr><td>" + p.Folio + "</td><td>" + p.Rfc + "</td><td>Metadata</td><td>" + p.Cfdis.Count + "</td><td>" + p.Fecha.ToString("yyyy-MM-ddTHH:mm:ss") + "</td></tr>"))
                + "</table>";
            Html(ctx, Formulario("aspnetForm", "", new Dictionary<string, string> { { "__VIEWSTATE", s.Estado } }, tabla));
        }

        private static void Archivo(HttpListenerContext ctx, Sesion s, string pagina)
        {
            Guid.TryParse(ctx.Request.QueryString["Datos"], out Guid uuid);
            var c = AlmacenCfdi.Buscar(x => x.Uuid == uuid && (x.RfcEmisor == s.Rfc || x.RfcReceptor == s.Rfc)).FirstOrDefault();
            if (c == null || (pagina == "AcuseCancelacion.aspx" && c.FechaCancelacion == null))
                Servidor.Responder(ctx, 404, "text/html", "<html><body><span id=\"spnMsg\">No se encontró el comprobante solicitado.</span></body></html>");
            else if (pagina == "RecuperaCfdi.aspx")
                Servidor.Responder(ctx, 200, "text/xml", c.Xml);
            else if (pagina == "AcuseCancelacion.aspx")
                Servidor.Responder(ctx, 200, "text/xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?><Acuse Fecha=\"" + c.FechaCancelacion.Value.ToString("yyyy-MM-ddTHH:mm:ss")
                    + "\" RfcEmisor=\"" + c.RfcEmisor + "\"><Folios><UUID>" + c.Uuid.ToString().ToUpper() + "</UUID><EstatusUUID>201</EstatusUUID></Folios></Acuse>");
            else
                Servidor.Responder(ctx, 200, "application/pdf", MotorReportes.Pdf(new List<string> { "Folio fiscal: " + c.Uuid.ToString().ToUpper(), "Emisor: " + c.RfcEmisor + " " + c.NombreEmisor,
                    "Receptor: " + c.RfcReceptor + " " + c.NombreReceptor, "Fecha: " + c.Fecha.ToString("yyyy-MM-ddTHH:mm:ss"), "Total: " + c.Total.ToString("0.00", CultureInfo.InvariantCulture) }));
        }
    }
}
