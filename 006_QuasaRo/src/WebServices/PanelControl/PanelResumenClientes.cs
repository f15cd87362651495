/*
 * Defines the element type of the arrays returned by PanelClientesCompletedEventArgs. Its seven
 * properties each pass straight through to a private field. XmlSerializer maps them to elements in
 * the declared namespace, so renaming a property changes the XML the type expects.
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
    /// DebuggerStepThrough makes the debugger skip these accessors while stepping.
    /// </summary>
    [Serializable, XmlType(Namespace="http://tempuri.org/"), DebuggerStepThrough, GeneratedCode("wsdl", "4.6.1055.0")]
    public class PanelResumenClientes
    {
        /// <summary>
        /// IdCliente is a string here but a Guid in PanelResumenUsuario, so values cannot be copied
        /// between the two types without conversion.
        /// </summary>
        private string idClienteField;
        /// <summary>
        /// Both flags default to false and are always serialized.
        /// </summary>
        private bool activoField;
        private bool distribuidorField;
        /// <summary>
        /// IdPlan and TimbresRestantes accept any int, zero and negatives included.
        /// </summary>
        private int idPlanField;
        /// <summary>
        /// RazonSocial and Rfc stay null until set, and null strings are left out of the XML.
        /// </summary>
        private string razonSocialField;
        private string rfcField;
        private int timbresRestantesField;

        public string IdCliente
        {
            get
            {
                return this.idClienteField;
            }
            set
            {
                this.idClienteField = value;
            }
        }

        public bool Activo
        {
            get
            {
                return this.activoField;
            }
            set
            {
                this.activoField = value;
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

        public int IdPlan
        {
            get
            {
                return this.idPlanField;
            }
            set
            {
                this.idPlanField = value;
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

        public int TimbresRestantes
        {
            get
            {
                return this.timbresRestantesField;
            }
            set
            {
                this.timbresRestantesField = value;
            }
        }
    }
}
