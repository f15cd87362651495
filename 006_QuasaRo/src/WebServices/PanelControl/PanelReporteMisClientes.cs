/*
 * Defines a plain row type, returned in arrays by
 * PanelReporteTimbresMisClientesCompletedEventArgs. Each of its ten public properties reads and
 * writes one private field with no checks. XmlSerializer maps those properties to XML elements in
 * the type's declared namespace, so the property names and types fix the shape of the XML.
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
    /// Serializable also allows runtime serialization of the private fields; DebuggerStepThrough
    /// makes the debugger step over these accessors.
    /// </summary>
    [Serializable, GeneratedCode("wsdl", "4.6.1055.0"), DebuggerStepThrough, XmlType(Namespace="http://tempuri.org/")]
    public class PanelReporteMisClientes
    {
        /// <summary>
        /// Cancelados, Emitidos and TipoPlan default to 0 and accept any int, negatives included,
        /// since the setters do not validate.
        /// </summary>
        private int canceladosField;
        /// <summary>
        /// The decimal fields default to 0; Cm, Cmm, Importe and Ppt keep their exact decimal value
        /// through XML serialization.
        /// </summary>
        private decimal cmField;
        private decimal cmmField;
        /// <summary>
        /// Stays false unless set; value-type members like this one are always written, so a false
        /// flag still appears in the XML.
        /// </summary>
        private bool distribuidorField;
        private int emitidosField;
        private decimal importeField;
        private decimal pptField;
        /// <summary>
        /// The strings stay null until assigned, and XmlSerializer leaves a null string out of the
        /// output.
        /// </summary>
        private string razonSocialField;
        private string rfcField;
        private int tipoPlanField;

        public int Cancelados
        {
            get
            {
                return this.canceladosField;
            }
            set
            {
                this.canceladosField = value;
            }
        }

        public decimal Cm
        {
            get
            {
                return this.cmField;
            }
            set
            {
                this.cmField = value;
            }
        }

        public decimal Cmm
        {
            get
            {
                return this.cmmField;
            }
            set
            {
                this.cmmField = value;
            }
        }

        public bool Distribuidor
        {
            get
            {
                return this.distribuidorField;
            }
            set
            {
                this.distribuidorField = value;
            }
        }

        public int Emitidos
        {
            get
            {
                return this.emitidosField;
            }
            set
            {
                this.emitidosField = value;
            }
        }

        public decimal Importe
        {
            get
            {
                return this.importeField;
            }
            set
            {
                this.importeField = value;
            }
        }

        public decimal Ppt
        {
            get
            {
                return this.pptField;
            }
            set
            {
                this.pptField = value;
            }
        }

        public string RazonSocial
        {
            get
            {
                return this.razonSocialField;
            }
            set
            {
                this.razonSocialField = value;
            }
        }

        public string Rfc
        {
            get
            {
                return this.rfcField;
            }
            set
            {
                this.rfcField = value;
            }
        }

        public int TipoPlan
        {
            get
            {
                return this.tipoPlanField;
            }
            set
            {
                this.tipoPlanField = value;
            }
        }
    }
}
