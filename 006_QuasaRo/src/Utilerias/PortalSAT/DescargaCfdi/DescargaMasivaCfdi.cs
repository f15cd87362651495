/*
 * Drives the SAT web portal as a browser would. A login method walks the portal's chain of pages,
 * using either the FIEL certificate and key or an RFC with its CIEC password, and posts the hidden
 * fields each page returns to the next one. Search and download methods then reuse the same
 * SatHttpClient. Searches post the query page's form twice, the second time with fields the filter
 * derives from the first answer, and parse the result into ComprobanteModel items. Downloads check
 * that the bytes look like XML or PDF. ValidarVentanaTiempo re-requests the start page once enough
 * server time has passed since the last renewal.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using QuasaRo.Utilerias.PortalSAT.DescargaCfdi.Filters;
using QuasaRo.Utilerias.PortalSAT.DescargaCfdi.Models;

namespace QuasaRo.Utilerias.PortalSAT.DescargaCfdi
{
    public class DescargaMasivaCfdi
    {
        /// <summary>
        /// A single client is shared by every method; login and all later searches and downloads go
        /// through this one instance.
        /// </summary>
        SatHttpClient conector;
        /// <summary>
        /// Server time of the last renewal request. It is null until the first ValidarVentanaTiempo
        /// call, so that first call always renews.
        /// </summary>
        int? tiempoEjecucion;
        
        public DescargaMasivaCfdi()
        {
            conector = new SatHttpClient();
        }

        /// <summary>
        /// Reads both files whole and passes their bytes to the byte-array overload.
        /// </summary>
        public void IniciarSesionFiel(string pathCer, string pathKey, string passwordKey)
        {
            byte[] cer = File.ReadAllBytes(pathCer);
            byte[] key = File.ReadAllBytes(pathKey);
            IniciarSesionFiel(cer, key, passwordKey);
        }

        public void IniciarSesionFiel(byte[] cer, byte[] key, string passwordKey)
        {
            var res = conector.Solicitud(SatPortal.UrlInicio);
            if (res.GetStatusCode() != HttpStatusCode.OK)
                throw new Exception("El servidor no encuentra disponible la página de interactiva del portal");

            // Fetches the FIEL login page; its form named FORM_NAME carries the certificado_txt
            // value the signature is built from.
            res = conector.Solicitud(SatPortal.UrlLogin, new Dictionary<string, string>(), null, "formEfirma", "buzon");
            if (res.GetStatusCode() != HttpStatusCode.OK)
                throw new Exception("El servidor no encuentra disponible la página de autenticación de contribuyentes con FIEL");

            var frm = SatPortal.ObtenerFormularios(res.GetContentText(), "FORM_NAME")[0];
            var dict = SatPortal.ObtenCampos(frm);
            // Throws KeyNotFoundException if the page lacks this field.
            string certificado = dict["certificado_txt"];

            // The credential is built from the certificate, key, password and the page's
            // certificado_txt. Its Base64 certificate and computed signature go into the same
            // dictionary, so every other hidden field is posted back unchanged.
            var fiel = FielCredential.Desde(cer, key, passwordKey, certificado);
            dict["certificado"] = fiel.ObtenerBase64();
            dict["firma"] = fiel.CalcularFirma();

            res = conector.Solicitud(SatPortal.UrlLogin, dict, null, "formEfirma", "buzon");
            if (res.GetStatusCode() != HttpStatusCode.OK)
                throw new Exception("El servidor no encuentra disponible la página de autenticación de contribuyentes con FIEL");

            // The first form's fields are read before the alert check so they can be forwarded in
            // the next step.
            dict = SatPortal.ObtenCampos(SatPortal.ObtenerFormularios(res.GetContentText(), null)[0]);
            // A refused login shows up as text right after the script that submits forms[1],
            // following one whitespace and a closing brace; that text becomes the exception
            // message. Regex.Match never returns null, so with no alert Value is empty and the
            // flow continues.
            var reAlerta = Regex.Match(res.GetContentText(), @"(?<=window.document.forms\[1\].submit\(\);\s})\w.*");
            if (!string.IsNullOrEmpty(reAlerta?.Value))
                throw new Exception(reAlerta.Value);

            // Two posts to the start page each forward the first form of the previous reply, then
            // a last request goes without fields; any non-OK status aborts the login.
            res = conector.Solicitud(SatPortal.UrlInicio, dict, null, "formEfirma", "buzon");
            if (res.GetStatusCode() != HttpStatusCode.OK)
                throw new Exception("El servidor no encuentra disponible la página de recepción y emisión de comprobantes");

            dict = SatPortal.ObtenCampos(SatPortal.ObtenerFormularios(res.GetContentText(), null)[0]);
            res = conector.Solicitud(SatPortal.UrlInicio, dict, null, "formEfirma", "buzon");
            if (res.GetStatusCode() != HttpStatusCode.OK)
                throw new Exception("El servidor no encuentra disponible la página de recepción y emisión de comprobantes");

            res = conector.Solicitud(SatPortal.UrlInicio, null, null, "formEfirma", "buzon");
            if (res.GetStatusCode() != HttpStatusCode.OK)
                throw new Exception("El servidor no encuentra disponible la página de recepción y emisión de comprobantes");
        }

        public void IniciarSesionCiec(string rfc, string ciec)
        {
            var res = conector.Solicitud(SatPortal.UrlInicio);
            if (res.GetStatusCode() != HttpStatusCode.OK)
                throw new Exception("El servidor no encuentra disponible la página de interactiva del portal");

            // The first request only fetches the login form to read its hidden values.
            res = conector.Solicitud(SatPortal.UrlLoginCiec, new Dictionary<string, string>(), null, "formEfirma", "buzon");
            if (res.GetStatusCode() != HttpStatusCode.OK)
                throw new Exception("El servidor no encuentra disponible la página de autenticación de contribuyentes con CIEC");

            // The IDPLogin form supplies the hidden values; only the user ID and password fields
            // are overwritten.
            var dict = SatPortal.ObtenCampos(SatPortal.ObtenerFormularios(res.GetContentText(), "IDPLogin")[0]);
            dict["Ecom_User_ID"] = rfc;
            dict["Ecom_Password"] = ciec;

            res = conector.Solicitud(SatPortal.UrlLoginCiec, dict, null, "formEfirma", "buzon");
            if (res.GetStatusCode() != HttpStatusCode.OK)
                throw new Exception("El servidor no encuentra disponible la página de autenticación de contribuyentes con CIEC");

            // As with the FIEL, an alert after the script that submits forms[1] is the refusal.
            dict = SatPortal.ObtenCampos(SatPortal.ObtenerFormularios(res.GetContentText(), null)[0]);
            var reAlerta = Regex.Match(res.GetContentText(), @"(?<=window.document.forms\[1\].submit\(\);\s})\w.*");
            if (!string.IsNullOrEmpty(reAlerta?.Value))
                throw new Exception(reAlerta.Value);

            // Same two form-forwarding hops through the start page as the FIEL flow, without the
            // final request that carries no fields.
            res = conector.Solicitud(SatPortal.UrlInicio, dict, null, "formEfirma", "buzon");
            if (res.GetStatusCode() != HttpStatusCode.OK)
                throw new Exception("El servidor no encuentra disponible la página de recepción y emisión de comprobantes");

            dict = SatPortal.ObtenCampos(SatPortal.ObtenerFormularios(res.GetContentText(), null)[0]);
            res = conector.Solicitud(SatPortal.UrlInicio, dict, null, "formEfirma", "buzon");
            if (res.GetStatusCode() != HttpStatusCode.OK)
                throw new Exception("El servidor no encuentra disponible la página de recepción y emisión de comprobantes");
        }

        public void CerrarSesion()
        {
            // The response is neither checked nor returned.
            conector.Solicitud(SatPortal.UrlCerrarSesion);
        }

        /// <summary>
        /// Skips if the last renewal was under 55 server-time units ago; otherwise it records the
        /// time and requests the start page with _= and that time appended. For example, last 100
        /// and now 140 gives 40 &lt; 55, so nothing is sent; now 160 gives 60, so it renews and
        /// stores 160.
        /// </summary>
        private void ValidarVentanaTiempo()
        {
            var tiempo = SatPortal.TiempoServidor();
            if (tiempoEjecucion != null && tiempo - tiempoEjecucion < 55)
                return;

            // The time is stored before the request, so a failed renewal still suppresses renewals
            // for the next 55 units.
            tiempoEjecucion = tiempo;
            var res = conector.Solicitud($"{SatPortal.UrlInicio}?_={tiempo}");
            if (res.GetStatusCode() != HttpStatusCode.OK)
                throw new Exception("El servidor no se encuentra disponible la página de renovación de token");
        }

        /// <summary>
        /// Runs a query as two AJAX posts. The first submits the page's form as is; the filter then
        /// rewrites the fields from that answer, and the second post's HTML is parsed into results.
        /// Neither post's status code is checked.
        /// </summary>
        public List<ComprobanteModel> Buscar(IBusqueda filtro)
        {
            ValidarVentanaTiempo();
            var dictionary = ObtenerDiccionarioBusqueda(filtro.UrlConsulta);
            var dictAjax = new Dictionary<string, string>() { { "X-Requested-With", "XMLHttpRequest" }, { "Accept", "text/html, */*" } };
            var resPost = conector.Solicitud(filtro.UrlConsulta, dictionary, dictAjax, "formEfirma", SatPortal.UrlInicio);
            
            dictionary = filtro.ObtenFormularioAjax(dictionary, resPost.GetContentText());
            resPost = conector.Solicitud(filtro.UrlConsulta, dictionary, dictAjax, "formEfirma", SatPortal.UrlInicio);

            return SatPortal.ObtenerComprobantes(resPost.GetContentText());
        }

        /// <summary>
        /// Repeats Buscar's two posts, converts the result page to JSON through SatRecoveryApi,
        /// sends it Base64-encoded as jsonmetadata to the metadata URL, and extracts the answer.
        /// </summary>
        public string BuscarMetadata(IBusqueda filtro)
        {
            ValidarVentanaTiempo();
            var dictionary = ObtenerDiccionarioBusqueda(filtro.UrlConsulta);
            var dictAjax = new Dictionary<string, string>() { { "X-Requested-With", "XMLHttpRequest" }, { "Accept", "text/html, */*" } };
            var resPost = conector.Solicitud(filtro.UrlConsulta, dictionary, dictAjax, "formEfirma", SatPortal.UrlInicio);

            dictionary = filtro.ObtenFormularioAjax(dictionary, resPost.GetContentText());
            resPost = conector.Solicitud(filtro.UrlConsulta, dictionary, dictAjax, "formEfirma", SatPortal.UrlInicio);

            string contenido = SatRecoveryApi.Json(resPost.GetContentText());
            string encoded64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(contenido));

            resPost = conector.SolicitudPayload(filtro.UrlConsultaMetadata, new Dictionary<string, string>() { { "jsonmetadata", encoded64 } }, dictAjax, "formEfirma", SatPortal.UrlInicio);
            // Takes the text after "metadata": up to the first }}; with no match this is an empty
            // string.
            string metadata = Regex.Match(resPost.GetContentText(), @"(?<=""metadata"":)(.+?)(?=}})")?.Value;

            // A value starting with Error is a message; every occurrence of that word is removed
            // before throwing.
            if (metadata.StartsWith("Error"))
                throw new Exception(metadata.Replace("Error", string.Empty));

            // Returns what lies between the first [{ and the next }], without those brackets, or
            // an empty string if none.
            return Regex.Match(metadata, @"(?<=\[{)(.+?)(?=}])")?.Value;
        }

        /// <summary>
        /// Loads the query page and collects its first form's fields, dropping the four button
        /// names so the post carries no button value. Remove on an absent key just returns false.
        /// </summary>
        Dictionary<string, string> ObtenerDiccionarioBusqueda(string url)
        {
            var res = conector.Solicitud(url);
            if (res.GetStatusCode() != HttpStatusCode.OK)
                throw new Exception("El servidor no se encuentra disponible la página de consulta");

            var forms = SatPortal.ObtenerFormularios(res.GetContentText(), null);
            var dictionary = SatPortal.ObtenCampos(forms[0]);
            dictionary.Remove("ctl00$MainContent$BtnRecuperaCfd");
            dictionary.Remove("ctl00$MainContent$BtnRecuperaMetadata");
            dictionary.Remove("ctl00$MainContent$BtnBusqueda");
            dictionary.Remove("ctl00$MainContent$BtnBusquedaFOLIO");

            return dictionary;
        }

        /// <summary>
        /// Accepts the body only if its first non-whitespace character is '&lt;'; otherwise the
        /// extracted page error is appended to the message.
        /// </summary>
        public byte[] DescargarArchivoXml(string url)
        {
            var bytes = DescargarArchivo(url);
            
            byte[] comprobanteOSobre;
            if (bytes.Length >= 3)
            {
                // Only the first 64 bytes are decoded, after skipping a UTF-8 byte order mark. For
                // example, 100 bytes with a BOM copy 64 bytes from index 3; 10 bytes with a BOM
                // copy 7, and the last 3 stay zero, which the start-anchored match ignores. Bodies
                // under 3 bytes are decoded whole.
                comprobanteOSobre = new byte[Math.Min(bytes.Length, 64)];
                int inicio = (bytes[0] == 239 && bytes[1] == 187 && bytes[2] == 191) ? 3 : 0;
                Array.Copy(bytes, inicio, comprobanteOSobre, 0, Math.Min(comprobanteOSobre.Length, bytes.Length - inicio));
            }
            else comprobanteOSobre = bytes;

            string encabezado = Encoding.UTF8.GetString(comprobanteOSobre);
            if (!Regex.IsMatch(encabezado, @"^\s*\<"))
                throw new Exception($"El servidor no retornó un archivo xml válido." + ObtenerError(bytes));

            return bytes;
        }

        public byte[] DescargarArchivoPdf(string url)
        {
            var bytes = DescargarArchivo(url);

            // A PDF body must begin with the ASCII bytes %PDF-.
            bool esPdf = bytes.Length >= 5 && bytes[0] == 37 && bytes[1] == 80 && bytes[2] == 68 && bytes[3] == 70 && bytes[4] == 45;
            if (!esPdf)
                throw new Exception($"El servidor no retornó un archivo pdf válido." + ObtenerError(bytes));

            return bytes;
        }

        /// <summary>
        /// Renewal runs after the download, and only when the status was OK.
        /// </summary>
        public byte[] DescargarArchivo(string url)
        {
            var res = conector.Solicitud(url);
            if (res.GetStatusCode() != HttpStatusCode.OK)
                throw new Exception("El servidor no se encuentra disponible.");

            ValidarVentanaTiempo();
            return res.GetBody();
        }

        /// <summary>
        /// Turns an unexpected body into a message. It decodes the body as UTF-8 HTML and takes the
        /// first match in document order: a text node inside script or style, or a span with id
        /// spnMsg. Because &amp;&amp; binds tighter than ||, the predicate groups this way. If none
        /// is found or it is empty, the whole decoded body is returned.
        /// </summary>
        string ObtenerError(byte[] bytes)
        {
            string htmlContent = Encoding.UTF8.GetString(bytes);
            var doc = new HtmlDocument();
            doc.LoadHtml(htmlContent);

            var cadenas = doc.DocumentNode.Descendants().Where(n => 
                (n.NodeType == HtmlNodeType.Text) && 
                (n.ParentNode.Name == "script" || n.ParentNode.Name == "style") ||
                (n.NodeType == HtmlNodeType.Element && string.Equals(n.Name, "span", StringComparison.OrdinalIgnoreCase) && n.Id == "spnMsg"))
                .Select(p => p.InnerText);

            string error = cadenas.FirstOrDefault();
            if (string.IsNullOrEmpty(error))
                error = htmlContent;

            return error;
        }

        /// <summary>
        /// A new BuzonCfdis is created per call and not kept.
        /// </summary>
        public void WsBuzonImportXml(byte[] xmlBytes)
        {
            var buzon = new BuzonCfdis();
            buzon.ImportXml(xmlBytes);
        }
        
        /// <summary>
        /// Fills each result's file properties in place, skipping UUIDs in excluirUuid, compared
        /// case-insensitively with FolioFiscal's text. Vigente items always get XML and, if
        /// requested, the PDF. Cancelado items get XML when a URL exists, and the acuse only with
        /// incluirCancelados; other states get nothing. A failing download throws, leaving later
        /// items unfilled while earlier ones keep their files.
        /// </summary>
        public void DescargarEnModelo(List<ComprobanteModel> resultados, bool incluirCancelados, bool incluirPdfSat, string[] excluirUuid)
        {
            foreach (var item in resultados)
            {
                if (excluirUuid != null && excluirUuid.Length > 0 && excluirUuid.Any(uuid => uuid.Equals(item.FolioFiscal.ToString(), StringComparison.OrdinalIgnoreCase)))
                    continue;

                if (item.EstadoComprobante == "Vigente")
                {
                    item.XmlFile = DescargarArchivoXml(item.UrlDescargaXml);
                    if (incluirPdfSat)
                        item.PdfFile = DescargarArchivoPdf(item.UrlDescargaRepImp);
                }
                else if (item.EstadoComprobante == "Cancelado")
                {
                    if (!string.IsNullOrEmpty(item.UrlDescargaXml))
                        item.XmlFile = DescargarArchivoXml(item.UrlDescargaXml);

                    // Both operands of & are evaluated; with no side effects the result equals the
                    // && form.
                    if (!string.IsNullOrEmpty(item.UrlDescargaAcuse) & incluirCancelados)
                        item.AcuseFile = DescargarArchivo(item.UrlDescargaAcuse);
                }
            }
        }

        // Retorna las solicitudes disponibles para descarga en el portal del SAT
        public List<RecuperacionCfdiModel> RecuperarDescargasCfdi()
        {
            ValidarVentanaTiempo();
            // The downloads page HTML is parsed into the list of available requests.
            var resGet = conector.Solicitud(SatRecoveryApi.UrlDescargas);
            if (resGet.GetStatusCode() != HttpStatusCode.OK)
                throw new Exception("El servidor no encuentra disponible la página de interactiva del portal");

            return SatRecoveryApi.ObtenerDescargaMasiva(resGet.GetContentText());
        }

        // Descarga el archivo de CFDIs obtenido después de solicitar
        public byte[] DescargarPaqueteCfdi(RecuperacionCfdiModel solicitud)
        {
            ValidarVentanaTiempo();
            // Posts the request's MensajesInformacion fields with AJAX headers; the body is
            // returned without a status check.
            var resGet = conector.Solicitud(SatRecoveryApi.UrlDescargas,
                solicitud.MensajesInformacion(),
                new Dictionary<string, string>() { { "X-Requested-With", "XMLHttpRequest" }, { "Accept", "text/html, */*" } }, 
                "formEfirma", SatPortal.UrlInicio);
            return resGet.GetBody();
        }
    }
}
