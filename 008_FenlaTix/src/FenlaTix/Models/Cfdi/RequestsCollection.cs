using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace FenlaTix.Models.Cfdi
{
    /// <summary>
    /// Cliente HTTP (JSON) del servicio de timbrado; su dirección es el ajuste UrlTimbradoCfdi.
    /// </summary>
    public class RequestsCollection
    {
        public CfdiResponse SendRequestCfdi(string json)
        {
            var request = (HttpWebRequest)WebRequest.Create(Properties.Settings.Default.UrlTimbradoCfdi);
            request.Method = "POST";
            request.ContentType = "application/json; charset=utf-8";
            byte[] body = Encoding.UTF8.GetBytes(json);
            try
            {
                using (Stream s = request.GetRequestStream())
                    s.Write(body, 0, body.Length);
                using (var response = (HttpWebResponse)request.GetResponse())
                    return Leer(response);
            }
            catch (WebException ex) when (ex.Response != null)
            {
                // El servicio contesta con error: su cuerpo trae los mensajes.
                using (var response = (HttpWebResponse)ex.Response)
                {
                    try { return Leer(response); }
                    catch (JsonException) { return new CfdiResponse { ErrorMessages = ex.Message }; }
                }
            }
            catch (WebException ex)
            {
                return new CfdiResponse { ErrorMessages = ex.Message };
            }
        }

        private static CfdiResponse Leer(HttpWebResponse response)
        {
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return JsonConvert.DeserializeObject<CfdiResponse>(reader.ReadToEnd());
        }
    }
}
