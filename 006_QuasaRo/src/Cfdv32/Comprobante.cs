namespace QuasaRo.Cfdv32
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/cfd/3", IsNullable = false)]
    public partial class Comprobante
    {
        /// <remarks/>
        public ComprobanteEmisor Emisor { get; set; }
        /// <remarks/>
        public ComprobanteReceptor Receptor { get; set; }
        /// <remarks/>
        [XmlArrayItem("Concepto", IsNullable = false)]
        public ComprobanteConcepto[] Conceptos { get; set; }
        /// <remarks/>
        public ComprobanteImpuestos Impuestos { get; set; }
        /// <remarks/>
        public ComprobanteComplemento Complemento { get; set; }
        /// <remarks/>
        public ComprobanteAddenda Addenda { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string version { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string serie { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string folio { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public DateTime fecha { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string sello { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string formaDePago { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string noCertificado { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string certificado { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string condicionesDePago { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal subTotal { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal descuento { get; set; }
        /// <remarks/>
        [XmlIgnore()]
        public bool descuentoSpecified { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string motivoDescuento { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string TipoCambio { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string Moneda { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal total { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public ComprobanteTipoDeComprobante tipoDeComprobante { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string metodoDePago { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string LugarExpedicion { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string NumCtaPago { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string FolioFiscalOrig { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string SerieFolioFiscalOrig { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public DateTime FechaFolioFiscalOrig { get; set; }
        /// <remarks/>
        [XmlIgnore()]
        public bool FechaFolioFiscalOrigSpecified { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal MontoFolioFiscalOrig { get; set; }
        /// <remarks/>
        [XmlIgnore()]
        public bool MontoFolioFiscalOrigSpecified { get; set; }

        private static XmlSerializer serializer;
        private List<string[]> espaciosNombres = new List<string[]>();

        [XmlAttribute("schemaLocation", Namespace = XmlSchema.InstanceNamespace)]
        public string xsiSchemaLocation = "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv32.xsd";

        public Comprobante()
        {
            version = "3.2";
        }

        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                    serializer = new XmlSerializerFactory().CreateSerializer(typeof(Comprobante));
                return serializer;
            }
        }

        /// <summary>
        /// Agrega al comprobante el prefijo, el espacio de nombres y la ubicación del esquema de un complemento
        /// (en el orden que los pase el llamador, como en CFDI 3.3).
        /// </summary>
        public void AddXsiSchemaLocationNameSpaces(string valor1, string valor2, string valor3)
        {
            Cfdv33.Comprobante.AgregarEspacios(espaciosNombres, ref xsiSchemaLocation, valor1, valor2, valor3);
        }

        /// <remarks/>
        public virtual string Serialize()
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("cfdi", "http://www.sat.gob.mx/cfd/3");
            ns.Add("xsi", XmlSchema.InstanceNamespace);
            foreach (var en in espaciosNombres)
                ns.Add(en[0], en[1]);
            using (MemoryStream ms = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                    Serializer.Serialize(writer, this, ns);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        /// <remarks/>
        public static Comprobante Deserialize(Stream s)
        {
            return (Comprobante)Serializer.Deserialize(s);
        }

        /// <remarks/>
        public static bool Deserialize(byte[] input, out Comprobante obj, out Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                using (MemoryStream ms = new MemoryStream(input))
                    obj = Deserialize(ms);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteEmisor
    {
        /// <remarks/>
        public t_UbicacionFiscal DomicilioFiscal { get; set; }
        /// <remarks/>
        public t_Ubicacion ExpedidoEn { get; set; }
        /// <remarks/>
        [XmlElement("RegimenFiscal")]
        public ComprobanteEmisorRegimenFiscal[] RegimenFiscal { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string rfc { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string nombre { get; set; }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteEmisorRegimenFiscal
    {
        /// <remarks/>
        [XmlAttribute()]
        public string Regimen { get; set; }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteReceptor
    {
        /// <remarks/>
        public t_Ubicacion Domicilio { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string rfc { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string nombre { get; set; }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://www.sat.gob.mx/cfd/3")]
    public partial class t_UbicacionFiscal
    {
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
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://www.sat.gob.mx/cfd/3")]
    public partial class t_Ubicacion
    {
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
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://www.sat.gob.mx/cfd/3")]
    public partial class t_InformacionAduanera
    {
        /// <remarks/>
        [XmlAttribute()]
        public string numero { get; set; }
        /// <remarks/>
        [XmlAttribute(DataType = "date")]
        public DateTime fecha { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string aduana { get; set; }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteConcepto
    {
        /// <remarks/>
        [XmlElement("ComplementoConcepto", typeof(ComprobanteConceptoComplementoConcepto))]
        [XmlElement("CuentaPredial", typeof(ComprobanteConceptoCuentaPredial))]
        [XmlElement("InformacionAduanera", typeof(t_InformacionAduanera))]
        [XmlElement("Parte", typeof(ComprobanteConceptoParte))]
        public object[] Items { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal cantidad { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string unidad { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string noIdentificacion { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string descripcion { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal valorUnitario { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal importe { get; set; }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteConceptoComplementoConcepto
    {
        /// <remarks/>
        [XmlAnyElement()]
        public XmlElement[] Any { get; set; }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteConceptoCuentaPredial
    {
        /// <remarks/>
        [XmlAttribute()]
        public string numero { get; set; }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteConceptoParte
    {
        /// <remarks/>
        [XmlElement("InformacionAduanera")]
        public t_InformacionAduanera[] InformacionAduanera { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal cantidad { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string unidad { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string noIdentificacion { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string descripcion { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal valorUnitario { get; set; }
        /// <remarks/>
        [XmlIgnore()]
        public bool valorUnitarioSpecified { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal importe { get; set; }
        /// <remarks/>
        [XmlIgnore()]
        public bool importeSpecified { get; set; }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteImpuestos
    {
        /// <remarks/>
        [XmlArrayItem("Retencion", IsNullable = false)]
        public ComprobanteImpuestosRetencion[] Retenciones { get; set; }
        /// <remarks/>
        [XmlArrayItem("Traslado", IsNullable = false)]
        public ComprobanteImpuestosTraslado[] Traslados { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal totalImpuestosRetenidos { get; set; }
        /// <remarks/>
        [XmlIgnore()]
        public bool totalImpuestosRetenidosSpecified { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal totalImpuestosTrasladados { get; set; }
        /// <remarks/>
        [XmlIgnore()]
        public bool totalImpuestosTrasladadosSpecified { get; set; }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteImpuestosRetencion
    {
        /// <remarks/>
        [XmlAttribute()]
        public ComprobanteImpuestosRetencionImpuesto impuesto { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal importe { get; set; }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public enum ComprobanteImpuestosRetencionImpuesto
    {
        /// <remarks/>
        ISR,
        /// <remarks/>
        IVA,
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteImpuestosTraslado
    {
        /// <remarks/>
        [XmlAttribute()]
        public ComprobanteImpuestosTrasladoImpuesto impuesto { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal tasa { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal importe { get; set; }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public enum ComprobanteImpuestosTrasladoImpuesto
    {
        /// <remarks/>
        IVA,
        /// <remarks/>
        IEPS,
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteComplemento
    {
        /// <remarks/>
        [XmlAnyElement()]
        public XmlElement[] Any { get; set; }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteAddenda
    {
        /// <remarks/>
        [XmlAnyElement()]
        public XmlElement[] Any { get; set; }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public enum ComprobanteTipoDeComprobante
    {
        /// <remarks/>
        ingreso,
        /// <remarks/>
        egreso,
        /// <remarks/>
        traslado,
    }
}
