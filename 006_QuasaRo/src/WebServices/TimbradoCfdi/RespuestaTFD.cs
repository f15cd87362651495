namespace QuasaRo.WebServices.TimbradoCfdi
{
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RespuestaTFD
    {
        private string codigoRespuestaField;

        private string mensajeErrorField;

        private string mensajeErrorDetalladoField;

        private bool operacionExitosaField;

        private int creditosRestantesField;

        private byte[] xmlFileField;

        private string mensajeOperacionField;

        public RespuestaTFD()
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

        public int CreditosRestantes
        {
            get
            {
                return this.creditosRestantesField;
            }
            set
            {
                this.creditosRestantesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] XmlFile
        {
            get
            {
                return this.xmlFileField;
            }
            set
            {
                this.xmlFileField = value;
            }
        }

        public string MensajeOperacion
        {
            get
            {
                return this.mensajeOperacionField;
            }
            set
            {
                this.mensajeOperacionField = value;
            }
        }
    }
}
