/*
 * Describes one row of the arrays returned by PanelReporteTimbresCompletedEventArgs. Its nine
 * public properties are each backed by a private field and store whatever is assigned.
 * XmlSerializer writes and reads them as elements in the type's declared namespace.
 */
namespace QuasaRo.WebServices.PanelControl
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// DebuggerStepThrough keeps the debugger out of the trivial accessors; Serializable also opens
    /// the fields to runtime serialization.
    /// </summary>
    [Serializable, XmlType(Namespace="http://tempuri.org/"), DebuggerStepThrough, GeneratedCode("wsdl", "4.6.1055.0")]
    public class PanelReporteTimbres
    {
        private bool canceladoField;
        /// <summary>
        /// ClienteRfc, Folio, Serie and TipoDocumento are free text with no length or format rule
        /// here; null values are left out of the XML.
        /// </summary>
        private string clienteRfcField;
        /// <summary>
        /// An unset Fecha stays DateTime.MinValue. XmlSerializer writes the value's Kind into the
        /// text, so Local, Utc and Unspecified values serialize differently.
        /// </summary>
        private DateTime fechaField;
        private string folioField;
        private string serieField;
        private string tipoDocumentoField;
        /// <summary>
        /// Total and TotalIva are independent; nothing ties one to the other or keeps either of
        /// them non-negative.
        /// </summary>
        private decimal totalField;
        private decimal totalIvaField;
        /// <summary>
        /// Defaults to Guid.Empty and, being a value type, is always written.
        /// </summary>
        private Guid uuidField;

        public bool Cancelado
        {
            get
            {
                return this.canceladoField;
            }
            set
            {
                this.canceladoField = value;
            }
        }

        public string ClienteRfc
        {
            get
            {
                return this.clienteRfcField;
            }
            set
            {
                this.clienteRfcField = value;
            }
        }

        public DateTime Fecha
        {
            get
            {
                return this.fechaField;
            }
            set
            {
                this.fechaField = value;
            }
        }

        public string Folio
        {
            get
            {
                return this.folioField;
            }
            set
            {
                this.folioField = value;
            }
        }

        public string Serie
        {
            get
            {
                return this.serieField;
            }
            set
            {
                this.serieField = value;
            }
        }

        public string TipoDocumento
        {
            get
            {
                return this.tipoDocumentoField;
            }
            set
            {
                this.tipoDocumentoField = value;
            }
        }

        public decimal Total
        {
            get
            {
                return this.totalField;
            }
            set
            {
                this.totalField = value;
            }
        }

        public decimal TotalIva
        {
            get
            {
                return this.totalIvaField;
            }
            set
            {
                this.totalIvaField = value;
            }
        }

        public Guid Uuid
        {
            get
            {
                return this.uuidField;
            }
            set
            {
                this.uuidField = value;
            }
        }
    }
}
