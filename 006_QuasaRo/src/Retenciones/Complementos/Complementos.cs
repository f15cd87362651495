namespace QuasaRo.Retenciones.Complementos
{
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Serialización de los complementos de retenciones con su prefijo.
    /// </summary>
    internal static class XmlComplemento
    {
        public static string Serializar(object complemento, string prefijo, string espacioNombres)
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add(prefijo, espacioNombres);
            ns.Add("xsi", XmlSchema.InstanceNamespace);
            using (MemoryStream ms = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                    new XmlSerializer(complemento.GetType()).Serialize(writer, complemento, ns);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        public static T Deserializar<T>(string xml)
        {
            using (StringReader sr = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(XmlReader.Create(sr));
        }
    }
}

namespace QuasaRo.Retenciones.Complementos.Intereses
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <summary>
    /// Complemento de retenciones: intereses 1.0.
    /// </summary>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = XmlNamespace)]
    [XmlRoot(Namespace = XmlNamespace, IsNullable = false)]
    public partial class Intereses
    {
        public const string XmlNamespace = "http://www.sat.gob.mx/esquemas/retencionpago/1/intereses";
        public const string XmlSchemaLocation = "http://www.sat.gob.mx/esquemas/retencionpago/1/intereses/intereses.xsd";

        public Intereses() { Version = "1.0"; }

        [XmlAttribute()]
        public string Version { get; set; }
        [XmlAttribute()]
        public InteresesSistFinanciero SistFinanciero { get; set; }
        [XmlAttribute()]
        public InteresesSistFinanciero RetiroAORESRetInt { get; set; }
        [XmlAttribute()]
        public InteresesSistFinanciero OperFinancDerivad { get; set; }
        [XmlAttribute()]
        public decimal MontIntNominal { get; set; }
        [XmlAttribute()]
        public decimal MontIntReal { get; set; }
        [XmlAttribute()]
        public decimal Perdida { get; set; }

        public string Serialize() { return XmlComplemento.Serializar(this, "intereses", XmlNamespace); }
        public static Intereses Deserialize(string xml) { return XmlComplemento.Deserializar<Intereses>(xml); }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Intereses.XmlNamespace)]
    public enum InteresesSistFinanciero
    {
        SI,
        NO,
    }
}

namespace QuasaRo.Retenciones.Complementos.Dividendos
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <summary>
    /// Complemento de retenciones: dividendos 1.0.
    /// </summary>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = XmlNamespace)]
    [XmlRoot(Namespace = XmlNamespace, IsNullable = false)]
    public partial class Dividendos
    {
        public const string XmlNamespace = "http://www.sat.gob.mx/esquemas/retencionpago/1/dividendos";
        public const string XmlSchemaLocation = "http://www.sat.gob.mx/esquemas/retencionpago/1/dividendos/dividendos.xsd";

        public Dividendos() { Version = "1.0"; }

        public DividendosDividOUtil DividOUtil { get; set; }
        public DividendosRemanente Remanente { get; set; }
        [XmlAttribute()]
        public string Version { get; set; }

        public string Serialize() { return XmlComplemento.Serializar(this, "dividendos", XmlNamespace); }
        public static Dividendos Deserialize(string xml) { return XmlComplemento.Deserializar<Dividendos>(xml); }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Dividendos.XmlNamespace)]
    public partial class DividendosDividOUtil
    {
        [XmlAttribute()]
        public string CveTipDivOUtil { get; set; }
        [XmlAttribute()]
        public decimal MontISRAcredRetMexico { get; set; }
        [XmlAttribute()]
        public decimal MontISRAcredRetExtranjero { get; set; }
        [XmlAttribute()]
        public decimal MontRetExtDivExt { get; set; }
        [XmlIgnore()]
        public bool MontRetExtDivExtSpecified { get; set; }
        [XmlAttribute()]
        public DividendosDividOUtilTipoSocDistrDiv TipoSocDistrDiv { get; set; }
        [XmlAttribute()]
        public decimal MontISRAcredNal { get; set; }
        [XmlIgnore()]
        public bool MontISRAcredNalSpecified { get; set; }
        [XmlAttribute()]
        public decimal MontDivAcumNal { get; set; }
        [XmlIgnore()]
        public bool MontDivAcumNalSpecified { get; set; }
        [XmlAttribute()]
        public decimal MontDivAcumExt { get; set; }
        [XmlIgnore()]
        public bool MontDivAcumExtSpecified { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Dividendos.XmlNamespace)]
    public enum DividendosDividOUtilTipoSocDistrDiv
    {
        [XmlEnum("Sociedad Nacional")]
        SociedadNacional,
        [XmlEnum("Sociedad Extranjera")]
        SociedadExtranjera,
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Dividendos.XmlNamespace)]
    public partial class DividendosRemanente
    {
        [XmlAttribute()]
        public decimal ProporcionRem { get; set; }
        [XmlIgnore()]
        public bool ProporcionRemSpecified { get; set; }
    }
}

namespace QuasaRo.Retenciones.Complementos.PlanesDeRetiro
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <summary>
    /// Complemento de retenciones: planes de retiro 1.0 (lo lee ResumenRetencion).
    /// </summary>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = XmlNamespace)]
    [XmlRoot(Namespace = XmlNamespace, IsNullable = false)]
    public partial class Planesderetiro
    {
        public const string XmlNamespace = "http://www.sat.gob.mx/esquemas/retencionpago/1/planesderetiro";

        public Planesderetiro() { Version = "1.0"; }

        [XmlAttribute()]
        public string Version { get; set; }
        [XmlAttribute()]
        public string SistemaFinanc { get; set; }
        [XmlAttribute()]
        public string MontTotAportAnioInmAnterior { get; set; }
        [XmlAttribute()]
        public string MontIntRealesDevengAniooInmAnt { get; set; }
        [XmlAttribute()]
        public string HuboRetirosAnioInmAntPer { get; set; }
        [XmlAttribute()]
        public string MontTotRetiradoAnioInmAntPer { get; set; }
        [XmlAttribute()]
        public string MontTotExentRetiradoAnioInmAnt { get; set; }
        [XmlAttribute()]
        public string MontTotExedenteAnioInmAnt { get; set; }
        [XmlAttribute()]
        public string HuboRetirosAnioInmAnt { get; set; }
        [XmlAttribute()]
        public string MontTotRetiradoAnioInmAnt { get; set; }

        public static Planesderetiro Deserialize(string xml) { return XmlComplemento.Deserializar<Planesderetiro>(xml); }
    }
}
