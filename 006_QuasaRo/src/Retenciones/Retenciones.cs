namespace QuasaRo.Retenciones
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Comprobante de retenciones e información de pagos 1.0 (retencionpagov1.xsd).
    /// </summary>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = XmlNamespace)]
    [XmlRoot(Namespace = XmlNamespace, IsNullable = false)]
    public partial class Retenciones
    {
        public const string XmlNamespace = "http://www.sat.gob.mx/esquemas/retencionpago/1";
        public const string XmlNamespacePrefix = "retenciones";
        public const string XmlSchemaLocation = "http://www.sat.gob.mx/esquemas/retencionpago/1 http://www.sat.gob.mx/esquemas/retencionpago/1/retencionpagov1.xsd";

        private static XmlSerializer serializer;

        public Retenciones()
        {
            Version = "1.0";
            xsiSchemaLocation = XmlSchemaLocation;
        }

        public RetencionesEmisor Emisor { get; set; }
        public RetencionesReceptor Receptor { get; set; }
        public RetencionesPeriodo Periodo { get; set; }
        public RetencionesTotales Totales { get; set; }
        public RetencionesComplemento Complemento { get; set; }
        public RetencionesAddenda Addenda { get; set; }

        [XmlAttribute()]
        public string Version { get; set; }
        [XmlAttribute()]
        public string FolioInt { get; set; }
        [XmlAttribute()]
        public string Sello { get; set; }
        [XmlAttribute()]
        public string NumCert { get; set; }
        [XmlAttribute()]
        public string Cert { get; set; }
        [XmlAttribute()]
        public DateTime FechaExp { get; set; }
        [XmlAttribute()]
        public string CveRetenc { get; set; }
        [XmlAttribute()]
        public string DescRetenc { get; set; }

        [XmlAttribute("schemaLocation", Namespace = XmlSchema.InstanceNamespace)]
        public string xsiSchemaLocation { get; set; }

        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                    serializer = new XmlSerializerFactory().CreateSerializer(typeof(Retenciones));
                return serializer;
            }
        }

        /// <summary>
        /// Agrega un complemento (su nodo xml) y su ubicación de esquema.
        /// </summary>
        public void AgregarComplemento(string xml, string espacioNombres, string ubicacionEsquema)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            if (Complemento == null) Complemento = new RetencionesComplemento();
            XmlElement[] any = Complemento.Any ?? new XmlElement[0];
            Array.Resize(ref any, any.Length + 1);
            any[any.Length - 1] = doc.DocumentElement;
            Complemento.Any = any;
            xsiSchemaLocation += " " + espacioNombres + " " + ubicacionEsquema;
        }

        public string Serialize(string xsiNamespace)
        {
            return Encoding.UTF8.GetString(SerializeBytes(xsiNamespace, new UTF8Encoding(false)));
        }

        public byte[] SerializeBytes(string encoding)
        {
            return SerializeBytes(XmlSchema.InstanceNamespace, Encoding.GetEncoding(encoding));
        }

        private byte[] SerializeBytes(string xsiNamespace, Encoding encoding)
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add(XmlNamespacePrefix, XmlNamespace);
            ns.Add("xsi", xsiNamespace);
            using (MemoryStream ms = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = encoding }))
                    Serializer.Serialize(writer, this, ns);
                return ms.ToArray();
            }
        }

        public static Retenciones Deserialize(Stream s)
        {
            return (Retenciones)Serializer.Deserialize(XmlReader.Create(s));
        }

        public static Retenciones Deserialize(byte[] xml)
        {
            using (MemoryStream ms = new MemoryStream(xml))
                return Deserialize(ms);
        }

        public static bool Deserialize(byte[] xml, out Retenciones obj)
        {
            try
            {
                obj = Deserialize(xml);
                return true;
            }
            catch (Exception)
            {
                obj = null;
                return false;
            }
        }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Retenciones.XmlNamespace)]
    public partial class RetencionesEmisor
    {
        [XmlAttribute()]
        public string RFCEmisor { get; set; }
        [XmlAttribute()]
        public string NomDenRazSocE { get; set; }
        [XmlAttribute()]
        public string CURPE { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Retenciones.XmlNamespace)]
    public partial class RetencionesReceptor
    {
        [XmlElement("Extranjero", typeof(RetencionesReceptorExtranjero))]
        [XmlElement("Nacional", typeof(RetencionesReceptorNacional))]
        public object Item { get; set; }
        [XmlAttribute()]
        public RetencionesReceptorNacionalidad Nacionalidad { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Retenciones.XmlNamespace)]
    public partial class RetencionesReceptorExtranjero
    {
        [XmlAttribute()]
        public string NumRegIdTrib { get; set; }
        [XmlAttribute()]
        public string NomDenRazSocR { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Retenciones.XmlNamespace)]
    public partial class RetencionesReceptorNacional
    {
        [XmlAttribute()]
        public string RFCRecep { get; set; }
        [XmlAttribute()]
        public string NomDenRazSocR { get; set; }
        [XmlAttribute()]
        public string CURPR { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Retenciones.XmlNamespace)]
    public enum RetencionesReceptorNacionalidad
    {
        Nacional,
        Extranjero,
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Retenciones.XmlNamespace)]
    public partial class RetencionesPeriodo
    {
        [XmlAttribute()]
        public int MesIni { get; set; }
        [XmlAttribute()]
        public int MesFin { get; set; }
        [XmlAttribute()]
        public int Ejerc { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Retenciones.XmlNamespace)]
    public partial class RetencionesTotales
    {
        [XmlElement("ImpRetenidos")]
        public RetencionesTotalesImpRetenidos[] ImpRetenidos { get; set; }
        [XmlAttribute()]
        public decimal montoTotOperacion { get; set; }
        [XmlAttribute()]
        public decimal montoTotGrav { get; set; }
        [XmlAttribute()]
        public decimal montoTotExent { get; set; }
        [XmlAttribute()]
        public decimal montoTotRet { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Retenciones.XmlNamespace)]
    public partial class RetencionesTotalesImpRetenidos
    {
        [XmlAttribute()]
        public decimal BaseRet { get; set; }
        [XmlIgnore()]
        public bool BaseRetSpecified { get; set; }
        [XmlAttribute()]
        public string Impuesto { get; set; }
        [XmlIgnore()]
        public bool ImpuestoSpecified { get; set; }
        [XmlAttribute()]
        public decimal montoRet { get; set; }
        [XmlAttribute()]
        public RetencionesTotalesImpRetenidosTipoPagoRet TipoPagoRet { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Retenciones.XmlNamespace)]
    public enum RetencionesTotalesImpRetenidosTipoPagoRet
    {
        [XmlEnum("Pago definitivo")]
        Pagodefinitivo,
        [XmlEnum("Pago provisional")]
        Pagoprovisional,
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Retenciones.XmlNamespace)]
    public partial class RetencionesComplemento
    {
        [XmlAnyElement()]
        public XmlElement[] Any { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Retenciones.XmlNamespace)]
    public partial class RetencionesAddenda
    {
        [XmlAnyElement()]
        public XmlElement[] Any { get; set; }
    }
}
