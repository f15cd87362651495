[System.Serializable]
[System.Diagnostics.DebuggerStepThrough]
[System.Xml.Serialization.XmlType(Namespace = "http://schemas.datacontract.org/2004/07/Cfdis.Soap")]
[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
public class EstatusCancelacionResponseSoap
{
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public string CodigoEstatus { get; set; }
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public string EsCancelable { get; set; }
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public string Estado { get; set; }
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public string EstatusCancelacion { get; set; }
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public string MensajeError { get; set; }
    public bool Success { get; set; }
    [System.Xml.Serialization.XmlIgnore]
    public bool SuccessSpecified { get; set; }
}
