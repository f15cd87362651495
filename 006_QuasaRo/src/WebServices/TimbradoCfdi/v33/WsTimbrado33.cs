namespace QuasaRo.WebServices.TimbradoCfdi.v33 {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name="WsTimbrado33Soap", Namespace="http://tempuri.org/")]
    public class WsTimbrado33 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback Timbrar33OperationCompleted;
        
        /// <remarks/>
        public WsTimbrado33() {
            this.Url = global::QuasaRo.Properties.Settings.Default.QuasaRo_WebServices_TimbradoCfdi_v33_WsTimbrado33;
        }
        
        /// <remarks/>
        public event Timbrar33CompletedEventHandler Timbrar33Completed;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Timbrar33", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespuestaTFD Timbrar33([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] xmlBytes, bool modoPrueba, string key, string referencia) {
            object[] results = this.Invoke("Timbrar33", new object[] {
                        xmlBytes,
                        modoPrueba,
                        key,
                        referencia});
            return ((RespuestaTFD)(results[0]));
        }
        
        /// <remarks/>
        public void Timbrar33Async(byte[] xmlBytes, bool modoPrueba, string key, string referencia) {
            this.Timbrar33Async(xmlBytes, modoPrueba, key, referencia, null);
        }
        
        /// <remarks/>
        public void Timbrar33Async(byte[] xmlBytes, bool modoPrueba, string key, string referencia, object userState) {
            if ((this.Timbrar33OperationCompleted == null)) {
                this.Timbrar33OperationCompleted = new System.Threading.SendOrPostCallback(this.OnTimbrar33OperationCompleted);
            }
            this.InvokeAsync("Timbrar33", new object[] {
                        xmlBytes,
                        modoPrueba,
                        key,
                        referencia}, this.Timbrar33OperationCompleted, userState);
        }
        
        private void OnTimbrar33OperationCompleted(object arg) {
            if ((this.Timbrar33Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Timbrar33Completed(this, new Timbrar33CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class RespuestaTFD {
        
        /// <remarks/>
        public string CodigoRespuesta { get; set; }
        
        /// <remarks/>
        public string MensajeError { get; set; }
        
        /// <remarks/>
        public string MensajeErrorDetallado { get; set; }
        
        /// <remarks/>
        public bool OperacionExitosa { get; set; }
        
        /// <remarks/>
        public int CreditosRestantes { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] XmlFile { get; set; }
        
        /// <remarks/>
        public string MensajeOperacion { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    public delegate void Timbrar33CompletedEventHandler(object sender, Timbrar33CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Timbrar33CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Timbrar33CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public RespuestaTFD Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RespuestaTFD)(this.results[0]));
            }
        }
    }
}
