/*
 * Defines the record that PanelLoginCompletedEventArgs.Result returns. It has thirteen properties,
 * each a get/set pair over one private field, with no checks and no derived values. XmlSerializer
 * maps the public properties to elements in the declared namespace, so each property's name and
 * type are part of the XML layout. Unlike in PanelResumenClientes, IdCliente here is a Guid.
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
    /// Serializable also allows runtime serialization of the private fields, and
    /// DebuggerStepThrough makes the debugger step over the accessors.
    /// </summary>
    [Serializable, DebuggerStepThrough, GeneratedCode("wsdl", "4.6.1055.0"), XmlType(Namespace="http://tempuri.org/")]
    public class PanelResumenUsuario
    {
        /// <summary>
        /// A Guid cannot be null; an unset IdCliente stays Guid.Empty and is still written to the
        /// XML.
        /// </summary>
        private Guid idClienteField;
        private bool activoField;
        /// <summary>
        /// Cancelados, Emitidos, IdPlan and TimbresRestantes are ints with no range check, and
        /// nothing keeps them consistent with each other.
        /// </summary>
        private int canceladosField;
        /// <summary>
        /// Clave, Correo, RazonSocial and Rfc default to null, and a null string is left out when
        /// serialized.
        /// </summary>
        private string claveField;
        private string correoField;
        /// <summary>
        /// Activo, Distribuidor and SubDistribuidores are separate flags; setting one does not
        /// change another.
        /// </summary>
        private bool distribuidorField;
        private int emitidosField;
        private int idPlanField;
        private string razonSocialField;
        private string rfcField;
        private int timbresRestantesField;
        /// <summary>
        /// UsAdmin is a decimal that defaults to 0 and keeps its exact value through XML.
        /// </summary>
        private decimal usAdminField;
        private bool subDistribuidoresField;

        /// <summary>
        /// The Guid is a value type, so the getter hands callers a copy and not a shared reference.
        /// </summary>
        public Guid IdCliente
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

        public string Clave
        {
            get
            {
                return this.claveField;
            }
            set
            {
                this.claveField = value;
            }
        }

        public string Correo
        {
            get
            {
                return this.correoField;
            }
            set
            {
                this.correoField = value;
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

        public decimal UsAdmin
        {
            get
            {
                return this.usAdminField;
            }
            set
            {
                this.usAdminField = value;
            }
        }

        public bool SubDistribuidores
        {
            get
            {
                return this.subDistribuidoresField;
            }
            set
            {
                this.subDistribuidoresField = value;
            }
        }
    }
}
