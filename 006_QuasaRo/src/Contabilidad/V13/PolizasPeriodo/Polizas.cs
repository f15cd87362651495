namespace QuasaRo.Contabilidad.V13.PolizasPeriodo
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Pólizas del periodo de la Contabilidad electrónica 1.3 (PolizasPeriodo_1_3.xsd).
    /// </summary>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Ns)]
    [XmlRoot("Polizas", Namespace = Ns, IsNullable = false)]
    public partial class Polizas : IDocumentoContabilidad13
    {
        internal const string Ns = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/PolizasPeriodo";

        public Polizas()
        {
            Version = "1.3";
            Poliza = new List<PolizasPoliza>();
            xsiSchemaLocation = Ns + " http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/PolizasPeriodo/PolizasPeriodo_1_3.xsd";
        }

        [XmlElement("Poliza")]
        public List<PolizasPoliza> Poliza { get; set; }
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

        public string Serialize() { return Documento.Serializar(this, Documento.Prefijo("PLZ", Ns)); }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Polizas.Ns)]
    public partial class PolizasPoliza
    {
        public PolizasPoliza() { Transaccion = new List<PolizasPolizaTransaccion>(); }

        [XmlElement("Transaccion")]
        public List<PolizasPolizaTransaccion> Transaccion { get; set; }
        [XmlAttribute()]
        public string NumUnIdenPol { get; set; }
        [XmlAttribute(DataType = "date")]
        public DateTime Fecha { get; set; }
        [XmlAttribute()]
        public string Concepto { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Polizas.Ns)]
    public partial class PolizasPolizaTransaccion
    {
        public PolizasPolizaTransaccion()
        {
            CompNal = new List<PolizasPolizaTransaccionCompNal>();
            CompNalOtr = new List<PolizasPolizaTransaccionCompNalOtr>();
            CompExt = new List<PolizasPolizaTransaccionCompExt>();
            Cheque = new List<PolizasPolizaTransaccionCheque>();
            Transferencia = new List<PolizasPolizaTransaccionTransferencia>();
            OtrMetodoPago = new List<PolizasPolizaTransaccionOtrMetodoPago>();
        }

        [XmlElement("CompNal")]
        public List<PolizasPolizaTransaccionCompNal> CompNal { get; set; }
        [XmlElement("CompNalOtr")]
        public List<PolizasPolizaTransaccionCompNalOtr> CompNalOtr { get; set; }
        [XmlElement("CompExt")]
        public List<PolizasPolizaTransaccionCompExt> CompExt { get; set; }
        [XmlElement("Cheque")]
        public List<PolizasPolizaTransaccionCheque> Cheque { get; set; }
        [XmlElement("Transferencia")]
        public List<PolizasPolizaTransaccionTransferencia> Transferencia { get; set; }
        [XmlElement("OtrMetodoPago")]
        public List<PolizasPolizaTransaccionOtrMetodoPago> OtrMetodoPago { get; set; }
        [XmlAttribute()]
        public string NumCta { get; set; }
        [XmlAttribute()]
        public string DesCta { get; set; }
        [XmlAttribute()]
        public string Concepto { get; set; }
        [XmlAttribute()]
        public decimal Debe { get; set; }
        [XmlAttribute()]
        public decimal Haber { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Polizas.Ns)]
    public partial class PolizasPolizaTransaccionCompNal
    {
        [XmlAttribute()]
        public string UUID_CFDI { get; set; }
        [XmlAttribute()]
        public string RFC { get; set; }
        [XmlAttribute()]
        public decimal MontoTotal { get; set; }
        [XmlAttribute()]
        public string Moneda { get; set; }
        [XmlAttribute()]
        public decimal TipCamb { get; set; }
        [XmlIgnore()]
        public bool TipCambSpecified { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Polizas.Ns)]
    public partial class PolizasPolizaTransaccionCompNalOtr
    {
        [XmlAttribute()]
        public string CFD_CBB_Serie { get; set; }
        [XmlAttribute()]
        public long CFD_CBB_NumFol { get; set; }
        [XmlAttribute()]
        public string RFC { get; set; }
        [XmlAttribute()]
        public decimal MontoTotal { get; set; }
        [XmlAttribute()]
        public string Moneda { get; set; }
        [XmlAttribute()]
        public decimal TipCamb { get; set; }
        [XmlIgnore()]
        public bool TipCambSpecified { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Polizas.Ns)]
    public partial class PolizasPolizaTransaccionCompExt
    {
        [XmlAttribute()]
        public string NumFactExt { get; set; }
        [XmlAttribute()]
        public string TaxID { get; set; }
        [XmlAttribute()]
        public decimal MontoTotal { get; set; }
        [XmlAttribute()]
        public string Moneda { get; set; }
        [XmlAttribute()]
        public decimal TipCamb { get; set; }
        [XmlIgnore()]
        public bool TipCambSpecified { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Polizas.Ns)]
    public partial class PolizasPolizaTransaccionCheque
    {
        [XmlAttribute()]
        public string Num { get; set; }
        [XmlAttribute()]
        public string BanEmisNal { get; set; }
        [XmlAttribute()]
        public string BanEmisExt { get; set; }
        [XmlAttribute()]
        public string CtaOri { get; set; }
        [XmlAttribute(DataType = "date")]
        public DateTime Fecha { get; set; }
        [XmlAttribute()]
        public string Benef { get; set; }
        [XmlAttribute()]
        public string RFC { get; set; }
        [XmlAttribute()]
        public decimal Monto { get; set; }
        [XmlAttribute()]
        public string Moneda { get; set; }
        [XmlAttribute()]
        public decimal TipCamb { get; set; }
        [XmlIgnore()]
        public bool TipCambSpecified { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Polizas.Ns)]
    public partial class PolizasPolizaTransaccionTransferencia
    {
        [XmlAttribute()]
        public string CtaOri { get; set; }
        [XmlAttribute()]
        public string BancoOriNal { get; set; }
        [XmlAttribute()]
        public string BancoOriExt { get; set; }
        [XmlAttribute()]
        public string CtaDest { get; set; }
        [XmlAttribute()]
        public string BancoDestNal { get; set; }
        [XmlAttribute()]
        public string BancoDestExt { get; set; }
        [XmlAttribute(DataType = "date")]
        public DateTime Fecha { get; set; }
        [XmlAttribute()]
        public string Benef { get; set; }
        [XmlAttribute()]
        public string RFC { get; set; }
        [XmlAttribute()]
        public decimal Monto { get; set; }
        [XmlAttribute()]
        public string Moneda { get; set; }
        [XmlAttribute()]
        public decimal TipCamb { get; set; }
        [XmlIgnore()]
        public bool TipCambSpecified { get; set; }
    }

    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [XmlType(AnonymousType = true, Namespace = Polizas.Ns)]
    public partial class PolizasPolizaTransaccionOtrMetodoPago
    {
        [XmlAttribute()]
        public string MetPagoPol { get; set; }
        [XmlAttribute(DataType = "date")]
        public DateTime Fecha { get; set; }
        [XmlAttribute()]
        public string Benef { get; set; }
        [XmlAttribute()]
        public string RFC { get; set; }
        [XmlAttribute()]
        public decimal Monto { get; set; }
        [XmlAttribute()]
        public string Moneda { get; set; }
        [XmlAttribute()]
        public decimal TipCamb { get; set; }
        [XmlIgnore()]
        public bool TipCambSpecified { get; set; }
    }
}
