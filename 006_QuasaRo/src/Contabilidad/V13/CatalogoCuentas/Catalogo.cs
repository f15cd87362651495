namespace QuasaRo.Contabilidad.V13.CatalogoCuentas
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Catálogo de cuentas de la Contabilidad electrónica 1.3 (CatalogoCuentas_1_3.xsd).
    /// </summary>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Ns)]
    [XmlRoot("Catalogo", Namespace = Ns, IsNullable = false)]
    public partial class Catalogo : IDocumentoContabilidad13
    {
        private const string Ns = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/CatalogoCuentas";

        public Catalogo()
        {
            Version = "1.3";
            Ctas = new List<CatalogoCtas>();
            xsiSchemaLocation = Ns + " http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/CatalogoCuentas/CatalogoCuentas_1_3.xsd";
        }

        [XmlElement("Ctas")]
        public List<CatalogoCtas> Ctas { get; set; }
        [XmlAttribute()]
        public string Version { get; set; }
        [XmlAttribute()]
        public string RFC { get; set; }
        [XmlAttribute()]
        public string Mes { get; set; }
        [XmlAttribute()]
        public int Anio { get; set; }
        [XmlAttribute()]
        public string Sello { get; set; }
        [XmlAttribute()]
        public string noCertificado { get; set; }
        [XmlAttribute()]
        public string Certificado { get; set; }
        [XmlAttribute("schemaLocation", Namespace = XmlSchema.InstanceNamespace)]
        public string xsiSchemaLocation { get; set; }

        public string Serialize() { return Documento.Serializar(this, Documento.Prefijo("catalogocuentas", Ns)); }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/CatalogoCuentas")]
    public partial class CatalogoCtas
    {
        [XmlAttribute()]
        public string CodAgrup { get; set; }
        [XmlAttribute()]
        public string NumCta { get; set; }
        [XmlAttribute()]
        public string Desc { get; set; }
        [XmlAttribute()]
        public string SubCtaDe { get; set; }
        [XmlAttribute()]
        public int Nivel { get; set; }
        [XmlAttribute()]
        public string Natur { get; set; }
    }
}
