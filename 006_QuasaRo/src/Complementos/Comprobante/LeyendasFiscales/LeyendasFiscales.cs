namespace QuasaRo.Complementos.Comprobante.LeyendasFiscales {
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/leyendasFiscales")]
    [XmlRoot(Namespace="http://www.sat.gob.mx/leyendasFiscales", IsNullable=false)]
    public partial class LeyendasFiscales {

        private static XmlSerializer serializer;

        public LeyendasFiscales() {
            this.version = "1.0";
        }

        /// <remarks/>
        [XmlElement("Leyenda", Order=0)]
        public List<LeyendasFiscalesLeyenda> Leyenda { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string version { get; set; }

        private static XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new XmlSerializerFactory().CreateSerializer(typeof(LeyendasFiscales));
                }
                return serializer;
            }
        }

        public string Serialize() {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            ns.Add("leyendasFisc", "http://www.sat.gob.mx/leyendasFiscales");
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
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/leyendasFiscales")]
    public partial class LeyendasFiscalesLeyenda {

        /// <remarks/>
        [XmlAttribute()]
        public string disposicionFiscal { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string norma { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string textoLeyenda { get; set; }
    }
}
