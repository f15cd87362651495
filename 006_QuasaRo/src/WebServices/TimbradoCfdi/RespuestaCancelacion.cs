namespace QuasaRo.WebServices.TimbradoCfdi
{
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RespuestaCancelacion
    {
        private string codigoRespuestaField;

        private string mensajeErrorField;

        private string mensajeErrorDetalladoField;

        private bool operacionExitosaField;

        private byte[] xmlAcuseField;

        public RespuestaCancelacion()
        {
        }

        public string CodigoRespuesta
        {
            get
            {
                return this.codigoRespuestaField;
            }
            set
            {
                this.codigoRespuestaField = value;
            }
        }

        public string MensajeError
        {
            get
            {
                return this.mensajeErrorField;
            }
            set
            {
                this.mensajeErrorField = value;
            }
        }

        public string MensajeErrorDetallado
        {
            get
            {
                return this.mensajeErrorDetalladoField;
            }
            set
            {
                this.mensajeErrorDetalladoField = value;
            }
        }

        public bool OperacionExitosa
        {
            get
            {
                return this.operacionExitosaField;
            }
            set
            {
                this.operacionExitosaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] XmlAcuse
        {
            get
            {
                return this.xmlAcuseField;
            }
            set
            {
                this.xmlAcuseField = value;
            }
        }
    }
}
