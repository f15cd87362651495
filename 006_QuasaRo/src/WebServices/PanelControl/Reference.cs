namespace QuasaRo.WebServices.PanelControl {
    using System.Diagnostics;
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThrough]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Cliente {
        
        private System.Guid idClienteField;
        
        private System.Nullable<System.Guid> idDistribuidorField;
        
        private string rfcField;
        
        private string rfcPadreField;
        
        private bool distribuidorField;
        
        private string claveField;
        
        private string correoField;
        
        private string razonSocialField;
        
        private int idPlanField;
        
        private int timbresRestantesField;
        
        private decimal pptField;
        
        private decimal cmmField;
        
        private decimal cmField;
        
        private bool activoField;
        
        private System.DateTime fechaAltaField;
        
        private System.DateTime fechaActualizacionField;
        
        private string pacField;
        
        private string pac2Field;
        
        private string timbreUsuarioField;
        
        private string timbrePasswordField;
        
        private int avisoTimbresField;

        private System.DateTime fechaUltimaOperacionField;
        
        private decimal usAdminField;
        
        private byte panelVersionField;
        
        private bool subDistribuidoresField;
        
        private bool restarTimbresField;

        private Cliente[] clientesField;
        
        private Cliente cliente_IdDistribuidorField;
        
        /// <remarks/>
        public System.Guid IdCliente {
            get {
                return this.idClienteField;
            }
            set {
                this.idClienteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> IdDistribuidor {
            get {
                return this.idDistribuidorField;
            }
            set {
                this.idDistribuidorField = value;
            }
        }
        
        /// <remarks/>
        public string Rfc {
            get {
                return this.rfcField;
            }
            set {
                this.rfcField = value;
            }
        }
        
        /// <remarks/>
        public string RfcPadre {
            get {
                return this.rfcPadreField;
            }
            set {
                this.rfcPadreField = value;
            }
        }
        
        /// <remarks/>
        public bool Distribuidor {
            get {
                return this.distribuidorField;
            }
            set {
                this.distribuidorField = value;
            }
        }
        
        /// <remarks/>
        public string Clave {
            get {
                return this.claveField;
            }
            set {
                this.claveField = value;
            }
        }
        
        /// <remarks/>
        public string Correo {
            get {
                return this.correoField;
            }
            set {
                this.correoField = value;
            }
        }
        
        /// <remarks/>
        public string RazonSocial {
            get {
                return this.razonSocialField;
            }
            set {
                this.razonSocialField = value;
            }
        }
        
        /// <remarks/>
        public int IdPlan {
            get {
                return this.idPlanField;
            }
            set {
                this.idPlanField = value;
            }
        }
        
        /// <remarks/>
        public int TimbresRestantes {
            get {
                return this.timbresRestantesField;
            }
            set {
                this.timbresRestantesField = value;
            }
        }
        
        /// <remarks/>
        public decimal Ppt {
            get {
                return this.pptField;
            }
            set {
                this.pptField = value;
            }
        }
        
        /// <remarks/>
        public decimal Cmm {
            get {
                return this.cmmField;
            }
            set {
                this.cmmField = value;
            }
        }
        
        /// <remarks/>
        public decimal Cm {
            get {
                return this.cmField;
            }
            set {
                this.cmField = value;
            }
        }
        
        /// <remarks/>
        public bool Activo {
            get {
                return this.activoField;
            }
            set {
                this.activoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FechaAlta {
            get {
                return this.fechaAltaField;
            }
            set {
                this.fechaAltaField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FechaActualizacion {
            get {
                return this.fechaActualizacionField;
            }
            set {
                this.fechaActualizacionField = value;
            }
        }
        
        public string Pac
        {
            get
            {
                return this.pacField;
            }
            set
            {
                this.pacField = value;
            }
        }
        
        public string Pac2
        {
            get
            {
                return this.pac2Field;
            }
            set
            {
                this.pac2Field = value;
            }
        }

        /// <remarks/>
        public string TimbreUsuario {
            get {
                return this.timbreUsuarioField;
            }
            set {
                this.timbreUsuarioField = value;
            }
        }
        
        /// <remarks/>
        public string TimbrePassword {
            get {
                return this.timbrePasswordField;
            }
            set {
                this.timbrePasswordField = value;
            }
        }
        
        /// <remarks/>
        public int AvisoTimbres {
            get {
                return this.avisoTimbresField;
            }
            set {
                this.avisoTimbresField = value;
            }
        }

        /// <remarks/>
        public System.DateTime FechaUltimaOperacion {
            get {
                return this.fechaUltimaOperacionField;
            }
            set {
                this.fechaUltimaOperacionField = value;
            }
        }
        
        /// <remarks/>
        public decimal UsAdmin {
            get {
                return this.usAdminField;
            }
            set {
                this.usAdminField = value;
            }
        }
        
        /// <remarks/>
        public byte PanelVersion {
            get {
                return this.panelVersionField;
            }
            set {
                this.panelVersionField = value;
            }
        }
        
        /// <remarks/>
        public bool SubDistribuidores {
            get {
                return this.subDistribuidoresField;
            }
            set {
                this.subDistribuidoresField = value;
            }
        }
        
        /// <remarks/>
        public bool RestarTimbres {
            get {
                return this.restarTimbresField;
            }
            set {
                this.restarTimbresField = value;
            }
        }

        /// <remarks/>
        public Cliente[] Clientes {
            get {
                return this.clientesField;
            }
            set {
                this.clientesField = value;
            }
        }
        
        /// <remarks/>
        public Cliente Cliente_IdDistribuidor {
            get {
                return this.cliente_IdDistribuidorField;
            }
            set {
                this.cliente_IdDistribuidorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThrough]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ClienteHistoriaCompra {
        
        private System.Guid idField;
        
        private System.Guid idDistribuidorField;
        
        private string rfcPadreField;
        
        private int timbresAField;
        
        private int timbresDField;
        
        private System.Guid idClienteField;
        
        private string rfcClienteField;
        
        private int actualField;
        
        private int agregadosField;
        
        private int totalField;
        
        private decimal pptField;
        
        private string uuidFacturaField;

        private System.DateTime fechaField;

        private System.DateTime fechaHoraField;

        /// <remarks/>
        public System.Guid Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid IdDistribuidor {
            get {
                return this.idDistribuidorField;
            }
            set {
                this.idDistribuidorField = value;
            }
        }
        
        /// <remarks/>
        public string RfcPadre {
            get {
                return this.rfcPadreField;
            }
            set {
                this.rfcPadreField = value;
            }
        }
        
        /// <remarks/>
        public int TimbresA {
            get {
                return this.timbresAField;
            }
            set {
                this.timbresAField = value;
            }
        }
        
        /// <remarks/>
        public int TimbresD {
            get {
                return this.timbresDField;
            }
            set {
                this.timbresDField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid IdCliente {
            get {
                return this.idClienteField;
            }
            set {
                this.idClienteField = value;
            }
        }
        
        /// <remarks/>
        public string RfcCliente {
            get {
                return this.rfcClienteField;
            }
            set {
                this.rfcClienteField = value;
            }
        }
        
        /// <remarks/>
        public int Actual {
            get {
                return this.actualField;
            }
            set {
                this.actualField = value;
            }
        }
        
        /// <remarks/>
        public int Agregados {
            get {
                return this.agregadosField;
            }
            set {
                this.agregadosField = value;
            }
        }
        
        /// <remarks/>
        public int Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        /// <remarks/>
        public decimal Ppt {
            get {
                return this.pptField;
            }
            set {
                this.pptField = value;
            }
        }
        
        /// <remarks/>
        public string UuidFactura {
            get {
                return this.uuidFacturaField;
            }
            set {
                this.uuidFacturaField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Fecha {
            get {
                return this.fechaField;
            }
            set {
                this.fechaField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FechaHora {
            get {
                return this.fechaHoraField;
            }
            set {
                this.fechaHoraField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThrough]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Distribuidor {
        
        private System.Guid idDistribuidorField;
        
        private string rfcField;
        
        private string razonSocialField;
        
        private string nombreComercialField;
        
        private string domicilioField;
        
        private string datosContactoField;
        
        private byte[] logotipoField;
        
        private System.DateTime fechaActualizacionField;
        
        /// <remarks/>
        public System.Guid IdDistribuidor {
            get {
                return this.idDistribuidorField;
            }
            set {
                this.idDistribuidorField = value;
            }
        }
        
        /// <remarks/>
        public string Rfc {
            get {
                return this.rfcField;
            }
            set {
                this.rfcField = value;
            }
        }
        
        /// <remarks/>
        public string RazonSocial {
            get {
                return this.razonSocialField;
            }
            set {
                this.razonSocialField = value;
            }
        }
        
        /// <remarks/>
        public string NombreComercial {
            get {
                return this.nombreComercialField;
            }
            set {
                this.nombreComercialField = value;
            }
        }
        
        /// <remarks/>
        public string Domicilio {
            get {
                return this.domicilioField;
            }
            set {
                this.domicilioField = value;
            }
        }
        
        /// <remarks/>
        public string DatosContacto {
            get {
                return this.datosContactoField;
            }
            set {
                this.datosContactoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Logotipo {
            get {
                return this.logotipoField;
            }
            set {
                this.logotipoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FechaActualizacion {
            get {
                return this.fechaActualizacionField;
            }
            set {
                this.fechaActualizacionField = value;
            }
        }
    }
}
