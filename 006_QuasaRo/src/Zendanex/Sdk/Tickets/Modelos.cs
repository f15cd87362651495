using System;
using System.Collections.Generic;

namespace QuasaRo.Zendanex.Sdk.Tickets
{
    // Request and response models of the Zendanex API (JSON).

    public class LoginModel
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public Guid IdSucursal { get; set; }
    }

    public class SessionResultModel
    {
        public bool Multiple { get; set; }
        public List<SucursalModel> Sucursales { get; set; }
        public SesionModel Sesion { get; set; }
    }

    public class SucursalModel
    {
        public Guid IdSucursal { get; set; }
    }

    public class SesionModel
    {
        public string Token { get; set; }
    }

    public class Cliente
    {
        public Guid IdCliente { get; set; }
    }

    public class Documento
    {
        public Guid IdDocumento { get; set; }
    }

    public class ErrorMessageResponse
    {
        public string Message { get; set; }
        public string MessageDetail { get; set; }
    }

    /// <summary>
    /// Origen de un ticket, como lo numera la API (los tickets de este SDK se envian con GeneradoOrigen = 2)
    /// </summary>
    public enum OrigenTicket : byte
    {
    }
}
