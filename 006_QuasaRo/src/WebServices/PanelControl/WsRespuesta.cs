namespace QuasaRo.WebServices.PanelControl
{
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WsRespuesta
    {
        private string mensajeErrorField;

        private bool resultadoField;

        public WsRespuesta()
        {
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

        public bool Resultado
        {
            get
            {
                return this.resultadoField;
            }
            set
            {
                this.resultadoField = value;
            }
        }
    }
}
