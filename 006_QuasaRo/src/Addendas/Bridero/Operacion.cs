namespace QuasaRo.Addendas.Bridero {
    using System.Collections.Generic;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Operacion {

        private static System.Xml.Serialization.XmlSerializer serializer;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Patente", Order=0)]
        public List<OperacionPatente> Patente { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TipoOperacion { get; set; }

        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(Operacion));
                }
                return serializer;
            }
        }

        public string Serialize() {
            System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                var xmlWriter = System.Xml.XmlWriter.Create(ms, new System.Xml.XmlWriterSettings { Encoding = System.Text.Encoding.UTF8 });
                Serializer.Serialize(xmlWriter, this, ns);
                xmlWriter.Flush();
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                using (System.IO.StreamReader reader = new System.IO.StreamReader(ms)) {
                    return reader.ReadToEnd();
                }
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class OperacionPatente {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Guia", Order=0)]
        public List<OperacionPatenteGuia> Guia { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Valor { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class OperacionPatenteGuia {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Numero { get; set; }
    }

}
