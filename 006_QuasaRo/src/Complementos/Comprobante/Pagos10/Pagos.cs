namespace QuasaRo.Complementos.Comprobante.Pagos10 {
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/Pagos")]
    [XmlRoot(Namespace="http://www.sat.gob.mx/Pagos", IsNullable=false)]
    public partial class Pagos {

        private static XmlSerializer serializer;

        /// <remarks/>
        [XmlElement("Pago", Order=0)]
        public List<PagosPago> Pago { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Version { get; set; }

        private static XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new XmlSerializerFactory().CreateSerializer(typeof(Pagos));
                }
                return serializer;
            }
        }

        public string Serialize() {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            ns.Add("pago10", "http://www.sat.gob.mx/Pagos");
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

        public static Pagos Deserialize(string input) {
            using (System.IO.StringReader sr = new System.IO.StringReader(input)) {
                return ((Pagos)(Serializer.Deserialize(System.Xml.XmlReader.Create(sr))));
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/Pagos")]
    public partial class PagosPago {

        /// <remarks/>
        [XmlElement("DoctoRelacionado", Order=0)]
        public List<PagosPagoDoctoRelacionado> DoctoRelacionado { get; set; }

        /// <remarks/>
        [XmlElement(Order=1)]
        public PagosPagoImpuestos Impuestos { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public System.DateTime FechaPago { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string FormaDePagoP { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string MonedaP { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal TipoCambioP { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool TipoCambioPSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal Monto { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string NumOperacion { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string RfcEmisorCtaOrd { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string NomBancoOrdExt { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string CtaOrdenante { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string RfcEmisorCtaBen { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string CtaBeneficiario { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string TipoCadPago { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool TipoCadPagoSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute(DataType="base64Binary")]
        public byte[] CertPago { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string CadPago { get; set; }

        /// <remarks/>
        [XmlAttribute(DataType="base64Binary")]
        public byte[] SelloPago { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/Pagos")]
    public partial class PagosPagoDoctoRelacionado {

        /// <remarks/>
        [XmlAttribute()]
        public string IdDocumento { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Serie { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Folio { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string MonedaDR { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal TipoCambioDR { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool TipoCambioDRSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string MetodoDePagoDR { get; set; }

        /// <remarks/>
        [XmlAttribute(DataType="integer")]
        public string NumParcialidad { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal ImpSaldoAnt { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool ImpSaldoAntSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal ImpPagado { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool ImpPagadoSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal ImpSaldoInsoluto { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool ImpSaldoInsolutoSpecified { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/Pagos")]
    public partial class PagosPagoImpuestos {

        /// <remarks/>
        [XmlArray(Order=0)]
        [XmlArrayItem("Retencion", IsNullable=false)]
        public List<PagosPagoImpuestosRetencion> Retenciones { get; set; }

        /// <remarks/>
        [XmlArray(Order=1)]
        [XmlArrayItem("Traslado", IsNullable=false)]
        public List<PagosPagoImpuestosTraslado> Traslados { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal TotalImpuestosRetenidos { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool TotalImpuestosRetenidosSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal TotalImpuestosTrasladados { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool TotalImpuestosTrasladadosSpecified { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/Pagos")]
    public partial class PagosPagoImpuestosRetencion {

        /// <remarks/>
        [XmlAttribute()]
        public string Impuesto { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal Importe { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/Pagos")]
    public partial class PagosPagoImpuestosTraslado {

        /// <remarks/>
        [XmlAttribute()]
        public string Impuesto { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string TipoFactor { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal TasaOCuota { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal Importe { get; set; }
    }
}
