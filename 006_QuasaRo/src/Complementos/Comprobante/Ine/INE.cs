namespace QuasaRo.Complementos.Comprobante.Ine {
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/ine")]
    [XmlRoot(Namespace="http://www.sat.gob.mx/ine", IsNullable=false)]
    public partial class INE {

        private static XmlSerializer serializer;

        public INE() {
            this.Version = "1.1";
        }

        /// <remarks/>
        [XmlElement("Entidad", Order=0)]
        public List<INEEntidad> Entidad { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Version { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string TipoProceso { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string TipoComite { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool TipoComiteSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public int IdContabilidad { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool IdContabilidadSpecified { get; set; }

        private static XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new XmlSerializerFactory().CreateSerializer(typeof(INE));
                }
                return serializer;
            }
        }

        public string Serialize() {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            ns.Add("ine", "http://www.sat.gob.mx/ine");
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
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/ine")]
    public partial class INEEntidad {

        /// <remarks/>
        [XmlElement("Contabilidad", Order=0)]
        public List<INEEntidadContabilidad> Contabilidad { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string ClaveEntidad { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Ambito { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool AmbitoSpecified { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/ine")]
    public partial class INEEntidadContabilidad {

        /// <remarks/>
        [XmlAttribute()]
        public int IdContabilidad { get; set; }
    }
}
