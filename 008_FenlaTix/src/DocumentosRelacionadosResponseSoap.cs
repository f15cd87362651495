[System.Serializable]
[System.Diagnostics.DebuggerStepThrough]
[System.Xml.Serialization.XmlType(Namespace = "http://schemas.datacontract.org/2004/07/Cfdis.Soap")]
[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
public class DocumentosRelacionadosResponseSoap
{
    [System.Xml.Serialization.XmlArray(IsNullable = true)]
    public DocumentosRelacionadosResponseFolioSoap[] Hijos { get; set; }
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public string MensajeError { get; set; }
    [System.Xml.Serialization.XmlArray(IsNullable = true)]
    public DocumentosRelacionadosResponseFolioSoap[] Padres { get; set; }
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public string Resultado { get; set; }
    public bool Success { get; set; }
    [System.Xml.Serialization.XmlIgnore]
    public bool SuccessSpecified { get; set; }
}
