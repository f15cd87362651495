using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[DebuggerStepThroughAttribute()]
[SerializableAttribute()]
[XmlType(Namespace="http://schemas.datacontract.org/2004/07/Cfdis.Soap")]
public class RespuestaDocumentosRelacionadosCancelacionResponseFolioSoap
{
    private string rfcEmisorField;
    private string rfcReceptorField;
    private string uuidField;

    [XmlElementAttribute(IsNullable=true)]
    public string RfcEmisor
    {
        get => rfcEmisorField;
        set => rfcEmisorField = value;
    }

    [XmlElementAttribute(IsNullable=true)]
    public string RfcReceptor
    {
        get => rfcReceptorField;
        set => rfcReceptorField = value;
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
public class RespuestaDocumentosRelacionadosCancelacionResponseSoap
{
    private RespuestaDocumentosRelacionadosCancelacionResponseFolioSoap[] hijosField;
    private RespuestaDocumentosRelacionadosCancelacionResponseFolioSoap[] padresField;

    private string resultadoField;

    [XmlArrayAttribute(IsNullable=true)]
    public RespuestaDocumentosRelacionadosCancelacionResponseFolioSoap[] Hijos
    {
        get => hijosField;
        set => hijosField = value;
    }

    [XmlArrayAttribute(IsNullable=true)]
    public RespuestaDocumentosRelacionadosCancelacionResponseFolioSoap[] Padres
    {
        get => padresField;
        set => padresField = value;
    }

    [XmlElementAttribute(IsNullable=true)]
    public string Resultado
    {
        get => resultadoField;
        set => resultadoField = value;
    }
}

[GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
[DebuggerStepThroughAttribute()]
[SerializableAttribute()]
[XmlType(Namespace="http://schemas.datacontract.org/2004/07/Cfdis.Soap")]
public class RespuestaEstatusCancelacionResponseSoap
{
    private string codigoEstatusField;
    private string esCancelableField;
    private string estadoField;
    private string estatusCancelacionField;

    [XmlElementAttribute(IsNullable=true)]
    public string CodigoEstatus
    {
        get => codigoEstatusField;
        set => codigoEstatusField = value;
    }

    [XmlElementAttribute(IsNullable=true)]
    public string EsCancelable
    {
        get => esCancelableField;
        set => esCancelableField = value;
    }

    [XmlElementAttribute(IsNullable=true)]
    public string Estado
    {
        get => estadoField;
        set => estadoField = value;
    }

    [XmlElementAttribute(IsNullable=true)]
    public string EstatusCancelacion
    {
        get => estatusCancelacionField;
        set => estatusCancelacionField = value;
    }
}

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
