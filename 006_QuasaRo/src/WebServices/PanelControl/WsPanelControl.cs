namespace QuasaRo.WebServices.PanelControl
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;

    /// <summary>
    /// Proxy of the distributor panel service (SOAP)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [WebServiceBinding(Name = "WsPanelControlSoap", Namespace = "http://tempuri.org/")]
    public class WsPanelControl : SoapHttpClientProtocol
    {
        public WsPanelControl()
        {
            this.Url = global::QuasaRo.Properties.Settings.Default.QuasaRo_WebServices_PanelControl_WsPanelControl;
        }

        [SoapDocumentMethod("http://tempuri.org/PanelAgregarTimbres", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public WsRespuesta PanelAgregarTimbres(string rfcDistribuidor, string pwdDistribuidor, string rfcCliente, int numeroTimbres)
        {
            object[] results = this.Invoke("PanelAgregarTimbres", new object[] { rfcDistribuidor, pwdDistribuidor, rfcCliente, numeroTimbres });
            return (WsRespuesta)results[0];
        }
    }
}
