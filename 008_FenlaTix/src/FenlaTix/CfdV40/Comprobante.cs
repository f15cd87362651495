namespace FenlaTix.CfdV40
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
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/cfd/4", IsNullable = false)]
    public partial class Comprobante
    {
        public const string Version40 = "4.0";

        private static XmlSerializer serializer;
        private List<string[]> espaciosNombres = new List<string[]>();

        [XmlAttribute("schemaLocation", Namespace = XmlSchema.InstanceNamespace)]
        public string xsiSchemaLocation = "http://www.sat.gob.mx/cfd/4 http://www.sat.gob.mx/sitio_internet/cfd/4/cfdv40.xsd";

        /// <remarks/>
        public ComprobanteInformacionGlobal InformacionGlobal { get; set; }
        /// <remarks/>
        [XmlElement("CfdiRelacionados")]
        public List<ComprobanteCfdiRelacionados> CfdiRelacionados { get; set; }
        /// <remarks/>
        public ComprobanteEmisor Emisor { get; set; }
        /// <remarks/>
        public ComprobanteReceptor Receptor { get; set; }
        /// <remarks/>
        [XmlArrayItem("Concepto", IsNullable = false)]
        public List<ComprobanteConcepto> Conceptos { get; set; }
        /// <remarks/>
        public ComprobanteImpuestos Impuestos { get; set; }
        /// <remarks/>
        public ComprobanteComplemento Complemento { get; set; }
        /// <remarks/>
        public ComprobanteAddenda Addenda { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Version { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string Serie { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string Folio { get; set; }
        /// <remarks/>
        [XmlIgnore()]
        public DateTime Fecha { get; set; }
        /// <remarks/>
        [XmlAttribute("Fecha")]
        public string FechaString
        {
            get { return Fecha.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture); }
            set { Fecha = XmlConvert.ToDateTime(value, XmlDateTimeSerializationMode.Unspecified); }
        }
        /// <remarks/>
        [XmlAttribute()]
        public string Sello { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string FormaPago { get; set; }
        /// <remarks/>
        [XmlIgnore()]
        public bool FormaPagoSpecified { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string NoCertificado { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string Certificado { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string CondicionesDePago { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal SubTotal { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal Descuento { get; set; }
        /// <remarks/>
        [XmlIgnore()]
        public bool DescuentoSpecified { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string Moneda { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal TipoCambio { get; set; }
        /// <remarks/>
        [XmlIgnore()]
        public bool TipoCambioSpecified { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal Total { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string TipoDeComprobante { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string Exportacion { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string MetodoPago { get; set; }
        /// <remarks/>
        [XmlIgnore()]
        public bool MetodoPagoSpecified { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string LugarExpedicion { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string Confirmacion { get; set; }

        public Comprobante()
        {
            Version = Version40;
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
        /// Declara en el comprobante el prefijo y el espacio de nombres de un complemento o addenda, y agrega su esquema a schemaLocation.
        /// </summary>
        public void AddXsiSchemaLocationNameSpaces(string prefijo, string espacioNombres, string ubicacionEsquema)
        {
            if (!espaciosNombres.Exists(en => en[1] == espacioNombres))
                espaciosNombres.Add(new[] { prefijo, espacioNombres });
            string par = espacioNombres + " " + ubicacionEsquema;
            if (!string.IsNullOrEmpty(ubicacionEsquema) && (xsiSchemaLocation == null || !xsiSchemaLocation.Contains(par)))
                xsiSchemaLocation = (xsiSchemaLocation + " " + par).Trim();
        }

        #region Serializar
        public virtual string Serialize()
        {
            return Encoding.UTF8.GetString(SerializeBytes());
        }

        public virtual byte[] SerializeBytes()
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("cfdi", "http://www.sat.gob.mx/cfd/4");
            ns.Add("xsi", XmlSchema.InstanceNamespace);
            foreach (var en in espaciosNombres)
                ns.Add(en[0], en[1]);
            using (MemoryStream ms = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                    Serializer.Serialize(writer, this, ns);
                return ms.ToArray();
            }
        }

        public static Comprobante Deserialize(string input)
        {
            using (StringReader sr = new StringReader(input))
                return (Comprobante)Serializer.Deserialize(XmlReader.Create(sr));
        }

        public static Comprobante Deserialize(byte[] input)
        {
            using (MemoryStream ms = new MemoryStream(input))
                return (Comprobante)Serializer.Deserialize(XmlReader.Create(ms));
        }

        public static bool Deserialize(byte[] input, out Comprobante obj, out Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = Deserialize(input);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool Deserialize(byte[] input, out Comprobante obj)
        {
            Exception exception;
            return Deserialize(input, out obj, out exception);
        }

        public virtual void SaveToFile(string fileName)
        {
            File.WriteAllBytes(fileName, SerializeBytes());
        }

        public static Comprobante LoadFromFile(string fileName)
        {
            return Deserialize(File.ReadAllBytes(fileName));
        }

        public static byte[] LoadFromFileToBytes(string fileName)
        {
            return File.ReadAllBytes(fileName);
        }
        #endregion
    }

    /// <remarks/>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
    public partial class ComprobanteInformacionGlobal
    {
        /// <remarks/>
        [XmlAttribute()]
        public string Periodicidad { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string Meses { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public short Año { get; set; }
    }

    /// <remarks/>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
    public partial class ComprobanteCfdiRelacionados
    {
        /// <remarks/>
        [XmlElement("CfdiRelacionado")]
        public List<ComprobanteCfdiRelacionadosCfdiRelacionado> CfdiRelacionado { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string TipoRelacion { get; set; }
    }

    /// <remarks/>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
    public partial class ComprobanteCfdiRelacionadosCfdiRelacionado
    {
        /// <remarks/>
        [XmlAttribute()]
        public string UUID { get; set; }
    }

    /// <remarks/>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
    public partial class ComprobanteEmisor
    {
        /// <remarks/>
        [XmlAttribute()]
        public string Rfc { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string Nombre { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string RegimenFiscal { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string FacAtrAdquirente { get; set; }
    }

    /// <remarks/>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
    public partial class ComprobanteReceptor
    {
        /// <remarks/>
        [XmlAttribute()]
        public string Rfc { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string Nombre { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string DomicilioFiscalReceptor { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string ResidenciaFiscal { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string NumRegIdTrib { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string RegimenFiscalReceptor { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string UsoCFDI { get; set; }
    }

    /// <remarks/>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
    public partial class ComprobanteConcepto
    {
        /// <remarks/>
        public ComprobanteConceptoImpuestos Impuestos { get; set; }
        /// <remarks/>
        public ComprobanteConceptoACuentaTerceros ACuentaTerceros { get; set; }
        /// <remarks/>
        [XmlElement("InformacionAduanera")]
        public List<ComprobanteConceptoInformacionAduanera> InformacionAduanera { get; set; }
        /// <remarks/>
        [XmlElement("CuentaPredial")]
        public List<ComprobanteConceptoCuentaPredial> CuentaPredial { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string ClaveProdServ { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string NoIdentificacion { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal Cantidad { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string ClaveUnidad { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string Unidad { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string Descripcion { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal ValorUnitario { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal Importe { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal Descuento { get; set; }
        /// <remarks/>
        [XmlIgnore()]
        public bool DescuentoSpecified { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string ObjetoImp { get; set; }
    }

    /// <remarks/>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
    public partial class ComprobanteConceptoImpuestos
    {
        /// <remarks/>
        [XmlArrayItem("Traslado", IsNullable = false)]
        public List<ComprobanteConceptoImpuestosTraslado> Traslados { get; set; }
        /// <remarks/>
        [XmlArrayItem("Retencion", IsNullable = false)]
        public List<ComprobanteConceptoImpuestosRetencion> Retenciones { get; set; }
    }

    /// <remarks/>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
    public partial class ComprobanteConceptoImpuestosTraslado
    {
        /// <remarks/>
        [XmlAttribute()]
        public decimal Base { get; set; }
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
        [XmlIgnore()]
        public bool TasaOCuotaSpecified { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal Importe { get; set; }
        /// <remarks/>
        [XmlIgnore()]
        public bool ImporteSpecified { get; set; }
    }

    /// <remarks/>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
    public partial class ComprobanteConceptoImpuestosRetencion
    {
        /// <remarks/>
        [XmlAttribute()]
        public decimal Base { get; set; }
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

    /// <remarks/>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
    public partial class ComprobanteConceptoACuentaTerceros
    {
        /// <remarks/>
        [XmlAttribute()]
        public string RfcACuentaTerceros { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string NombreACuentaTerceros { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string RegimenFiscalACuentaTerceros { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string DomicilioFiscalACuentaTerceros { get; set; }
    }

    /// <remarks/>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
    public partial class ComprobanteConceptoInformacionAduanera
    {
        /// <remarks/>
        [XmlAttribute()]
        public string NumeroPedimento { get; set; }
    }

    /// <remarks/>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
    public partial class ComprobanteConceptoCuentaPredial
    {
        /// <remarks/>
        [XmlAttribute()]
        public string Numero { get; set; }
    }

    /// <remarks/>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
    public partial class ComprobanteImpuestos
    {
        /// <remarks/>
        [XmlArrayItem("Retencion", IsNullable = false)]
        public List<ComprobanteImpuestosRetencion> Retenciones { get; set; }
        /// <remarks/>
        [XmlArrayItem("Traslado", IsNullable = false)]
        public List<ComprobanteImpuestosTraslado> Traslados { get; set; }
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
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
    public partial class ComprobanteImpuestosRetencion
    {
        /// <remarks/>
        [XmlAttribute()]
        public string Impuesto { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal Importe { get; set; }
    }

    /// <remarks/>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
    public partial class ComprobanteImpuestosTraslado
    {
        /// <remarks/>
        [XmlAttribute()]
        public decimal Base { get; set; }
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
        [XmlIgnore()]
        public bool TasaOCuotaSpecified { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal Importe { get; set; }
        /// <remarks/>
        [XmlIgnore()]
        public bool ImporteSpecified { get; set; }
    }

    /// <remarks/>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
    public partial class ComprobanteComplemento
    {
        /// <remarks/>
        [XmlAnyElement()]
        public List<XmlElement> Any { get; set; }
    }

    /// <remarks/>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/4")]
    public partial class ComprobanteAddenda
    {
        /// <remarks/>
        [XmlAnyElement()]
        public List<XmlElement> Any { get; set; }
    }
}
