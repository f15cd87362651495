// CFDI 3.3 (http://www.sat.gob.mx/cfd/3) and TFD 1.1 classes as LectorCfdi reads them.
namespace FenlaTix.Cfdv33 {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;

    /// <remarks/>
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/cfd/3")]
    [XmlRoot(Namespace="http://www.sat.gob.mx/cfd/3", IsNullable=false)]
    public partial class Comprobante {

        public const string Version33 = "3.3";

        private static XmlSerializer serializer;

        [XmlElement()] public ComprobanteEmisor Emisor { get; set; }
        [XmlElement()] public ComprobanteReceptor Receptor { get; set; }
        [XmlArray()] [XmlArrayItem("Concepto", IsNullable=false)] public List<ComprobanteConcepto> Conceptos { get; set; }
        [XmlElement()] public ComprobanteImpuestos Impuestos { get; set; }
        [XmlElement("Complemento")] public List<ComprobanteComplemento> Complemento { get; set; }
        [XmlAttribute()] public string Version { get; set; }
        [XmlAttribute()] public string Serie { get; set; }
        [XmlAttribute()] public string Folio { get; set; }
        [XmlAttribute()] public DateTime Fecha { get; set; }
        [XmlAttribute()] public string Sello { get; set; }
        [XmlAttribute()] public string FormaPago { get; set; }
        [XmlAttribute()] public string CondicionesDePago { get; set; }
        [XmlAttribute()] public decimal SubTotal { get; set; }
        [XmlAttribute()] public decimal Descuento { get; set; }
        [XmlAttribute()] public string Moneda { get; set; }
        [XmlAttribute()] public decimal TipoCambio { get; set; }
        [XmlAttribute()] public decimal Total { get; set; }
        [XmlAttribute()] public string TipoDeComprobante { get; set; }
        [XmlAttribute()] public string MetodoPago { get; set; }

        private static XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new XmlSerializerFactory().CreateSerializer(typeof(Comprobante));
                }
                return serializer;
            }
        }

        public static bool Deserialize(byte[] input, out Comprobante obj, out Exception exception) {
            exception = null;
            obj = null;
            try {
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream(input)) {
                    obj = (Comprobante)Serializer.Deserialize(XmlReader.Create(ms));
                }
                return true;
            }
            catch (Exception ex) {
                exception = ex;
                return false;
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteEmisor {
        [XmlAttribute()] public string Rfc { get; set; }
        [XmlAttribute()] public string Nombre { get; set; }
        [XmlAttribute()] public string RegimenFiscal { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteReceptor {
        [XmlAttribute()] public string Rfc { get; set; }
        [XmlAttribute()] public string Nombre { get; set; }
        [XmlAttribute()] public string UsoCFDI { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteConcepto {
        [XmlElement()] public ComprobanteConceptoImpuestos Impuestos { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteConceptoImpuestos {
        [XmlArray()] [XmlArrayItem("Traslado", IsNullable=false)] public List<ComprobanteConceptoImpuestosTraslado> Traslados { get; set; }
        [XmlArray()] [XmlArrayItem("Retencion", IsNullable=false)] public List<ComprobanteConceptoImpuestosRetencion> Retenciones { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteConceptoImpuestosTraslado {
        [XmlAttribute()] public string Impuesto { get; set; }
        [XmlAttribute()] public decimal Importe { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteConceptoImpuestosRetencion {
        [XmlAttribute()] public string Impuesto { get; set; }
        [XmlAttribute()] public decimal Importe { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteImpuestos {
        [XmlAttribute()] public decimal TotalImpuestosRetenidos { get; set; }
        [XmlAttribute()] public decimal TotalImpuestosTrasladados { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteComplemento {
        [XmlAnyElement()] public XmlElement[] Any { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/TimbreFiscalDigital")]
    [XmlRoot(Namespace="http://www.sat.gob.mx/TimbreFiscalDigital", IsNullable=false)]
    public partial class TimbreFiscalDigital {
        [XmlAttribute()] public string Version { get; set; }
        [XmlAttribute()] public string UUID { get; set; }
        [XmlIgnore()] public DateTime FechaTimbrado { get; set; }
        [XmlAttribute("FechaTimbrado")]
        public string FechaTimbradoString {
            get { return FechaTimbrado.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture); }
            set { FechaTimbrado = XmlConvert.ToDateTime(value, XmlDateTimeSerializationMode.Unspecified); }
        }
        [XmlAttribute()] public string RfcProvCertif { get; set; }
        [XmlAttribute()] public string Leyenda { get; set; }
        [XmlAttribute()] public string SelloCFD { get; set; }
        [XmlAttribute()] public string NoCertificadoSAT { get; set; }
        [XmlAttribute()] public string SelloSAT { get; set; }

        public static TimbreFiscalDigital Deserialize(string input) {
            using (System.IO.StringReader sr = new System.IO.StringReader(input)) {
                return (TimbreFiscalDigital)new XmlSerializer(typeof(TimbreFiscalDigital)).Deserialize(XmlReader.Create(sr));
            }
        }
    }
}
