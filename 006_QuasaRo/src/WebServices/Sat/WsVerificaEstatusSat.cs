namespace QuasaRo.WebServices.Sat
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// Proxy of the service that asks the SAT for the status of a CFDI (its QR expression in base64)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [WebServiceBinding(Name = "WsVerificaEstatusSatSoap", Namespace = "http://tempuri.org/")]
    public class WsVerificaEstatusSat : SoapHttpClientProtocol
    {
        public WsVerificaEstatusSat()
        {
            this.Url = global::QuasaRo.Properties.Settings.Default.QuasaRo_WebServices_Sat_WsVerificaEstatusSat;
        }

        [SoapDocumentMethod("http://tempuri.org/VerificaEstatusSat", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public AcuseSat VerificaEstatusSat(string expresionImpresa, string key)
        {
            object[] results = this.Invoke("VerificaEstatusSat", new object[] { expresionImpresa, key });
            return (AcuseSat)results[0];
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class AcuseSat
    {
        public string CodigoEstatus { get; set; }
        public string Estado { get; set; }
        public string EsCancelable { get; set; }
        public string EstatusCancelacion { get; set; }
    }
}
