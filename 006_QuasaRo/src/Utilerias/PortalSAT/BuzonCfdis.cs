using System.Xml.Serialization;

#pragma warning disable 1591

namespace QuasaRo.Utilerias.PortalSAT {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name="BuzonCfdisSoap", Namespace="http://tempuri.org/")]
    public class BuzonCfdis : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback LicenciaBuzonOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportXmlOperationCompleted;
        
        /// <remarks/>
        public BuzonCfdis() {
            this.Url = global::QuasaRo.Properties.Settings.Default.QuasaRo_Utilerias_PortalSAT_BuzonCfdis;
        }
        
        /// <remarks/>
        public event LicenciaBuzonCompletedEventHandler LicenciaBuzonCompleted;
        
        /// <remarks/>
        public event ImportXmlCompletedEventHandler ImportXmlCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LicenciaBuzon", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool LicenciaBuzon(string rfc) {
            object[] results = this.Invoke("LicenciaBuzon", new object[] {
                        rfc});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLicenciaBuzon(string rfc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LicenciaBuzon", new object[] {
                        rfc}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndLicenciaBuzon(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void LicenciaBuzonAsync(string rfc) {
            this.LicenciaBuzonAsync(rfc, null);
        }
        
        /// <remarks/>
        public void LicenciaBuzonAsync(string rfc, object userState) {
            if ((this.LicenciaBuzonOperationCompleted == null)) {
                this.LicenciaBuzonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLicenciaBuzonOperationCompleted);
            }
            this.InvokeAsync("LicenciaBuzon", new object[] {
                        rfc}, this.LicenciaBuzonOperationCompleted, userState);
        }
        
        private void OnLicenciaBuzonOperationCompleted(object arg) {
            if ((this.LicenciaBuzonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LicenciaBuzonCompleted(this, new LicenciaBuzonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ImportXml", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ImportXml([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] xmlBytes) {
            this.Invoke("ImportXml", new object[] {
                        xmlBytes});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginImportXml(byte[] xmlBytes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ImportXml", new object[] {
                        xmlBytes}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndImportXml(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ImportXmlAsync(byte[] xmlBytes) {
            this.ImportXmlAsync(xmlBytes, null);
        }
        
        /// <remarks/>
        public void ImportXmlAsync(byte[] xmlBytes, object userState) {
            if ((this.ImportXmlOperationCompleted == null)) {
                this.ImportXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportXmlOperationCompleted);
            }
            this.InvokeAsync("ImportXml", new object[] {
                        xmlBytes}, this.ImportXmlOperationCompleted, userState);
        }
        
        private void OnImportXmlOperationCompleted(object arg) {
            if ((this.ImportXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportXmlCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

#pragma warning restore 1591
