namespace QuasaRo.Cfdv33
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
        private static XmlSerializer serializer;
        private List<string[]> espaciosNombres = new List<string[]>();

        [XmlAttribute("schemaLocation", Namespace = XmlSchema.InstanceNamespace)]
        public string xsiSchemaLocation = "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv33.xsd";

        /// <remarks/>
        public ComprobanteCfdiRelacionados CfdiRelacionados { get; set; }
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
        [XmlElement("Complemento")]
        public ComprobanteComplemento[] Complemento { get; set; }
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
        public string FechaTexto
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
            Version = "3.3";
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
        /// Agrega al comprobante el prefijo, el espacio de nombres y la ubicación del esquema de un complemento o addenda.
        /// Los llamadores los pasan en varios órdenes (prefijo, espacio, ubicación) o (par "espacio ubicación", prefijo,
        /// espacio); cada valor se reconoce por su forma.
        /// </summary>
        public void AddXsiSchemaLocationNameSpaces(string valor1, string valor2, string valor3)
        {
            AgregarEspacios(espaciosNombres, ref xsiSchemaLocation, valor1, valor2, valor3);
        }

        internal static void AgregarEspacios(List<string[]> espacios, ref string schemaLocation, params string[] valores)
        {
            string prefijo = null, espacio = null, ubicacion = null;
            foreach (string v in valores)
            {
                if (string.IsNullOrWhiteSpace(v)) continue;
                string t = v.Trim();
                if (t.Contains(" ")) { if (!schemaLocation.Contains(t)) schemaLocation += " " + t; }
                else if (t.EndsWith(".xsd", StringComparison.OrdinalIgnoreCase)) ubicacion = t;
                else if (t.Contains(":")) espacio = t;
                else prefijo = t;
            }
            if (espacio != null && ubicacion != null && !schemaLocation.Contains(espacio + " "))
                schemaLocation += " " + espacio + " " + ubicacion;
            if (prefijo != null && espacio != null && !espacios.Exists(e => e[1] == espacio))
                espacios.Add(new[] { prefijo, espacio });
        }

        private XmlSerializerNamespaces EspaciosDeNombres(string xsi)
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("cfdi", "http://www.sat.gob.mx/cfd/3");
            ns.Add("xsi", xsi ?? XmlSchema.InstanceNamespace);
            foreach (var en in espaciosNombres)
                ns.Add(en[0], en[1]);
            return ns;
        }

        /// <remarks/>
        public byte[] SerializeBytes(string encoding)
        {
            Encoding enc = string.IsNullOrEmpty(encoding) ? new UTF8Encoding(false) : Encoding.GetEncoding(encoding);
            if (enc is UTF8Encoding) enc = new UTF8Encoding(false);
            using (MemoryStream ms = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings { Encoding = enc };
                using (XmlWriter writer = XmlWriter.Create(ms, settings))
                    Serializer.Serialize(writer, this, EspaciosDeNombres(null));
                return ms.ToArray();
            }
        }

        /// <remarks/>
        public virtual string Serialize(Encoding encoding)
        {
            return (encoding ?? Encoding.UTF8).GetString(SerializeBytes((encoding ?? Encoding.UTF8).WebName));
        }

        /// <remarks/>
        public virtual string Serialize(string xsi)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false) };
                using (XmlWriter writer = XmlWriter.Create(ms, settings))
                    Serializer.Serialize(writer, this, EspaciosDeNombres(xsi));
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        /// <remarks/>
        public virtual string Serialize()
        {
            return Serialize(XmlSchema.InstanceNamespace);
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

        /// <remarks/>
        public static Comprobante Deserialize(string input)
        {
            using (StringReader sr = new StringReader(input))
                return (Comprobante)Serializer.Deserialize(XmlReader.Create(sr));
        }

        /// <remarks/>
        public static Comprobante Deserialize(Stream s)
        {
            return (Comprobante)Serializer.Deserialize(s);
        }

        /// <remarks/>
        public virtual void SaveToFile(string fileName, Encoding encoding)
        {
            File.WriteAllBytes(fileName, SerializeBytes((encoding ?? Encoding.UTF8).WebName));
        }

        /// <remarks/>
        public virtual void SaveToFile(string fileName, string encoding)
        {
            File.WriteAllBytes(fileName, SerializeBytes(encoding));
        }

        /// <remarks/>
        public static Comprobante LoadFromFile(string fileName)
        {
            using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                Comprobante cfd = Deserialize(file);
                cfd.TomarEspaciosDeNombres(fileName);
                return cfd;
            }
        }

        // Conserva los prefijos de los complementos que ya trae el archivo leído.
        private void TomarEspaciosDeNombres(string fileName)
        {
            XmlDocument doc = new XmlDocument { XmlResolver = null };
            doc.Load(fileName);
            foreach (XmlAttribute a in doc.DocumentElement.Attributes)
                if (a.Prefix == "xmlns" && a.LocalName != "cfdi" && a.LocalName != "xsi")
                    espaciosNombres.Add(new[] { a.LocalName, a.Value });
        }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteCfdiRelacionados
    {
        /// <remarks/>
        [XmlElement("CfdiRelacionado")]
        public ComprobanteCfdiRelacionadosCfdiRelacionado[] CfdiRelacionado { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string TipoRelacion { get; set; }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteCfdiRelacionadosCfdiRelacionado
    {
        /// <remarks/>
        [XmlAttribute()]
        public string UUID { get; set; }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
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
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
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
        public string ResidenciaFiscal { get; set; }
        /// <remarks/>
        [XmlIgnore()]
        public bool ResidenciaFiscalSpecified { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string NumRegIdTrib { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string UsoCFDI { get; set; }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteConcepto
    {
        /// <remarks/>
        public ComprobanteConceptoImpuestos Impuestos { get; set; }
        /// <remarks/>
        [XmlElement("InformacionAduanera")]
        public ComprobanteConceptoInformacionAduanera[] InformacionAduanera { get; set; }
        /// <remarks/>
        public ComprobanteConceptoCuentaPredial CuentaPredial { get; set; }
        /// <remarks/>
        public ComprobanteConceptoComplementoConcepto ComplementoConcepto { get; set; }
        /// <remarks/>
        [XmlElement("Parte")]
        public ComprobanteConceptoParte[] Parte { get; set; }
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
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteConceptoImpuestos
    {
        /// <remarks/>
        [XmlArrayItem("Traslado", IsNullable = false)]
        public ComprobanteConceptoImpuestosTraslado[] Traslados { get; set; }
        /// <remarks/>
        [XmlArrayItem("Retencion", IsNullable = false)]
        public ComprobanteConceptoImpuestosRetencion[] Retenciones { get; set; }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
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
        public string TasaOCuota { get; set; }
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
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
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
        public string TasaOCuota { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal Importe { get; set; }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteConceptoInformacionAduanera
    {
        /// <remarks/>
        [XmlAttribute()]
        public string NumeroPedimento { get; set; }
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
        public string Numero { get; set; }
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
    public partial class ComprobanteConceptoParte
    {
        /// <remarks/>
        [XmlElement("InformacionAduanera")]
        public ComprobanteConceptoParteInformacionAduanera[] InformacionAduanera { get; set; }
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
        public string Unidad { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string Descripcion { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal ValorUnitario { get; set; }
        /// <remarks/>
        [XmlIgnore()]
        public bool ValorUnitarioSpecified { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal Importe { get; set; }
        /// <remarks/>
        [XmlIgnore()]
        public bool ImporteSpecified { get; set; }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteConceptoParteInformacionAduanera
    {
        /// <remarks/>
        [XmlAttribute()]
        public string NumeroPedimento { get; set; }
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
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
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
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteImpuestosTraslado
    {
        /// <remarks/>
        [XmlAttribute()]
        public string Impuesto { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string TipoFactor { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string TasaOCuota { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal Importe { get; set; }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    public partial class ComprobanteComplemento
    {
        private static XmlSerializer serializer;

        /// <remarks/>
        [XmlAnyElement()]
        public XmlElement[] Any { get; set; }

        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                    serializer = new XmlSerializer(typeof(ComprobanteComplemento),
                        new XmlRootAttribute("Complemento") { Namespace = "http://www.sat.gob.mx/cfd/3" });
                return serializer;
            }
        }

        /// <summary>
        /// Lee un nodo cfdi:Complemento, o el nodo de un complemento que se envuelve en uno.
        /// </summary>
        public static ComprobanteComplemento Deserialize(string input)
        {
            XmlDocument doc = new XmlDocument { XmlResolver = null };
            doc.LoadXml(input);
            XmlElement raiz = doc.DocumentElement;
            if (raiz.LocalName == "Complemento" && raiz.NamespaceURI == "http://www.sat.gob.mx/cfd/3")
                using (StringReader sr = new StringReader(input))
                    return (ComprobanteComplemento)Serializer.Deserialize(XmlReader.Create(sr));
            return new ComprobanteComplemento { Any = new[] { raiz } };
        }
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
}
