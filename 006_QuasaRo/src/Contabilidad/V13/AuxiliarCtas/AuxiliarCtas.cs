namespace QuasaRo.Contabilidad.V13.AuxiliarCtas
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Auxiliar de cuentas y subcuentas de la Contabilidad electrónica 1.3 (AuxiliarCtas_1_3.xsd).
    /// </summary>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Ns)]
    [XmlRoot("AuxiliarCtas", Namespace = Ns, IsNullable = false)]
    public partial class AuxiliarCtas : IDocumentoContabilidad13
    {
        internal const string Ns = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/AuxiliarCtas";

        public AuxiliarCtas()
        {
            Version = "1.3";
            Cuenta = new List<AuxiliarCtasCuenta>();
            xsiSchemaLocation = Ns + " http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/AuxiliarCtas/AuxiliarCtas_1_3.xsd";
        }

        [XmlElement("Cuenta")]
        public List<AuxiliarCtasCuenta> Cuenta { get; set; }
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

        public string Serialize() { return Documento.Serializar(this, Documento.Prefijo("AuxiliarCtas", Ns)); }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = AuxiliarCtas.Ns)]
    public partial class AuxiliarCtasCuenta
    {
        public AuxiliarCtasCuenta() { DetalleAux = new List<AuxiliarCtasCuentaDetalleAux>(); }

        [XmlElement("DetalleAux")]
        public List<AuxiliarCtasCuentaDetalleAux> DetalleAux { get; set; }
        [XmlAttribute()]
        public string NumCta { get; set; }
        [XmlAttribute()]
        public string DesCta { get; set; }
        [XmlAttribute()]
        public decimal SaldoIni { get; set; }
        [XmlAttribute()]
        public decimal SaldoFin { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = AuxiliarCtas.Ns)]
    public partial class AuxiliarCtasCuentaDetalleAux
    {
        [XmlAttribute(DataType = "date")]
        public DateTime Fecha { get; set; }
        [XmlAttribute()]
        public string NumUnIdenPol { get; set; }
        [XmlAttribute()]
        public string Concepto { get; set; }
        [XmlAttribute()]
        public decimal Debe { get; set; }
        [XmlAttribute()]
        public decimal Haber { get; set; }
    }
}
