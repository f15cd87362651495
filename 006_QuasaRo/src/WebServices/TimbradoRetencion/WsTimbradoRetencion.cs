namespace QuasaRo.WebServices.TimbradoRetencion {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using QuasaRo.WebServices.TimbradoCfdi;
    
    
    /// <remarks>Servicio del PAC para timbrar y cancelar retenciones.</remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name="WsTimbradoRetencionSoap", Namespace="http://tempuri.org/")]
    public class WsTimbradoRetencion : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public WsTimbradoRetencion() {
            this.Url = global::QuasaRo.Properties.Settings.Default.QuasaRo_WebServices_TimbradoRetencion_WsTimbradoRetencion;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Timbrar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Timbrar([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] xml, bool modoPrueba, string key, string referencia) {
            object[] results = this.Invoke("Timbrar", new object[] {
                        xml,
                        modoPrueba,
                        key,
                        referencia});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CancelarRetencion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CancelaResponse CancelarRetencion(string rfcEmisor, string uuid, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] pfx, string password) {
            object[] results = this.Invoke("CancelarRetencion", new object[] {
                        rfcEmisor,
                        uuid,
                        pfx,
                        password});
            return ((CancelaResponse)(results[0]));
        }
    }
}
