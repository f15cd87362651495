using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace QuasaRo.Utilerias.PortalSAT.DescargaCfdi
{
    /// <summary>
    /// Cliente HTTP del portal SAT: conserva las cookies de la sesión entre solicitudes
    /// </summary>
    internal class SatHttpClient
    {
        private readonly CookieContainer cookies = new CookieContainer();

        /// <summary>
        /// GET de la URL
        /// </summary>
        public HttpResponseData Solicitud(string url)
        {
            return Solicitud(url, null, null, null, null);
        }

        /// <summary>
        /// Sin campos hace un GET; con campos los envía como formulario (POST x-www-form-urlencoded)
        /// </summary>
        public HttpResponseData Solicitud(string url, Dictionary<string, string> campos, Dictionary<string, string> headers, string formulario, string referer)
        {
            string cuerpo = campos == null || campos.Count == 0 ? null
                : string.Join("&", campos.Select(c => Uri.EscapeDataString(c.Key) + "=" + Uri.EscapeDataString(c.Value ?? string.Empty)));
            return Enviar(url, cuerpo, "application/x-www-form-urlencoded", headers, referer);
        }

        /// <summary>
        /// POST de los campos como objeto JSON (payload)
        /// </summary>
        public HttpResponseData SolicitudPayload(string url, Dictionary<string, string> campos, Dictionary<string, string> headers, string formulario, string referer)
        {
            string cuerpo = "{" + string.Join(",", campos.Select(c => "\"" + c.Key + "\":\"" + c.Value + "\"")) + "}";
            return Enviar(url, cuerpo, "application/json; charset=utf-8", headers, referer);
        }

        private HttpResponseData Enviar(string url, string cuerpo, string tipo, Dictionary<string, string> headers, string referer)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.CookieContainer = cookies;
            request.UserAgent = "Mozilla/5.0";
            if (Uri.IsWellFormedUriString(referer, UriKind.Absolute))
                request.Referer = referer;
            if (headers != null)
                foreach (var h in headers)
                {
                    if (h.Key == "Accept") request.Accept = h.Value;
                    else request.Headers[h.Key] = h.Value;
                }

            if (cuerpo != null)
            {
                request.Method = "POST";
                request.ContentType = tipo;
                byte[] datos = Encoding.UTF8.GetBytes(cuerpo);
                using (var s = request.GetRequestStream())
                    s.Write(datos, 0, datos.Length);
            }

            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                response = (HttpWebResponse)ex.Response;
            }

            using (response)
            using (var ms = new MemoryStream())
            {
                response.GetResponseStream().CopyTo(ms);
                var res = new HttpResponseData();
                res.SetStatusCode(response.StatusCode);
                res.SetBody(ms.ToArray());
                res.SetContentText(Encoding.UTF8.GetString(res.GetBody()));
                return res;
            }
        }
    }
}
