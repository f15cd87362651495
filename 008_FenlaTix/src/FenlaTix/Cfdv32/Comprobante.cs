// CFDI 3.2 (http://www.sat.gob.mx/cfd/3) and TFD 1.0 classes as LectorCfdi reads them.
namespace FenlaTix.Cfdv32 {
    using System;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;

    /// <remarks/>
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/cfd/3")]
    [XmlRoot(Namespace="http://www.sat.gob.mx/cfd/3", IsNullable=false)]
    public partial class Comprobante {

        public const string Version32 = "3.2";

        private static XmlSerializer serializer;

        [XmlElement()] public ComprobanteEmisor Emisor { get; set; }
        [XmlElement()] public ComprobanteReceptor Receptor { get; set; }
        [XmlElement()] public ComprobanteImpuestos Impuestos { get; set; }
        [XmlElement()] public ComprobanteComplemento Complemento { get; set; }
        [XmlAttribute()] public string version { get; set; }
        [XmlAttribute()] public string serie { get; set; }
        [XmlAttribute()] public string folio { get; set; }
        [XmlAttribute()] public DateTime fecha { get; set; }
        [XmlAttribute()] public string sello { get; set; }
        [XmlAttribute()] public string formaDePago { get; set; }
        [XmlAttribute()] public decimal subTotal { get; set; }
        [XmlAttribute()] public decimal descuento { get; set; }
        [XmlAttribute()] public string TipoCambio { get; set; }
        [XmlAttribute()] public string Moneda { get; set; }
        [XmlAttribute()] public decimal total { get; set; }
        [XmlAttribute()] public ComprobanteTipoDeComprobante tipoDeComprobante { get; set; }
        [XmlAttribute()] public string metodoDePago { get; set; }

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
    public enum ComprobanteTipoDeComprobante {
        ingreso,
        egreso,
        traslado,
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteEmisor {
        [XmlElement("RegimenFiscal")] public ComprobanteEmisorRegimenFiscal[] RegimenFiscal { get; set; }
        [XmlAttribute()] public string rfc { get; set; }
        [XmlAttribute()] public string nombre { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteEmisorRegimenFiscal {
        [XmlAttribute()] public string Regimen { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteReceptor {
        [XmlAttribute()] public string rfc { get; set; }
        [XmlAttribute()] public string nombre { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteImpuestos {
        [XmlArray()] [XmlArrayItem("Retencion", IsNullable=false)] public ComprobanteImpuestosRetencion[] Retenciones { get; set; }
        [XmlArray()] [XmlArrayItem("Traslado", IsNullable=false)] public ComprobanteImpuestosTraslado[] Traslados { get; set; }
        [XmlAttribute()] public decimal totalImpuestosRetenidos { get; set; }
        [XmlAttribute()] public decimal totalImpuestosTrasladados { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteImpuestosRetencion {
        [XmlAttribute()] public string impuesto { get; set; }
        [XmlAttribute()] public decimal importe { get; set; }
    }

    /// <remarks/>
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteImpuestosTraslado {
        [XmlAttribute()] public string impuesto { get; set; }
        [XmlAttribute()] public decimal importe { get; set; }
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
        [XmlAttribute()] public string version { get; set; }
        [XmlAttribute()] public string UUID { get; set; }
        [XmlIgnore()] public DateTime FechaTimbrado { get; set; }
        [XmlAttribute("FechaTimbrado")]
        public string FechaTimbradoString {
            get { return FechaTimbrado.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture); }
            set { FechaTimbrado = XmlConvert.ToDateTime(value, XmlDateTimeSerializationMode.Unspecified); }
        }
        [XmlAttribute()] public string selloCFD { get; set; }
        [XmlAttribute()] public string noCertificadoSAT { get; set; }
        [XmlAttribute()] public string selloSAT { get; set; }

        public static TimbreFiscalDigital Deserialize(string input) {
            using (System.IO.StringReader sr = new System.IO.StringReader(input)) {
                return (TimbreFiscalDigital)new XmlSerializer(typeof(TimbreFiscalDigital)).Deserialize(XmlReader.Create(sr));
            }
        }
    }
}

namespace FenlaTix.Utilerias {
    using System.Linq;

    public static class Cfdv32Extensions {
        /// <summary>
        /// El primer régimen fiscal con texto, sin los vacíos.
        /// </summary>
        public static Cfdv32.ComprobanteEmisorRegimenFiscal RemoveAllEmptySpace(this Cfdv32.ComprobanteEmisorRegimenFiscal[] regimenes) {
            return regimenes?.FirstOrDefault(r => !string.IsNullOrWhiteSpace(r.Regimen));
        }
    }
}
