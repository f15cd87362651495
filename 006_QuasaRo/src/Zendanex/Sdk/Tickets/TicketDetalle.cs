/*
 * One ticket line with its quantities, amounts, product and unit keys, and the taxes applied to
 * it. AgregarConcepto in FachadaTickets builds each instance, links it to the ticket through
 * IdTicket, passes the amounts through CGlobal.GetSafeDecimal and attaches an IVA entry, plus an
 * IEPS entry when that rate is positive.
 */
using System;
using System.Collections.Generic;

namespace QuasaRo.Zendanex.Sdk.Tickets
{
    public class TicketDetalle
    {
        private Guid idDetalle;
        private Guid idTicket;
        private string claveProdServ;
        private string noIdentificacion;
        private string claveUnidad;
        private string unidad;
        private string descripcion;
        private decimal cantidad;
        private decimal valorUnitario;
        /// <summary>
        /// Importe is stored as passed, not computed from Cantidad times ValorUnitario. The tax
        /// base is Importe minus Descuento, e.g. Importe 100 and Descuento 10 give a base of 90.
        /// </summary>
        private decimal importe;
        private decimal descuento;
        /// <summary>
        /// AgregarConcepto copies ivaExento here but still adds the IVA entry with whatever rate
        /// and amount it received.
        /// </summary>
        private bool exento;
        /// <summary>
        /// AgregarConcepto never sets these three, so they go out as false, 0 and false.
        /// </summary>
        private bool omitirImpuestos;
        private byte tipoCalculoImpLocal;
        private bool bloquearCantidadDecimal;
        private List<TicketDetalleImpuesto> impuestos;

        public TicketDetalle()
        {
            // Impuestos starts empty so tax entries can be added right after construction, as
            // AgregarConcepto does before adding the line to the ticket.
            this.impuestos = new List<TicketDetalleImpuesto>();
        }

        public Guid IdDetalle { get => idDetalle; set => idDetalle = value; }
        public Guid IdTicket { get => idTicket; set => idTicket = value; }
        public string ClaveProdServ { get => claveProdServ; set => claveProdServ = value; }
        public string NoIdentificacion { get => noIdentificacion; set => noIdentificacion = value; }
        public string ClaveUnidad { get => claveUnidad; set => claveUnidad = value; }
        public string Unidad { get => unidad; set => unidad = value; }
        public string Descripcion { get => descripcion; set => descripcion = value; }
        public decimal Cantidad { get => cantidad; set => cantidad = value; }
        public decimal ValorUnitario { get => valorUnitario; set => valorUnitario = value; }
        public decimal Importe { get => importe; set => importe = value; }
        public decimal Descuento { get => descuento; set => descuento = value; }
        public bool Exento { get => exento; set => exento = value; }
        public bool OmitirImpuestos { get => omitirImpuestos; set => omitirImpuestos = value; }
        public byte TipoCalculoImpLocal { get => tipoCalculoImpLocal; set => tipoCalculoImpLocal = value; }
        public bool BloquearCantidadDecimal { get => bloquearCantidadDecimal; set => bloquearCantidadDecimal = value; }
        public List<TicketDetalleImpuesto> Impuestos { get => impuestos; set => impuestos = value; }
    }
}
