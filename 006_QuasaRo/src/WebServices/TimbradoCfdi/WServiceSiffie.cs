using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace QuasaRo.WebServices.TimbradoCfdi {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WsTimbradoSoap", Namespace="http://tempuri.org/")]
    public class WsTimbrado : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback CancelarCfdi32OperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelarCfdi33OperationCompleted;
        
        private System.Threading.SendOrPostCallback Timbrar32OperationCompleted;
        
        private System.Threading.SendOrPostCallback Timbrar33OperationCompleted;
        
        private System.Threading.SendOrPostCallback TimbrarZip32OperationCompleted;
        
        private System.Threading.SendOrPostCallback TimbrarZip33OperationCompleted;
        
        private System.Threading.SendOrPostCallback TimbrarOperationCompleted;
        
        private System.Threading.SendOrPostCallback TimbrarZipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelarCfdiOperationCompleted;
        
        /// <remarks/>
        public WsTimbrado() {
            this.Url = fm.arn(927191793);
        }
        
        /// <remarks/>
        public event CancelarCfdi32CompletedEventHandler CancelarCfdi32Completed;
        
        /// <remarks/>
        public event CancelarCfdi33CompletedEventHandler CancelarCfdi33Completed;
        
        /// <remarks/>
        public event Timbrar32CompletedEventHandler Timbrar32Completed;
        
        /// <remarks/>
        public event Timbrar33CompletedEventHandler Timbrar33Completed;
        
        /// <remarks/>
        public event TimbrarZip32CompletedEventHandler TimbrarZip32Completed;
        
        /// <remarks/>
        public event TimbrarZip33CompletedEventHandler TimbrarZip33Completed;
        
        /// <remarks/>
        public event TimbrarCompletedEventHandler TimbrarCompleted;
        
        /// <remarks/>
        public event TimbrarZipCompletedEventHandler TimbrarZipCompleted;
        
        /// <remarks/>
        public event CancelarCfdiCompletedEventHandler CancelarCfdiCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CancelarCfdi32", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespuestaCancelacion CancelarCfdi32(string rfcEmisor, string uuid, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] pfx, string password) {
            object[] results = this.Invoke(fm.arn(927192362), new object[] {
                        rfcEmisor,
                        uuid,
                        pfx,
                        password});
            return ((RespuestaCancelacion)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCancelarCfdi32(string rfcEmisor, string uuid, byte[] pfx, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke(fm.arn(927192362), new object[] {
                        rfcEmisor,
                        uuid,
                        pfx,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public RespuestaCancelacion EndCancelarCfdi32(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RespuestaCancelacion)(results[0]));
        }
        
        /// <remarks/>
        public void CancelarCfdi32Async(string rfcEmisor, string uuid, byte[] pfx, string password) {
            this.CancelarCfdi32Async(rfcEmisor, uuid, pfx, password, null);
        }
        
        /// <remarks/>
        public void CancelarCfdi32Async(string rfcEmisor, string uuid, byte[] pfx, string password, object userState) {
            if ((this.CancelarCfdi32OperationCompleted == null)) {
                this.CancelarCfdi32OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelarCfdi32OperationCompleted);
            }
            this.InvokeAsync(fm.arn(927192362), new object[] {
                        rfcEmisor,
                        uuid,
                        pfx,
                        password}, this.CancelarCfdi32OperationCompleted, userState);
        }
        
        private void OnCancelarCfdi32OperationCompleted(object arg) {
            if ((this.CancelarCfdi32Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelarCfdi32Completed(this, new CancelarCfdi32CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CancelarCfdi33", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespuestaCancelacion CancelarCfdi33(string rfcEmisor, string uuid, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] pfx, string password) {
            object[] results = this.Invoke(fm.arn(927194507), new object[] {
                        rfcEmisor,
                        uuid,
                        pfx,
                        password});
            return ((RespuestaCancelacion)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCancelarCfdi33(string rfcEmisor, string uuid, byte[] pfx, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke(fm.arn(927194507), new object[] {
                        rfcEmisor,
                        uuid,
                        pfx,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public RespuestaCancelacion EndCancelarCfdi33(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RespuestaCancelacion)(results[0]));
        }
        
        /// <remarks/>
        public void CancelarCfdi33Async(string rfcEmisor, string uuid, byte[] pfx, string password) {
            this.CancelarCfdi33Async(rfcEmisor, uuid, pfx, password, null);
        }
        
        /// <remarks/>
        public void CancelarCfdi33Async(string rfcEmisor, string uuid, byte[] pfx, string password, object userState) {
            if ((this.CancelarCfdi33OperationCompleted == null)) {
                this.CancelarCfdi33OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelarCfdi33OperationCompleted);
            }
            this.InvokeAsync(fm.arn(927194507), new object[] {
                        rfcEmisor,
                        uuid,
                        pfx,
                        password}, this.CancelarCfdi33OperationCompleted, userState);
        }
        
        private void OnCancelarCfdi33OperationCompleted(object arg) {
            if ((this.CancelarCfdi33Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelarCfdi33Completed(this, new CancelarCfdi33CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Timbrar32", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespuestaTFD Timbrar32([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] xmlBytes, bool modoPrueba, string key) {
            object[] results = this.Invoke(fm.arn(927192383), new object[] {
                        xmlBytes,
                        modoPrueba,
                        key});
            return ((RespuestaTFD)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTimbrar32(byte[] xmlBytes, bool modoPrueba, string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke(fm.arn(927192383), new object[] {
                        xmlBytes,
                        modoPrueba,
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public RespuestaTFD EndTimbrar32(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RespuestaTFD)(results[0]));
        }
        
        /// <remarks/>
        public void Timbrar32Async(byte[] xmlBytes, bool modoPrueba, string key) {
            this.Timbrar32Async(xmlBytes, modoPrueba, key, null);
        }
        
        /// <remarks/>
        public void Timbrar32Async(byte[] xmlBytes, bool modoPrueba, string key, object userState) {
            if ((this.Timbrar32OperationCompleted == null)) {
                this.Timbrar32OperationCompleted = new System.Threading.SendOrPostCallback(this.OnTimbrar32OperationCompleted);
            }
            this.InvokeAsync(fm.arn(927192383), new object[] {
                        xmlBytes,
                        modoPrueba,
                        key}, this.Timbrar32OperationCompleted, userState);
        }
        
        private void OnTimbrar32OperationCompleted(object arg) {
            if ((this.Timbrar32Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Timbrar32Completed(this, new Timbrar32CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Timbrar33", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespuestaTFD Timbrar33([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] xmlBytes, bool modoPrueba, string key) {
            object[] results = this.Invoke(fm.arn(927192335), new object[] {
                        xmlBytes,
                        modoPrueba,
                        key});
            return ((RespuestaTFD)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTimbrar33(byte[] xmlBytes, bool modoPrueba, string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke(fm.arn(927192335), new object[] {
                        xmlBytes,
                        modoPrueba,
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public RespuestaTFD EndTimbrar33(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RespuestaTFD)(results[0]));
        }
        
        /// <remarks/>
        public void Timbrar33Async(byte[] xmlBytes, bool modoPrueba, string key) {
            this.Timbrar33Async(xmlBytes, modoPrueba, key, null);
        }
        
        /// <remarks/>
        public void Timbrar33Async(byte[] xmlBytes, bool modoPrueba, string key, object userState) {
            if ((this.Timbrar33OperationCompleted == null)) {
                this.Timbrar33OperationCompleted = new System.Threading.SendOrPostCallback(this.OnTimbrar33OperationCompleted);
            }
            this.InvokeAsync(fm.arn(927192335), new object[] {
                        xmlBytes,
                        modoPrueba,
                        key}, this.Timbrar33OperationCompleted, userState);
        }
        
        private void OnTimbrar33OperationCompleted(object arg) {
            if ((this.Timbrar33Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Timbrar33Completed(this, new Timbrar33CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TimbrarZip32", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespuestaTFD TimbrarZip32([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] xmlZipBytes, bool modoPrueba, string key) {
            object[] results = this.Invoke(fm.arn(927192351), new object[] {
                        xmlZipBytes,
                        modoPrueba,
                        key});
            return ((RespuestaTFD)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTimbrarZip32(byte[] xmlZipBytes, bool modoPrueba, string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke(fm.arn(927192351), new object[] {
                        xmlZipBytes,
                        modoPrueba,
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public RespuestaTFD EndTimbrarZip32(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RespuestaTFD)(results[0]));
        }
        
        /// <remarks/>
        public void TimbrarZip32Async(byte[] xmlZipBytes, bool modoPrueba, string key) {
            this.TimbrarZip32Async(xmlZipBytes, modoPrueba, key, null);
        }
        
        /// <remarks/>
        public void TimbrarZip32Async(byte[] xmlZipBytes, bool modoPrueba, string key, object userState) {
            if ((this.TimbrarZip32OperationCompleted == null)) {
                this.TimbrarZip32OperationCompleted = new System.Threading.SendOrPostCallback(this.OnTimbrarZip32OperationCompleted);
            }
            this.InvokeAsync(fm.arn(927192351), new object[] {
                        xmlZipBytes,
                        modoPrueba,
                        key}, this.TimbrarZip32OperationCompleted, userState);
        }
        
        private void OnTimbrarZip32OperationCompleted(object arg) {
            if ((this.TimbrarZip32Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TimbrarZip32Completed(this, new TimbrarZip32CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TimbrarZip33", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespuestaTFD TimbrarZip33([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] xmlZipBytes, bool modoPrueba, string key) {
            object[] results = this.Invoke(fm.arn(927192418), new object[] {
                        xmlZipBytes,
                        modoPrueba,
                        key});
            return ((RespuestaTFD)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTimbrarZip33(byte[] xmlZipBytes, bool modoPrueba, string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke(fm.arn(927192418), new object[] {
                        xmlZipBytes,
                        modoPrueba,
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public RespuestaTFD EndTimbrarZip33(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RespuestaTFD)(results[0]));
        }
        
        /// <remarks/>
        public void TimbrarZip33Async(byte[] xmlZipBytes, bool modoPrueba, string key) {
            this.TimbrarZip33Async(xmlZipBytes, modoPrueba, key, null);
        }
        
        /// <remarks/>
        public void TimbrarZip33Async(byte[] xmlZipBytes, bool modoPrueba, string key, object userState) {
            if ((this.TimbrarZip33OperationCompleted == null)) {
                this.TimbrarZip33OperationCompleted = new System.Threading.SendOrPostCallback(this.OnTimbrarZip33OperationCompleted);
            }
            this.InvokeAsync(fm.arn(927192418), new object[] {
                        xmlZipBytes,
                        modoPrueba,
                        key}, this.TimbrarZip33OperationCompleted, userState);
        }
        
        private void OnTimbrarZip33OperationCompleted(object arg) {
            if ((this.TimbrarZip33Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TimbrarZip33Completed(this, new TimbrarZip33CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Timbrar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Timbrar([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] xmlBytes, bool modoPrueba) {
            object[] results = this.Invoke(fm.arn(927192437), new object[] {
                        xmlBytes,
                        modoPrueba});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTimbrar(byte[] xmlBytes, bool modoPrueba, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke(fm.arn(927192437), new object[] {
                        xmlBytes,
                        modoPrueba}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndTimbrar(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void TimbrarAsync(byte[] xmlBytes, bool modoPrueba) {
            this.TimbrarAsync(xmlBytes, modoPrueba, null);
        }
        
        /// <remarks/>
        public void TimbrarAsync(byte[] xmlBytes, bool modoPrueba, object userState) {
            if ((this.TimbrarOperationCompleted == null)) {
                this.TimbrarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTimbrarOperationCompleted);
            }
            this.InvokeAsync(fm.arn(927192437), new object[] {
                        xmlBytes,
                        modoPrueba}, this.TimbrarOperationCompleted, userState);
        }
        
        private void OnTimbrarOperationCompleted(object arg) {
            if ((this.TimbrarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TimbrarCompleted(this, new TimbrarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TimbrarZip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] TimbrarZip([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] xmlZipBytes, bool modoPrueba) {
            object[] results = this.Invoke(fm.arn(927192387), new object[] {
                        xmlZipBytes,
                        modoPrueba});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTimbrarZip(byte[] xmlZipBytes, bool modoPrueba, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke(fm.arn(927192387), new object[] {
                        xmlZipBytes,
                        modoPrueba}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndTimbrarZip(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void TimbrarZipAsync(byte[] xmlZipBytes, bool modoPrueba) {
            this.TimbrarZipAsync(xmlZipBytes, modoPrueba, null);
        }
        
        /// <remarks/>
        public void TimbrarZipAsync(byte[] xmlZipBytes, bool modoPrueba, object userState) {
            if ((this.TimbrarZipOperationCompleted == null)) {
                this.TimbrarZipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTimbrarZipOperationCompleted);
            }
            this.InvokeAsync(fm.arn(927192387), new object[] {
                        xmlZipBytes,
                        modoPrueba}, this.TimbrarZipOperationCompleted, userState);
        }
        
        private void OnTimbrarZipOperationCompleted(object arg) {
            if ((this.TimbrarZipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TimbrarZipCompleted(this, new TimbrarZipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CancelarCfdi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CancelaResponse CancelarCfdi(string rfcEmisor, string uuid, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] pfx, string password) {
            object[] results = this.Invoke(fm.arn(927192404), new object[] {
                        rfcEmisor,
                        uuid,
                        pfx,
                        password});
            return ((CancelaResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCancelarCfdi(string rfcEmisor, string uuid, byte[] pfx, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke(fm.arn(927192404), new object[] {
                        rfcEmisor,
                        uuid,
                        pfx,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public CancelaResponse EndCancelarCfdi(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CancelaResponse)(results[0]));
        }
        
        /// <remarks/>
        public void CancelarCfdiAsync(string rfcEmisor, string uuid, byte[] pfx, string password) {
            this.CancelarCfdiAsync(rfcEmisor, uuid, pfx, password, null);
        }
        
        /// <remarks/>
        public void CancelarCfdiAsync(string rfcEmisor, string uuid, byte[] pfx, string password, object userState) {
            if ((this.CancelarCfdiOperationCompleted == null)) {
                this.CancelarCfdiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelarCfdiOperationCompleted);
            }
            this.InvokeAsync(fm.arn(927192404), new object[] {
                        rfcEmisor,
                        uuid,
                        pfx,
                        password}, this.CancelarCfdiOperationCompleted, userState);
        }
        
        private void OnCancelarCfdiOperationCompleted(object arg) {
            if ((this.CancelarCfdiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelarCfdiCompleted(this, new CancelarCfdiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

namespace QuasaRo.WebServices.TimbradoCfdi {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CancelarCfdi33CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        internal CancelarCfdi33CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public RespuestaCancelacion Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RespuestaCancelacion)(this.results[0]));
            }
        }
    }
}
