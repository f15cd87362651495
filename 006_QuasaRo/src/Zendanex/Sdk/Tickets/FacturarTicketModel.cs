/*
 * Holds the fields for invoicing a ticket identified by IdTicket, as plain get/set properties with
 * no validation.
 */
using System;

namespace QuasaRo.Zendanex.Sdk.Tickets
{
    public class FacturarTicketModel
    {
        private Guid idTicket;
        private string rfcReceptor;
        /// <summary>
        /// Starts as an empty string, so reading NombreReceptor before setting it gives "" while
        /// the other strings give null.
        /// </summary>
        private string nombreReceptor = string.Empty;
        private string usoCfdi;
        private string formaPago;
        private string correo;
        /// <summary>
        /// Defaults to true. A caller must set EnviarCorreo to false to turn it off.
        /// </summary>
        private bool enviarCorreo = true;

        public Guid IdTicket { get => idTicket; set => idTicket = value; }
        public string RfcReceptor { get => rfcReceptor; set => rfcReceptor = value; }
        public string NombreReceptor { get => nombreReceptor; set => nombreReceptor = value; }
        public string UsoCfdi { get => usoCfdi; set => usoCfdi = value; }
        public string FormaPago { get => formaPago; set => formaPago = value; }
        public string Correo { get => correo; set => correo = value; }
        public bool EnviarCorreo { get => enviarCorreo; set => enviarCorreo = value; }
    }
}
