/*
 * Read model that FachadaTickets.GetTickets deserializes from the service's JSON list. Unlike
 * Ticket, it carries dates, serie and folio, totals and the Facturado flag, and it has no lines.
 */
using System;

namespace QuasaRo.Zendanex.Sdk.Tickets
{
    public class TicketModel
    {
        #region Atributos

        private Guid idTicket;
        private Guid idCliente;
        /// <summary>
        /// IdComprobante and IdDocumento are nullable so tickets lacking them still deserialize.
        /// With default JsonConvert settings, a JSON null in one of the Guid fields would throw
        /// instead.
        /// </summary>
        private Guid? idComprobante;
        private Guid? idDocumento;
        private DateTime fecha;
        private DateTime fechaVencimiento;
        private string serie;
        private int folio;
        private decimal subTotal;
        private decimal descuento;
        private decimal total;
        private decimal totalImpuestosTraslado;
        private decimal totalImpuestosRetencion;
        private bool facturado;
        private OrigenTicket origen;

        #endregion

        #region Propiedades

        public Guid IdTicket { get => idTicket; set => idTicket = value; }
        public Guid IdCliente { get => idCliente; set => idCliente = value; }
        public Guid? IdComprobante { get => idComprobante; set => idComprobante = value; }
        public Guid? IdDocumento { get => idDocumento; set => idDocumento = value; }
        public DateTime Fecha { get => fecha; set => fecha = value; }
        public DateTime FechaVencimiento { get => fechaVencimiento; set => fechaVencimiento = value; }
        public string Serie { get => serie; set => serie = value; }
        public int Folio { get => folio; set => folio = value; }
        public decimal SubTotal { get => subTotal; set => subTotal = value; }
        public decimal Descuento { get => descuento; set => descuento = value; }
        public decimal Total { get => total; set => total = value; }
        public decimal TotalImpuestosTraslado { get => totalImpuestosTraslado; set => totalImpuestosTraslado = value; }
        public decimal TotalImpuestosRetencion { get => totalImpuestosRetencion; set => totalImpuestosRetencion = value; }
        public bool Facturado { get => facturado; set => facturado = value; }
        public OrigenTicket Origen { get => origen; set => origen = value; }

        #endregion

        public override string ToString()
        {
            // Gives a one-line summary. Fecha and Total are formatted with the current culture,
            // and a null Serie prints as empty, e.g. "Serie: , Folio: 15".
            return $"IdTicket: {IdTicket}, Fecha: {Fecha}, Serie: {Serie}, Folio: {Folio}, Total: {Total}, Facturado: {Facturado}";
        }
    }
}
