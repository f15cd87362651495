using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;

namespace QuasaRo.Zendanex.Sdk.Tickets
{
    public class FachadaTickets
    {
        HttpClient cliente = new HttpClient();
        HttpResponseMessage response = null;
        string respuestaServicio = null;
        Ticket ticket = null;
        private static string urlApi => Properties.Settings.Default.UrlApiZendanex;

        public FachadaTickets()
        {

        }

        /// <summary>
        /// Inicia la sesión con la base de datos seleccionada por el usuario
        /// </summary>
        public void IniciarSesion(string usuario, string password, string idSucursal)
        {
            usuario = CGlobal.GetSafeString(usuario);
            password = CGlobal.GetSafeString(password);

            if (usuario == null) throw new Exception("El usuario no es válido.");
            if (password == null) throw new Exception("Contraseña incorrecta.");

            LoginModel loginData = new LoginModel
            {
                UserName = usuario,
                Password = password
            };

            StringContent httpContentPost = ServicesModels(loginData);
            response = cliente.PostAsync(urlApi + "Session/Login", httpContentPost).Result;
            respuestaServicio = ServicesModels(response);

            //Se deserializa el resultado
            var sessionResult = JsonConvert.DeserializeObject<SessionResultModel>(respuestaServicio);

            //Si el resultado tiene más de una sucursal asociada se realiza login con la sucursal seleccionada
            if (sessionResult.Multiple)
            {
                Guid.TryParse(idSucursal, out Guid guidIdSucursal);
                var sucursal = sessionResult.Sucursales.FirstOrDefault(x => x.IdSucursal == guidIdSucursal);
                if (sucursal == null) throw new Exception("La sucursal no es válida.");
                loginData.IdSucursal = sucursal.IdSucursal;

                httpContentPost = new StringContent(JsonConvert.SerializeObject(loginData), Encoding.UTF8, "application/json");
                response = cliente.PostAsync(urlApi + "Session/Login", httpContentPost).Result;
                respuestaServicio = ServicesModels(response);
                sessionResult = JsonConvert.DeserializeObject<SessionResultModel>(respuestaServicio);
            }
            
            cliente.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("DSToken", sessionResult.Sesion.Token);
        }

        /// <summary>
        /// Crea un nuevo ticket tomando el primer cliente y el primer documento de la base de datos
        /// </summary>
        /// <param name="referencia">Proporcionar la referencia de pago en caso de tener pago en PayPal.</param>
        /// <param name="formaPago">Proporcionar el código de forma de pago como lo maneja SAT (03, 04, etc...)</param>
        public void CrearNuevoTicket(string referencia, string formaPago)
        {
            if (cliente == null) return;

            HttpResponseMessage respuesta = cliente.GetAsync(urlApi + "Clientes/ObtenerPrimeroAsync").Result;
            string contenido = ServicesModels(respuesta);
            var clienteTicket = JsonConvert.DeserializeObject<Cliente>(contenido);

            respuesta = this.cliente.GetAsync(urlApi + "Documentos/ObtenerPrimeroAsync").Result;
            contenido = ServicesModels(respuesta);
            var documento = JsonConvert.DeserializeObject<Documento>(contenido);

            this.ticket = new Ticket()
            {
                IdTicket = Guid.NewGuid(),
                IdCliente = clienteTicket.IdCliente,
                IdDocumento = documento.IdDocumento,
                CondicionesPago = "CONTADO",
                FormaPago = CGlobal.GetSafeString(formaPago),
                MetodoPago = "PUE",
                Moneda = "MXN",
                TipoCambio = 1,
                Referencia = CGlobal.GetSafeString(referencia)
            };
        }

        /// <summary>
        /// Agregar conceptos a un ticket
        /// </summary>
        /// <param name="cantidad">Cantidad de unidades del concepto</param>
        /// <param name="valorUnitario">Precio unitario del concepto (cantidad por precio)</param>
        /// <param name="importe">Importe a cobrar (sumatoria de importe de la cantidad de unidades y valor unitario)</param>
        /// <param name="descuento">Si lleva algún decuento</param>
        /// <param name="noIdentificacion">No de Identificación del producto</param>
        /// <param name="descripcion">Descripción del producto</param>
        /// <param name="unidad">Nombre de la unidad de medida que se maneja en el servicio</param>
        /// <param name="claveUnidad">Clave de la unidad de medida</param>
        /// <param name="claveProdServ">Clave del Producto o Servicio</param>
        /// <param name="ivaTrasladoTasa">Tasa del IVA Traslado por decimales, no por porcentaje (0.08, 0.16)</param>
        /// <param name="ivaTrasladoImporte">Cantidad de dinero a cobrar por el IVA (IVA * Importe)</param>
        /// <param name="ivaExento">Si aplica exento de IVA. Si es exento ve los atributos de ivaTasa e ivaImporte a cero</param>
        /// <param name="iepsTrasladoTasa">Tasa del IEPS Traslado por decimales, no por porcentaje (0.08, 0.16)</param>
        /// <param name="iepsTrasladoImporte">Cantidad de dinero a cobrar por el IEPS (IEPS * Importe)</param>
        public void AgregarConcepto(decimal cantidad, decimal valorUnitario, decimal importe, decimal descuento, 
            string noIdentificacion, string descripcion, string unidad, string claveUnidad, string claveProdServ,
            decimal ivaTrasladoTasa, decimal ivaTrasladoImporte, bool ivaExento, decimal iepsTrasladoTasa,
            decimal iepsTrasladoImporte)
        {
            if (this.cliente == null) return;

            TicketDetalle ticketDetalle = new TicketDetalle {
                IdTicket = ticket.IdTicket,
                IdDetalle = Guid.NewGuid(),
                Cantidad = CGlobal.GetSafeDecimal(cantidad, 6, true),
                ValorUnitario = CGlobal.GetSafeDecimal(valorUnitario, 6, true),
                ClaveProdServ = CGlobal.GetSafeString(claveProdServ),
                ClaveUnidad = CGlobal.GetSafeString(claveUnidad),
                Descripcion = CGlobal.GetSafeString(descripcion),
                NoIdentificacion = CGlobal.GetSafeString(noIdentificacion),
                Unidad = CGlobal.GetSafeString(unidad),
                Importe = CGlobal.GetSafeDecimal(importe, 6, true),
                Descuento = CGlobal.GetSafeDecimal(descuento, 6, true),
                Exento = ivaExento
            };

            TicketDetalleImpuesto ticketDetalleImpuesto = new TicketDetalleImpuesto {
                IdDetalle = ticketDetalle.IdDetalle,
                IdImpuesto = Guid.NewGuid(),
                Codigo = "002",
                Cuota = false,
                Descripcion = "IVA",
                EsLocal = false,
                Retencion = false,
                ImporteBase = CGlobal.GetSafeDecimal(importe - descuento, 6, true),
                ImporteImpuesto = CGlobal.GetSafeDecimal(ivaTrasladoImporte, 6, true),
                Valor = ivaTrasladoTasa
            };

            ticketDetalle.Impuestos.Add(ticketDetalleImpuesto);

            if (iepsTrasladoTasa > 0)
            {
                TicketDetalleImpuesto ticketDetalleImpuestoIEPS = new TicketDetalleImpuesto
                {
                    IdDetalle = ticketDetalle.IdDetalle,
                    IdImpuesto = Guid.NewGuid(),
                    Codigo = "003",
                    Cuota = false,
                    Descripcion = "IEPS",
                    EsLocal = false,
                    Retencion = false,
                    ImporteBase = CGlobal.GetSafeDecimal(importe - descuento, 6, true),
                    ImporteImpuesto = CGlobal.GetSafeDecimal(iepsTrasladoImporte, 6, true),
                    Valor = iepsTrasladoTasa
                };

                ticketDetalle.Impuestos.Add(ticketDetalleImpuestoIEPS);
            }

            ticket.Detalles.Add(ticketDetalle);
        }

        /// <summary>
        /// Agregar conceptos a un ticket
        /// </summary>
        /// <param name="cantidad">Cantidad de unidades del concepto</param>
        /// <param name="valorUnitario">Precio unitario del concepto (cantidad por precio)</param>
        /// <param name="importe">Importe a cobrar (sumatoria de importe de la cantidad de unidades y valor unitario)</param>
        /// <param name="descuento">Si lleva algún decuento</param>
        /// <param name="noIdentificacion">No de Identificación del producto</param>
        /// <param name="descripcion">Descripción del producto</param>
        /// <param name="unidad">Nombre de la unidad de medida que se maneja en el servicio</param>
        /// <param name="claveUnidad">Clave de la unidad de medida</param>
        /// <param name="claveProdServ">Clave del Producto o Servicio</param>
        /// <param name="ivaTrasladoTasa">Tasa del IVA Traslado por decimales, no por porcentaje ("0.08", "0.16")</param>
        /// <param name="ivaTrasladoImporte">Cantidad de dinero a cobrar por el IVA ("IVA * Importe")</param>
        /// <param name="ivaExento">Si aplica exento de IVA. Si es exento ve los atributos de ivaTasa e ivaImporte a cero</param>
        /// <param name="iepsTrasladoTasa">Tasa del IEPS Traslado por decimales, no por porcentaje ("0.08", "0.16")</param>
        /// <param name="iepsTrasladoImporte">Cantidad de dinero a cobrar por el IEPS ("IEPS * Importe")</param>
        public void AgregarConcepto(string cantidad, string valorUnitario, string importe, string descuento,
             string noIdentificacion, string descripcion, string unidad, string claveUnidad, string claveProdServ,
             string ivaTrasladoTasa, string ivaTrasladoImporte, bool ivaExento, string iepsTrasladoTasa,
             string iepsTrasladoImporte)
        {
            AgregarConcepto(
                CGlobal.GetSafeDecimal(cantidad), CGlobal.GetSafeDecimal(valorUnitario), CGlobal.GetSafeDecimal(importe), CGlobal.GetSafeDecimal(descuento),
                noIdentificacion, descripcion, unidad, claveUnidad, claveProdServ,
                CGlobal.GetSafeDecimal(ivaTrasladoTasa), CGlobal.GetSafeDecimal(ivaTrasladoImporte), ivaExento,
                CGlobal.GetSafeDecimal(iepsTrasladoTasa), CGlobal.GetSafeDecimal(iepsTrasladoImporte)
            );
        }

        /// <summary>
        /// Guardar el documento en la base de datos.
        /// </summary>
        public Ticket GuardarTicket()
        {
            if (this.cliente == null) return null;

            StringContent httpContentPost = ServicesModels(ticket);
            response = this.cliente.PostAsync(urlApi + "Tickets", httpContentPost).Result;
            respuestaServicio = ServicesModels(response);
            return JsonConvert.DeserializeObject<Ticket>(respuestaServicio);
        }

        /// <summary>
        /// Regresa una lista de tickets en un rango de fechas determinado.
        /// </summary>
        /// <param name="anioI">Año de la fecha inicial</param>
        /// <param name="mesI">Mes de la fecha inicial</param>
        /// <param name="diaI">Día de la fecha inicla</param>
        /// <param name="anioF">Año de la fecha final</param>
        /// <param name="mesF">Mes de la fecha final</param>
        /// <param name="diaF">Día de la fecha final</param>
        /// <param name="soloFacturados">Si solamente retorna los tickets facturados</param>
        public List<TicketModel> GetTickets(int anioI, int mesI, int diaI, int anioF, int mesF, int diaF, bool soloFacturados) 
        {
            DateTime fInicial = new DateTime(anioI, mesI, diaI);
            DateTime fFinal = new DateTime(anioF, mesF, diaF, 23, 59, 59);

            return GetTickets(fInicial, fFinal, soloFacturados);
        }

        /// <summary>
        /// Regresa una lista de tickets en un rango de fechas determinado.
        /// </summary>
        /// <param name="fechaI">Fecha inicial</param>
        /// <param name="fechaF">Fecha final</param>
        /// <param name="soloFacturados">Si solamente retorna los tickets facturados</param>
        public List<TicketModel> GetTickets(DateTime fechaI, DateTime fechaF, bool soloFacturados)
        {
            if (this.cliente == null) return null;

            DateTime? fInicial = fechaI;
            DateTime? fFinal = fechaF;

            if (soloFacturados)
            {
                fInicial = null;
                fFinal = null;
            }

            HttpResponseMessage respuesta = this.cliente.GetAsync($"{urlApi}Tickets/Filtros/{fInicial:s}/{fFinal:s}?soloFacturados={soloFacturados}").Result;
            string contenido = ServicesModels(respuesta);
            return JsonConvert.DeserializeObject<List<TicketModel>>(contenido);
        }

        /// <summary>
        /// Convertir un objeto a un httpContent
        /// </summary>
        private StringContent ServicesModels(object stringPayload)
        {
            return new StringContent(JsonConvert.SerializeObject(stringPayload), Encoding.UTF8, "application/json");
        }

        /// <summary>
        /// Obtiene un httpResponse y se convierte en una cadena
        /// </summary>
        private string ServicesModels(HttpResponseMessage stringPayload)
        {
            string resultado = stringPayload.Content.ReadAsStringAsync().Result;

            if (!stringPayload.IsSuccessStatusCode)
            {
                ErrorMessageResponse error = null;
                try { error = JsonConvert.DeserializeObject<ErrorMessageResponse>(resultado); } catch (JsonException) { }
                if (error == null) throw new Exception((int)stringPayload.StatusCode + " " + stringPayload.ReasonPhrase);
                throw new Exception(error.Message + ", " + error.MessageDetail);
            }

            return resultado;
        }
    }
}
