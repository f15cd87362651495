using System;
using QuasaRo.Csd;

namespace QuasaRo.Panel
{
    /// <summary>
    /// Facade over the distributor panel endpoints. Each operation stores the distributor RFC
    /// first, because the token lookup builds its URL from that field.
    /// </summary>
    public class FachadaPanel
    {
        /// <summary>
        /// Static, so constructing any FachadaPanel replaces the builder used by every instance.
        /// </summary>
        private static HttpRequestBuilder _http;
        private string _rfcDistribuidor = "XAXX010101000";

        public FachadaPanel()
        {
            _http = new HttpRequestBuilder();
        }

        /// <summary>
        /// Obtiene la API KEY de acceso a los servicios
        /// </summary>
        /// <param name="rfcDistribuidor">Rfc del distribuidor</param>
        /// <param name="loginUser">Login del usuario</param>
        /// <param name="loginPass">Contraseña del usuario</param>
        /// <returns>String con la API KEY. Para usarse en los operaciones de la fachada.</returns>
        public string GetApiKey(string rfcDistribuidor, string loginUser, string loginPass)
        {
            // Stored even though this request does not send it, so later lookups on this instance
            // reuse it.
            _rfcDistribuidor = rfcDistribuidor;
            var response = _http.PostXml(URICatalogo.ApiKey, new { Login = loginUser, Password = loginPass });
            return (string)response["Result"];
        }        

        /// <summary>
        /// Agrega un contribuyente para timbrado.
        /// </summary>
        /// <param name="rfc">Rfc del contribuyente</param>
        /// <param name="razonSocial">Razón social del contribuyente</param>
        /// <param name="correo">Correo del contribuyente</param>
        /// <param name="timbres">Cantidad de timbres a asignar</param>
        /// <param name="apiKey">API Key para el acceso</param>
        /// <returns>Void si tuvo éxito, lanza excepción con el mensaje de error</returns>
        public void AltaCliente(string rfcDistribuidor, string apiKey, string rfc, string razonSocial, string correo, int timbres)
        {
            _rfcDistribuidor = rfcDistribuidor;
            // Any error status surfaces as an Exception carrying the server's Message, so
            // returning normally means none came back.
            _http.PostXml(URICatalogo.AltaCliente, new { ApiKey = apiKey, Rfc = rfc, RazonSocial = razonSocial, Correo = correo, ServicioTimbre = "1", Timbres = timbres, TipoId = 2 });
        }

        /// <summary>
        /// Agrega timbres a un contribuyente
        /// </summary>
        /// <param name="rfc">Rfc del contribuyente a aumentar los timbres</param>
        /// <param name="timbres">Cantidad de timbres a agregar</param>
        /// <param name="apiKey">API KEY para el acceso</param>
        public void AgregarTimbres(string rfcDistribuidor, string apiKey, string rfc, int timbres)
        {
            _rfcDistribuidor = rfcDistribuidor;
            string rfcCliente, token;
            GetTokenNParams(rfc, out token, out rfcCliente);
            _http.PostXml(URICatalogo.AgregarTimbres, new { Token = apiKey, RfcCliente = rfcCliente, Timbres = timbres });
        }

        /// <summary>
        /// Consulta  los timbres de un contribuyente.
        /// </summary>
        /// <param name="rfcCliente">Rfc del contribuyente</param>
        /// <param name="apiKey">API Key para el acceso</param>
        /// <returns>Respuesta del servicio; en caso de error, el mensaje de error</returns>
        public string ConsultaTimbresRestantes(string rfcDistribuidor, string apiKey, string rfcCliente)
        {
            string result, response;
            // Errors come back as the exception message rather than being thrown, so callers get a
            // string either way.
            try
            {
                _rfcDistribuidor = rfcDistribuidor;
                GetTokenNParams(rfcCliente, out response, out result);
            }
            catch (Exception ex)
            {
                response = ex.Message;
            }            
            return response;
        }

        /// <summary>
        /// Auxiliar para no repetir las operaciones del IFNodoToken
        /// </summary>
        /// <param name="rfcCliente">Rfc del receptor</param>
        /// <param name="token">Token del servicio</param>
        /// <param name="rfcEmisor">Rfc del emisor</param>
        private void GetTokenNParams(string rfcCliente, out string token, out string rfcEmisor)
        {
            // Segments are joined as given. For example, client "ABC" and distributor "XYZ" append
            // "ABC/XYZ" to the IfNodoToken base.
            var response = _http.GetXml(URICatalogo.IfNodoToken + rfcCliente + "/" + _rfcDistribuidor);
            // If the element has children, it comes back as a dictionary and the string cast
            // throws. An empty element yields an empty string.
            token = (string)response["Result"];
            rfcEmisor = (string)response["RfcEmisor"];
        }
    }
}
