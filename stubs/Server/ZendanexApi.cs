// Stands in for the Zendanex point-of-sale API (REST/JSON, /Zendanex/api/): session login (token sent back as
// "Authorization: DSToken <token>"), the branch's first client and document, tickets saved (folio, totals from their
// lines and taxes) and listed by date. It starts with one user ("cajero", password "12345678a") and one branch.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandIn
{
    public class ZendanexApi : IServicio
    {
        public string Ruta => "/Zendanex/api/";

        class Sucursal { public Guid IdSucursal = Guid.NewGuid(), IdCliente = Guid.NewGuid(), IdDocumento = Guid.NewGuid(); public int Folio; public List<JObject> Tickets = new List<JObject>(); }
        class Usuario { public string UserName, Password; public List<Sucursal> Sucursales; }

        private readonly List<Usuario> usuarios = new List<Usuario> { new Usuario { UserName = "cajero", Password = "12345678a", Sucursales = new List<Sucursal> { new Sucursal() } } };
        private readonly Dictionary<string, Sucursal> sesiones = new Dictionary<string, Sucursal>();

        public void Atender(HttpListenerContext ctx)
        {
            string[] ruta = ctx.Request.Url.AbsolutePath.Substring(Ruta.Length).Split('/').Select(Uri.UnescapeDataString).ToArray();
            lock (usuarios)
            {
                if (ruta[0] == "Session" && ruta.Length > 1 && ruta[1] == "Login") { Login(ctx); return; }
                string auth = ctx.Request.Headers["Authorization"] ?? "";
                if (!auth.StartsWith("DSToken ") || !sesiones.TryGetValue(auth.Substring(8), out Sucursal s)) { Error(ctx, 401, "La sesión no es válida."); return; }
                string op = string.Join("/", ruta.Take(2));
                if (op == "Clientes/ObtenerPrimeroAsync") Json(ctx, new { s.IdCliente });
                else if (op == "Documentos/ObtenerPrimeroAsync") Json(ctx, new { s.IdDocumento });
                else if (ruta[0] == "Tickets" && ruta.Length == 1 && ctx.Request.HttpMethod == "POST") Guardar(ctx, s, JObject.Parse(Servidor.LeerCuerpo(ctx)));
                else if (op == "Tickets/Filtros" && ruta.Length == 4) Filtrar(ctx, s, ruta[2], ruta[3], ctx.Request.QueryString["soloFacturados"]);
                else Error(ctx, 404, "No existe el recurso " + string.Join("/", ruta) + ".");
            }
        }

        private void Login(HttpListenerContext ctx)
        {
            var datos = JObject.Parse(Servidor.LeerCuerpo(ctx));
            var u = usuarios.FirstOrDefault(x => x.UserName == (string)datos["UserName"] && x.Password == (string)datos["Password"]);
            if (u == null) { Error(ctx, 401, "Usuario o contraseña incorrectos."); return; }
            Guid id = datos["IdSucursal"]?.ToObject<Guid?>() ?? Guid.Empty;
            var sucursales = u.Sucursales.Select(x => new { x.IdSucursal }).ToList();
            if (id == Guid.Empty && u.Sucursales.Count > 1) { Json(ctx, new { Multiple = true, Sucursales = sucursales }); return; }
            var s = id == Guid.Empty ? u.Sucursales[0] : u.Sucursales.FirstOrDefault(x => x.IdSucursal == id);
            if (s == null) { Error(ctx, 400, "La sucursal no pertenece al usuario."); return; }
            string token = Guid.NewGuid().ToString("N");
            sesiones[token] = s;
            Json(ctx, new { Multiple = false, Sucursales = sucursales, Sesion = new { Token = token } });
        }

        private void Guardar(HttpListenerContext ctx, Sucursal s, JObject ticket)
        {
            var detalles = ticket["Detalles"] as JArray;
            if ((Guid?)ticket["IdCliente"] != s.IdCliente || (Guid?)ticket["IdDocumento"] != s.IdDocumento) { Error(ctx, 400, "El cliente o el documento no existen en la sucursal."); return; }
            if (detalles == null || detalles.Count == 0) { Error(ctx, 400, "El ticket no tiene conceptos."); return; }
            decimal subTotal = 0, descuento = 0, traslados = 0, retenciones = 0;
            foreach (var d in detalles)
            {
                decimal cantidad = (decimal)d["Cantidad"], importe = (decimal)d["Importe"];
                if (cantidad <= 0 || Math.Abs(cantidad * (decimal)d["ValorUnitario"] - importe) > 0.01m) { Error(ctx, 400, "El importe del concepto " + d["Descripcion"] + " no es cantidad por valor unitario."); return; }
                subTotal += importe;
                descuento += (decimal)d["Descuento"];
                foreach (var i in (d["Impuestos"] as JArray) ?? new JArray())
                    if ((bool)i["Retencion"]) retenciones += (decimal)i["ImporteImpuesto"]; else traslados += (decimal)i["ImporteImpuesto"];
            }
            s.Tickets.Add(new JObject
            {
                ["IdTicket"] = ticket["IdTicket"], ["IdCliente"] = ticket["IdCliente"], ["IdDocumento"] = ticket["IdDocumento"],
                ["Fecha"] = DateTime.Now, ["FechaVencimiento"] = DateTime.Today.AddDays(30), ["Serie"] = "T", ["Folio"] = ++s.Folio,
                ["SubTotal"] = subTotal, ["Descuento"] = descuento, ["Total"] = subTotal - descuento + traslados - retenciones,
                ["TotalImpuestosTraslado"] = traslados, ["TotalImpuestosRetencion"] = retenciones, ["Facturado"] = false, ["Origen"] = ticket["GeneradoOrigen"]
            });
            Json(ctx, ticket);
        }

        // Empty dates mean no date filter.
        private void Filtrar(HttpListenerContext ctx, Sucursal s, string inicial, string final, string soloFacturados)
        {
            DateTime fi = DateTime.MinValue, ff = DateTime.MaxValue;
            if ((inicial != "" && !DateTime.TryParseExact(inicial, "s", CultureInfo.InvariantCulture, DateTimeStyles.None, out fi))
                || (final != "" && !DateTime.TryParseExact(final, "s", CultureInfo.InvariantCulture, DateTimeStyles.None, out ff)))
            {
                Error(ctx, 400, "Las fechas del filtro no son válidas.");
                return;
            }
            bool facturados = string.Equals(soloFacturados, "true", StringComparison.OrdinalIgnoreCase);
            Json(ctx, s.Tickets.Where(t => (DateTime)t["Fecha"] >= fi && (DateTime)t["Fecha"] <= ff && (!facturados || (bool)t["Facturado"])).ToList());
        }

        private static void Json(HttpListenerContext ctx, object o)
        {
            Servidor.Responder(ctx, 200, "application/json; charset=utf-8", JsonConvert.SerializeObject(o));
        }

        private static void Error(HttpListenerContext ctx, int estado, string mensaje)
        {
            Servidor.Responder(ctx, estado, "application/json; charset=utf-8", JsonConvert.SerializeObject(new { Message = mensaje, MessageDetail = "Zendanex stand-in" }));
        }
    }
}
