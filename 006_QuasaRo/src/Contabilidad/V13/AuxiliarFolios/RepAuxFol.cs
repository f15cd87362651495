namespace QuasaRo.Contabilidad.V13.AuxiliarFolios
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Auxiliar de folios de los comprobantes fiscales de la Contabilidad electrónica 1.3 (AuxiliarFolios_1_3.xsd).
    /// </summary>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Ns)]
    [XmlRoot("RepAuxFol", Namespace = Ns, IsNullable = false)]
    public partial class RepAuxFol : IDocumentoContabilidad13
    {
        internal const string Ns = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/AuxiliarFolios";

        public RepAuxFol()
        {
            Version = "1.3";
            DetAuxFol = new List<RepAuxFolDetAuxFol>();
            xsiSchemaLocation = Ns + " http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/AuxiliarFolios/AuxiliarFolios_1_3.xsd";
        }

        [XmlElement("DetAuxFol")]
        public List<RepAuxFolDetAuxFol> DetAuxFol { get; set; }
        [XmlAttribute()]
        public string Version { get; set; }
        [XmlAttribute()]
        public string RFC { get; set; }
        [XmlAttribute()]
        public string Mes { get; set; }
        [XmlAttribute()]
        public int Anio { get; set; }
        [XmlAttribute()]
        public string TipoSolicitud { get; set; }
        [XmlAttribute()]
        public string NumOrden { get; set; }
        [XmlAttribute()]
        public string NumTramite { get; set; }
        [XmlAttribute()]
        public string Sello { get; set; }
        [XmlAttribute()]
        public string noCertificado { get; set; }
        [XmlAttribute()]
        public string Certificado { get; set; }
        [XmlAttribute("schemaLocation", Namespace = XmlSchema.InstanceNamespace)]
        public string xsiSchemaLocation { get; set; }

        public string Serialize() { return Documento.Serializar(this, Documento.Prefijo("RepAux", Ns)); }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = RepAuxFol.Ns)]
    public partial class RepAuxFolDetAuxFol
    {
        public RepAuxFolDetAuxFol()
        {
            ComprNal = new List<RepAuxFolDetAuxFolComprNal>();
            ComprNalOtr = new List<RepAuxFolDetAuxFolComprNalOtr>();
            ComprExt = new List<RepAuxFolDetAuxFolComprExt>();
        }

        [XmlElement("ComprNal")]
        public List<RepAuxFolDetAuxFolComprNal> ComprNal { get; set; }
        [XmlElement("ComprNalOtr")]
        public List<RepAuxFolDetAuxFolComprNalOtr> ComprNalOtr { get; set; }
        [XmlElement("ComprExt")]
        public List<RepAuxFolDetAuxFolComprExt> ComprExt { get; set; }
        [XmlAttribute()]
        public string NumUnIdenPol { get; set; }
        [XmlAttribute(DataType = "date")]
        public DateTime Fecha { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = RepAuxFol.Ns)]
    public partial class RepAuxFolDetAuxFolComprNal
    {
        [XmlAttribute()]
        public string UUID_CFDI { get; set; }
        [XmlAttribute()]
        public decimal MontoTotal { get; set; }
        [XmlAttribute()]
        public string RFC { get; set; }
        [XmlAttribute()]
        public string MetPagoAux { get; set; }
        [XmlAttribute()]
        public string Moneda { get; set; }
        [XmlAttribute()]
        public decimal TipCamb { get; set; }
        [XmlIgnore()]
        public bool TipCambSpecified { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = RepAuxFol.Ns)]
    public partial class RepAuxFolDetAuxFolComprNalOtr
    {
        [XmlAttribute()]
        public string CFD_CBB_Serie { get; set; }
        [XmlAttribute()]
        public long CFD_CBB_NumFol { get; set; }
        [XmlAttribute()]
        public decimal MontoTotal { get; set; }
        [XmlAttribute()]
        public string RFC { get; set; }
        [XmlAttribute()]
        public string MetPagoAux { get; set; }
        [XmlAttribute()]
        public string Moneda { get; set; }
        [XmlAttribute()]
        public decimal TipCamb { get; set; }
        [XmlIgnore()]
        public bool TipCambSpecified { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = RepAuxFol.Ns)]
    public partial class RepAuxFolDetAuxFolComprExt
    {
        [XmlAttribute()]
        public string NumFactExt { get; set; }
        [XmlAttribute()]
        public string TaxID { get; set; }
        [XmlAttribute()]
        public decimal MontoTotal { get; set; }
        [XmlAttribute()]
        public string MetPagoAux { get; set; }
        [XmlAttribute()]
        public string Moneda { get; set; }
        [XmlAttribute()]
        public decimal TipCamb { get; set; }
        [XmlIgnore()]
        public bool TipCambSpecified { get; set; }
    }
}
