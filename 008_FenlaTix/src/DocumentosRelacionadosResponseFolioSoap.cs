[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.Xml.Serialization.XmlType(Namespace = "http://schemas.datacontract.org/2004/07/Cfdis.Soap")]
public class DocumentosRelacionadosResponseFolioSoap
{
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public string MensajeError { get; set; }
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public string RfcEmisor { get; set; }
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public string RfcReceptor { get; set; }
    public bool Success { get; set; }
    [System.Xml.Serialization.XmlIgnore]
    public bool SuccessSpecified { get; set; }
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public string Uuid { get; set; }
}
