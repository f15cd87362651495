namespace QuasaRo.Complementos.Comprobante.Nomina.v11 {
    using System.Xml.Serialization;

    /// <summary>
    /// Nómina 1.1 (nomina11), sólo para leer comprobantes anteriores.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina")]
    [XmlRoot(Namespace="http://www.sat.gob.mx/nomina", IsNullable=false)]
    public partial class Nomina {

        private static XmlSerializer serializer;

        public Nomina() {
            this.Version = "1.1";
        }

        /// <remarks/>
        [XmlAttribute()]
        public string Version { get; set; }

        private static XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new XmlSerializerFactory().CreateSerializer(typeof(Nomina));
                }
                return serializer;
            }
        }

        public static Nomina Deserialize(string input) {
            using (System.IO.StringReader sr = new System.IO.StringReader(input)) {
                return ((Nomina)(Serializer.Deserialize(System.Xml.XmlReader.Create(sr))));
            }
        }
    }
}
