namespace FenlaTix.Complementos.Comprobante.ImpLocal {
    using System.Collections.Generic;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/implocal")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sat.gob.mx/implocal", IsNullable=false)]
    public partial class ImpuestosLocales {

        private static System.Xml.Serialization.XmlSerializer serializer;

        public ImpuestosLocales() {
            this.version = "1.0";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal TotaldeRetenciones { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal TotaldeTraslados { get; set; }

        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(ImpuestosLocales));
                }
                return serializer;
            }
        }

        public static bool Deserialize(string input, out ImpuestosLocales obj) {
            obj = null;
            try {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception) {
                return false;
            }
        }

        public static ImpuestosLocales Deserialize(string input) {
            using (System.IO.StringReader sr = new System.IO.StringReader(input)) {
                return ((ImpuestosLocales)(Serializer.Deserialize(System.Xml.XmlReader.Create(sr))));
            }
        }
    }

}
