// Proxy of the "Cfdis.Soap" service (cancellation with motive, cancellation status, stamped documents and the
// account utilities), with the request and response of Cancelar. Its other data classes stand beside it in this
// folder and in 006's RespuestaCancelacionPendiente.cs. Compiled into FenlaTix and, linked, into QuasaRo: each
// assembly gives the constructor that reads the Url from its own settings (ICfdiSoapService.Url.cs).
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
[System.Diagnostics.DebuggerStepThrough]
[WebServiceBinding(Name = "BasicHttpBinding_ICfdiSoapService", Namespace = "http://tempuri.org/")]
public partial class ICfdiSoapService : SoapHttpClientProtocol
{
    [SoapDocumentMethod("http://tempuri.org/ICfdiSoapService/Cancelar", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    [return: XmlElement(IsNullable = true)]
    public CfdiCancelacionResponseSoap Cancelar([XmlElement(IsNullable = true)] CfdiCancelacionRequestSoap request)
    {
        object[] results = this.Invoke("Cancelar", new object[] { request });
        return (CfdiCancelacionResponseSoap)results[0];
    }

    [SoapDocumentMethod("http://tempuri.org/ICfdiSoapService/ConsultarEstatusCancelacion", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    [return: XmlElement(IsNullable = true)]
    public EstatusCancelacionResponseSoap ConsultarEstatusCancelacion([XmlElement(IsNullable = true)] string rfcEmisor, [XmlElement(IsNullable = true)] string rfcReceptor, [XmlElement(IsNullable = true)] string uuid, decimal total)
    {
        object[] results = this.Invoke("ConsultarEstatusCancelacion", new object[] { rfcEmisor, rfcReceptor, uuid, total });
        return (EstatusCancelacionResponseSoap)results[0];
    }

    [SoapDocumentMethod("http://tempuri.org/ICfdiSoapService/GetDocumentoXml", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    [return: XmlElement(DataType = "base64Binary", IsNullable = true)]
    public byte[] GetDocumentoXml([XmlElement(IsNullable = true)] string rfcEmisor, [XmlElement(IsNullable = true)] string rfcReceptor, [XmlElement(IsNullable = true)] string uuid)
    {
        object[] results = this.Invoke("GetDocumentoXml", new object[] { rfcEmisor, rfcReceptor, uuid });
        return (byte[])results[0];
    }

    [SoapDocumentMethod("http://tempuri.org/ICfdiSoapService/ExisteRfc", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    public bool ExisteRfc([XmlElement(IsNullable = true)] string rfc)
    {
        object[] results = this.Invoke("ExisteRfc", new object[] { rfc });
        return (bool)results[0];
    }

    [SoapDocumentMethod("http://tempuri.org/ICfdiSoapService/GetIdPlanTimbresRestantes", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    [return: XmlElement(IsNullable = true)]
    public string GetIdPlanTimbresRestantes([XmlElement(IsNullable = true)] string rfc)
    {
        object[] results = this.Invoke("GetIdPlanTimbresRestantes", new object[] { rfc });
        return (string)results[0];
    }

    [SoapDocumentMethod("http://tempuri.org/ICfdiSoapService/LCORfcValido", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
    public bool LCORfcValido([XmlElement(IsNullable = true)] string rfc)
    {
        object[] results = this.Invoke("LCORfcValido", new object[] { rfc });
        return (bool)results[0];
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
[System.Diagnostics.DebuggerStepThrough]
[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/Cfdis.Soap")]
public class CfdiCancelacionRequestSoap
{
    [XmlElement(IsNullable = true)]
    public string Base64CerFile { get; set; }
    [XmlElement(IsNullable = true)]
    public string Base64KeyFile { get; set; }
    [XmlElement(IsNullable = true)]
    public string FolioFiscalSustituye { get; set; }
    public bool IsPfx { get; set; }
    [XmlIgnore]
    public bool IsPfxSpecified { get; set; }
    [XmlElement(IsNullable = true)]
    public string KeyPassword { get; set; }
    [XmlElement(IsNullable = true)]
    public string MotivoCancelacion { get; set; }
    [XmlElement(IsNullable = true)]
    public string RfcEmisor { get; set; }
    [XmlElement(IsNullable = true)]
    public string RfcReceptor { get; set; }
    public bool TestMode { get; set; }
    [XmlIgnore]
    public bool TestModeSpecified { get; set; }
    [XmlElement(IsNullable = true)]
    public string TotalCfdi { get; set; }
    [XmlElement(IsNullable = true)]
    public string Uuid { get; set; }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
[System.Diagnostics.DebuggerStepThrough]
[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/Cfdis.Soap")]
public class CfdiCancelacionResponseSoap
{
    [XmlElement(IsNullable = true)]
    public string AcuseCancelacion { get; set; }
    [XmlElement(IsNullable = true)]
    public string Codigo { get; set; }
    [XmlElement(IsNullable = true)]
    public string Mensaje { get; set; }
    [XmlElement(IsNullable = true)]
    public string MensajeError { get; set; }
    public bool Success { get; set; }
    [XmlIgnore]
    public bool SuccessSpecified { get; set; }
    [XmlElement(IsNullable = true)]
    public string Uuid { get; set; }
}
