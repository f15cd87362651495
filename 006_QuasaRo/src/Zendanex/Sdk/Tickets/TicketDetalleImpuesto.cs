/*
 * One tax on a ticket line, tied to its TicketDetalle through IdDetalle and given its own
 * IdImpuesto.
 */
using System;

namespace QuasaRo.Zendanex.Sdk.Tickets
{
    public class TicketDetalleImpuesto
    {
        private Guid idImpuesto;
        private Guid idDetalle;
        private string codigo;
        private string descripcion;
        private bool retencion;
        private bool cuota;
        /// <summary>
        /// Holds the rate as AgregarConcepto receives it, a fraction such as 0.16. Unlike the two
        /// amounts, it is not passed through GetSafeDecimal.
        /// </summary>
        private decimal valor;
        private bool esLocal;
        /// <summary>
        /// AgregarConcepto sets the base to Importe minus Descuento and takes the tax amount from
        /// its caller, e.g. a base of 90 at 0.16 needs 14.4 supplied.
        /// </summary>
        private decimal importeBase;
        private decimal importeImpuesto;

        public Guid IdImpuesto { get => idImpuesto; set => idImpuesto = value; }
        public Guid IdDetalle { get => idDetalle; set => idDetalle = value; }
        public string Codigo { get => codigo; set => codigo = value; }
        public string Descripcion { get => descripcion; set => descripcion = value; }
        public bool Retencion { get => retencion; set => retencion = value; }
        public bool Cuota { get => cuota; set => cuota = value; }
        public decimal Valor { get => valor; set => valor = value; }
        public bool EsLocal { get => esLocal; set => esLocal = value; }
        public decimal ImporteBase { get => importeBase; set => importeBase = value; }
        public decimal ImporteImpuesto { get => importeImpuesto; set => importeImpuesto = value; }
    }
}
