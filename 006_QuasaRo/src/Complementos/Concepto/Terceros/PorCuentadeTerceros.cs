namespace QuasaRo.Complementos.Concepto.Terceros {
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/terceros")]
    [XmlRoot(Namespace="http://www.sat.gob.mx/terceros", IsNullable=false)]
    public partial class PorCuentadeTerceros {

        private static XmlSerializer serializer;

        public PorCuentadeTerceros() {
            this.version = "1.1";
        }

        /// <remarks/>
        [XmlElement(Order=0)]
        public PorCuentadeTercerosInformacionFiscalTercero InformacionFiscalTercero { get; set; }

        /// <remarks/>
        [XmlElement(Order=1)]
        public PorCuentadeTercerosImpuestos Impuestos { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string version { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string rfc { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string nombre { get; set; }

        private static XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new XmlSerializerFactory().CreateSerializer(typeof(PorCuentadeTerceros));
                }
                return serializer;
            }
        }

        public string Serialize() {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            ns.Add("terceros", "http://www.sat.gob.mx/terceros");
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
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/terceros")]
    public partial class PorCuentadeTercerosInformacionFiscalTercero {

        /// <remarks/>
        [XmlAttribute()]
        public string calle { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string noExterior { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string noInterior { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string colonia { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string localidad { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string referencia { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string municipio { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string estado { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string pais { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string codigoPostal { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/terceros")]
    public partial class PorCuentadeTercerosImpuestos {

        /// <remarks/>
        [XmlArray(Order=0)]
        [XmlArrayItem("Retencion", IsNullable=false)]
        public List<PorCuentadeTercerosImpuestosRetencion> Retenciones { get; set; }

        /// <remarks/>
        [XmlArray(Order=1)]
        [XmlArrayItem("Traslado", IsNullable=false)]
        public List<PorCuentadeTercerosImpuestosTraslado> Traslados { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/terceros")]
    public partial class PorCuentadeTercerosImpuestosRetencion {

        /// <remarks/>
        [XmlAttribute()]
        public PorCuentadeTercerosImpuestosRetencionImpuesto impuesto { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal importe { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/terceros")]
    public enum PorCuentadeTercerosImpuestosRetencionImpuesto {
        /// <remarks/>
        ISR,
        /// <remarks/>
        IVA,
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/terceros")]
    public partial class PorCuentadeTercerosImpuestosTraslado {

        /// <remarks/>
        [XmlAttribute()]
        public PorCuentadeTercerosImpuestosTrasladoImpuesto impuesto { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal tasa { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal importe { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/terceros")]
    public enum PorCuentadeTercerosImpuestosTrasladoImpuesto {
        /// <remarks/>
        IVA,
        /// <remarks/>
        IEPS,
    }
}
