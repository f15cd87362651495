/*
 * Header of a ticket plus its list of TicketDetalle lines. FachadaTickets fills it in
 * CrearNuevoTicket, appends lines in AgregarConcepto and posts it with JsonConvert in
 * GuardarTicket, so these property names become the request body.
 */
using System;
using System.Collections.Generic;

namespace QuasaRo.Zendanex.Sdk.Tickets
{
    public class Ticket
    {
        private Guid idTicket;
        private Guid idCliente;
        /// <summary>
        /// Nullable, so a ticket can be built without a document. CrearNuevoTicket sets it from the
        /// first document it fetches.
        /// </summary>
        private Guid? idDocumento;
        private string moneda;
        private decimal tipoCambio;
        private string formaPago;
        private string metodoPago;
        private string condicionesPago;
        private byte generadoOrigen = 2;
        private string referencia;
        private List<TicketDetalle> detalles;

        public Ticket()
        {
            // GeneradoOrigen is 2 from both the initializer and the constructor. FachadaTickets
            // never changes it, so saved tickets send 2.
            this.generadoOrigen = 2;
            // Detalles starts as an empty list so AgregarConcepto can Add without a null check.
            // Assigning null through the setter would break that.
            this.detalles = new List<TicketDetalle>();
        }

        public Guid IdTicket { get => idTicket; set => idTicket = value; }
        public Guid IdCliente { get => idCliente; set => idCliente = value; }
        public Guid? IdDocumento { get => idDocumento; set => idDocumento = value; }
        public string Moneda { get => moneda; set => moneda = value; }
        public decimal TipoCambio { get => tipoCambio; set => tipoCambio = value; }
        public string FormaPago { get => formaPago; set => formaPago = value; }
        public string MetodoPago { get => metodoPago; set => metodoPago = value; }
        public string CondicionesPago { get => condicionesPago; set => condicionesPago = value; }
        public byte GeneradoOrigen { get => generadoOrigen; set => generadoOrigen = value; }
        public string Referencia { get => referencia; set => referencia = value; }
        public List<TicketDetalle> Detalles { get => detalles; set => detalles = value; }
    }
}
