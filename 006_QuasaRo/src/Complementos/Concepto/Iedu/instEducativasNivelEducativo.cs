namespace QuasaRo.Complementos.Concepto.Iedu
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/iedu")]
    public enum instEducativasNivelEducativo
    {
        /// <remarks/>
        Preescolar,
        /// <remarks/>
        Primaria,
        /// <remarks/>
        Secundaria,
        /// <remarks/>
        [XmlEnum("Profesional técnico")]
        Profesionaltécnico,
        /// <remarks/>
        [XmlEnum("Bachillerato o su equivalente")]
        Bachilleratoosuequivalente,
    }
}
