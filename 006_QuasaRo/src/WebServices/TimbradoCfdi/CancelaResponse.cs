using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace QuasaRo.WebServices.TimbradoCfdi
{
    [GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class CancelaResponse
    {
        private string uuidField;

        private string acuseField;

        public CancelaResponse()
        {
        }

        public string Uuid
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

        public string Acuse
        {
            get
            {
                return this.acuseField;
            }
            set
            {
                this.acuseField = value;
            }
        }
    }
}
