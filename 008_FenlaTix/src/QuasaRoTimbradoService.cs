[System.Serializable]
[System.Xml.Serialization.XmlType(Namespace = "http://schemas.datacontract.org/2004/07/Cfdis.Soap")]
[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
[System.Diagnostics.DebuggerStepThrough]
public class CfdiRequestSoap
{
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public string Base64XmlFile { get; set; }

    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public string IdServicio { get; set; }

    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public string RerefenceId { get; set; }

    public bool TestMode { get; set; }

    [System.Xml.Serialization.XmlIgnore]
    public bool TestModeSpecified { get; set; }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
[System.Xml.Serialization.XmlType(Namespace = "http://schemas.datacontract.org/2004/07/Cfdis.Soap")]
[System.Diagnostics.DebuggerStepThrough]
public class CfdiResponseSoap
{
    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public string Base64XmlFile { get; set; }

    [System.Xml.Serialization.XmlElement(IsNullable = true)]
    public string ErrorMessages { get; set; }

    public bool Success { get; set; }

    [System.Xml.Serialization.XmlIgnore]
    public bool SuccessSpecified { get; set; }
}
