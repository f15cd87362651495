// Stands in for the distributor panel over HTTP/XML (/Panel/): ApiKey (login), AltaCliente, AgregarTimbres and the
// client's node IfNodoToken/{rfcCliente}/{rfcDistribuidor} (its stamps left and RFC), over CuentasPac. Bodies are XML
// <item> elements whatever their content type; answers are XML with no declaration, errors carry a Message element.
using System;
using System.Linq;
using System.Net;
using System.Security;
using System.Xml;

namespace StandIn
{
    public class PanelDistribuidor : IServicio
    {
        public string Ruta => "/Panel/";

        public void Atender(HttpListenerContext ctx)
        {
            string[] ruta = ctx.Request.Url.AbsolutePath.Substring(Ruta.Length).Split('/');
            try
            {
                if (ruta[0] == "IfNodoToken" && ruta.Length == 3)
                {
                    var cliente = CuentasPac.Buscar(c => c.Rfc == ruta[1] && c.Distribuidor == ruta[2]);
                    if (cliente == null) throw new ArgumentException("El cliente " + ruta[1] + " no pertenece al distribuidor " + ruta[2] + ".");
                    Responder(ctx, 200, E("Result", cliente.Timbres.ToString()) + E("RfcEmisor", cliente.Rfc));
                    return;
                }
                var item = new XmlDocument();
                item.LoadXml(Servidor.LeerCuerpo(ctx));
                Func<string, string> v = n => item.DocumentElement[n]?.GetAttribute("type") == "null" ? null : item.DocumentElement[n]?.InnerText;
                if (ruta[0] == "ApiKey")
                {
                    var d = CuentasPac.Buscar(c => c.Login != null && c.Login == v("Login") && c.Password == v("Password"));
                    if (d == null) { Responder(ctx, 401, E("Message", "Usuario o contraseña incorrectos.")); return; }
                    Responder(ctx, 200, E("Result", CuentasPac.NuevaApiKey(d)));
                    return;
                }
                var distribuidor = CuentasPac.Buscar(c => c.ApiKey != null && c.ApiKey == (v("ApiKey") ?? v("Token")));
                if (distribuidor == null) { Responder(ctx, 401, E("Message", "La API KEY no es válida.")); return; }
                if (ruta[0] == "AltaCliente")
                {
                    var c = CuentasPac.Alta(distribuidor, v("Rfc"), v("RazonSocial"), v("Correo"), int.Parse(v("Timbres")));
                    Responder(ctx, 200, E("Result", "OK") + "<Cliente>" + E("Rfc", c.Rfc) + E("RazonSocial", c.RazonSocial) + E("Correo", c.Correo)
                        + E("Timbres", c.Timbres.ToString()) + "</Cliente>");
                }
                else if (ruta[0] == "AgregarTimbres")
                    Responder(ctx, 200, E("Result", CuentasPac.AgregarTimbres(distribuidor, v("RfcCliente"), int.Parse(v("Timbres"))).Timbres.ToString()));
                else Responder(ctx, 404, E("Message", "No existe la operación " + ruta[0] + "."));
            }
            catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is XmlException)
            {
                Responder(ctx, 400, E("Message", ex.Message));
            }
        }

        // An element as the panel's serializer writes it: text, or type="null" for a null.
        private static string E(string nombre, string valor)
        {
            return valor == null ? "<" + nombre + " type=\"null\" />" : "<" + nombre + ">" + SecurityElement.Escape(valor) + "</" + nombre + ">";
        }

        private static void Responder(HttpListenerContext ctx, int estado, string cuerpo)
        {
            Servidor.Responder(ctx, estado, "application/xml; charset=utf-8", "<Respuesta>" + cuerpo + "</Respuesta>");
        }
    }
}
