namespace QuasaRo.Contabilidad.V13.BalanzaComprobacion
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Balanza de comprobación de la Contabilidad electrónica 1.3 (BalanzaComprobacion_1_3.xsd).
    /// </summary>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Ns)]
    [XmlRoot("Balanza", Namespace = Ns, IsNullable = false)]
    public partial class Balanza : IDocumentoContabilidad13
    {
        private const string Ns = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion";

        public Balanza()
        {
            Version = "1.3";
            Ctas = new List<BalanzaCtas>();
            xsiSchemaLocation = Ns + " http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion/BalanzaComprobacion_1_3.xsd";
        }

        [XmlElement("Ctas")]
        public List<BalanzaCtas> Ctas { get; set; }
        [XmlAttribute()]
        public string Version { get; set; }
        [XmlAttribute()]
        public string RFC { get; set; }
        [XmlAttribute()]
        public string Mes { get; set; }
        [XmlAttribute()]
        public int Anio { get; set; }
        [XmlAttribute()]
        public string TipoEnvio { get; set; }
        [XmlAttribute(DataType = "date")]
        public DateTime FechaModBal { get; set; }
        [XmlIgnore()]
        public bool FechaModBalSpecified { get; set; }
        [XmlAttribute()]
        public string Sello { get; set; }
        [XmlAttribute()]
        public string noCertificado { get; set; }
        [XmlAttribute()]
        public string Certificado { get; set; }
        [XmlAttribute("schemaLocation", Namespace = XmlSchema.InstanceNamespace)]
        public string xsiSchemaLocation { get; set; }

        public string Serialize() { return Documento.Serializar(this, Documento.Prefijo("BCE", Ns)); }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion")]
    public partial class BalanzaCtas
    {
        [XmlAttribute()]
        public string NumCta { get; set; }
        [XmlAttribute()]
        public decimal SaldoIni { get; set; }
        [XmlAttribute()]
        public decimal Debe { get; set; }
        [XmlAttribute()]
        public decimal Haber { get; set; }
        [XmlAttribute()]
        public decimal SaldoFin { get; set; }
    }
}
