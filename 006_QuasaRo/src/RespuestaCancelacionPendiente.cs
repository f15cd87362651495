using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[DebuggerStepThroughAttribute()]
[SerializableAttribute()]
[XmlType(Namespace="http://schemas.datacontract.org/2004/07/Cfdis.Soap")]
public class ResultadoPeticionesPendientesCancelacionResponseSoap
{
    private string codigoField;
    private string descripcionField;
    private string[] uuidsField;

    [XmlElementAttribute(IsNullable=true)]
    public string Codigo
    {
        get => codigoField;
        set => codigoField = value;
    }

    [XmlElementAttribute(IsNullable=true)]
    public string Descripcion
    {
        get => descripcionField;
        set => descripcionField = value;
    }

    [XmlArrayAttribute(IsNullable=true)]
    [XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
    public string[] Uuids
    {
        get => uuidsField;
        set => uuidsField = value;
    }
}

[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[DebuggerStepThroughAttribute()]
[SerializableAttribute()]
[XmlType(Namespace="http://schemas.datacontract.org/2004/07/Cfdis.Soap")]
public class ResultadoProcesoRespuestaCancelacionFolioResponseSoap
{
    private string codigoField;
    private string mensajeField;
    private string uuidField;

    [XmlElementAttribute(IsNullable=true)]
    public string Codigo
    {
        get => codigoField;
        set => codigoField = value;
    }

    [XmlElementAttribute(IsNullable=true)]
    public string Mensaje
    {
        get => mensajeField;
        set => mensajeField = value;
    }

    [XmlElementAttribute(IsNullable=true)]
    public string Uuid
    {
        get => uuidField;
        set => uuidField = value;
    }
}

[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[DebuggerStepThroughAttribute()]
[SerializableAttribute()]
[XmlType(Namespace="http://schemas.datacontract.org/2004/07/Cfdis.Soap")]
public class ResultadoProcesoRespuestaCancelacionResponseSoap
{
    private ResultadoProcesoRespuestaCancelacionFolioResponseSoap[] foliosField;

    [XmlArrayAttribute(IsNullable=true)]
    public ResultadoProcesoRespuestaCancelacionFolioResponseSoap[] Folios
    {
        get => foliosField;
        set => foliosField = value;
    }
}

[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[DebuggerStepThroughAttribute()]
public class Timbrar40CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
{

    private object[] results;

    internal Timbrar40CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
        base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public CfdiResponseSoap Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return ((CfdiResponseSoap)(this.results[0]));
        }
    }
}
