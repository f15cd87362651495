namespace QuasaRo.Complementos.Comprobante.Donatarias {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/donat")]
    [XmlRoot(Namespace="http://www.sat.gob.mx/donat", IsNullable=false)]
    public partial class Donatarias {

        private static XmlSerializer serializer;

        public Donatarias() {
            this.version = "1.1";
        }

        /// <remarks/>
        [XmlAttribute()]
        public string version { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string noAutorizacion { get; set; }

        /// <remarks/>
        [XmlAttribute(DataType="date")]
        public System.DateTime fechaAutorizacion { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string leyenda { get; set; }

        private static XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new XmlSerializerFactory().CreateSerializer(typeof(Donatarias));
                }
                return serializer;
            }
        }

        public string Serialize() {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            ns.Add("donat", "http://www.sat.gob.mx/donat");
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
}
