namespace FenlaTix.WsLegacy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name="WsTimbrado40Soap", Namespace="http://tempuri.org/")]
    public class WsTimbrado40 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback Timbrar40OperationCompleted;
        
        private System.Threading.SendOrPostCallback TimbrarZip40OperationCompleted;
        
        /// <remarks/>
        public WsTimbrado40() {
            this.Url = "https://timbrado.example/WsTimbrado40.asmx";
        }
        
        /// <remarks/>
        public event Timbrar40CompletedEventHandler Timbrar40Completed;
        
        /// <remarks/>
        public event TimbrarZip40CompletedEventHandler TimbrarZip40Completed;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Timbrar40", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespuestaTFD Timbrar40([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] xmlBytes, bool modoPrueba, string key, string referencia) {
            object[] results = this.Invoke("Timbrar40", new object[] {
                        xmlBytes,
                        modoPrueba,
                        key,
                        referencia});
            return ((RespuestaTFD)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTimbrar40(byte[] xmlBytes, bool modoPrueba, string key, string referencia, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Timbrar40", new object[] {
                        xmlBytes,
                        modoPrueba,
                        key,
                        referencia}, callback, asyncState);
        }
        
        /// <remarks/>
        public RespuestaTFD EndTimbrar40(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RespuestaTFD)(results[0]));
        }
        
        /// <remarks/>
        public void Timbrar40Async(byte[] xmlBytes, bool modoPrueba, string key, string referencia) {
            this.Timbrar40Async(xmlBytes, modoPrueba, key, referencia, null);
        }
        
        /// <remarks/>
        public void Timbrar40Async(byte[] xmlBytes, bool modoPrueba, string key, string referencia, object userState) {
            if ((this.Timbrar40OperationCompleted == null)) {
                this.Timbrar40OperationCompleted = new System.Threading.SendOrPostCallback(this.OnTimbrar40OperationCompleted);
            }
            this.InvokeAsync("Timbrar40", new object[] {
                        xmlBytes,
                        modoPrueba,
                        key,
                        referencia}, this.Timbrar40OperationCompleted, userState);
        }
        
        private void OnTimbrar40OperationCompleted(object arg) {
            if ((this.Timbrar40Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Timbrar40Completed(this, new Timbrar40CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TimbrarZip40", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespuestaTFD TimbrarZip40([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] xmlZipBytes, bool modoPrueba, string key, string referencia) {
            object[] results = this.Invoke("TimbrarZip40", new object[] {
                        xmlZipBytes,
                        modoPrueba,
                        key,
                        referencia});
            return ((RespuestaTFD)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTimbrarZip40(byte[] xmlZipBytes, bool modoPrueba, string key, string referencia, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TimbrarZip40", new object[] {
                        xmlZipBytes,
                        modoPrueba,
                        key,
                        referencia}, callback, asyncState);
        }
        
        /// <remarks/>
        public RespuestaTFD EndTimbrarZip40(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RespuestaTFD)(results[0]));
        }
        
        /// <remarks/>
        public void TimbrarZip40Async(byte[] xmlZipBytes, bool modoPrueba, string key, string referencia) {
            this.TimbrarZip40Async(xmlZipBytes, modoPrueba, key, referencia, null);
        }
        
        /// <remarks/>
        public void TimbrarZip40Async(byte[] xmlZipBytes, bool modoPrueba, string key, string referencia, object userState) {
            if ((this.TimbrarZip40OperationCompleted == null)) {
                this.TimbrarZip40OperationCompleted = new System.Threading.SendOrPostCallback(this.OnTimbrarZip40OperationCompleted);
            }
            this.InvokeAsync("TimbrarZip40", new object[] {
                        xmlZipBytes,
                        modoPrueba,
                        key,
                        referencia}, this.TimbrarZip40OperationCompleted, userState);
        }
        
        private void OnTimbrarZip40OperationCompleted(object arg) {
            if ((this.TimbrarZip40Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TimbrarZip40Completed(this, new TimbrarZip40CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
        
        private string codigoRespuestaField;
        
        private string mensajeErrorField;
        
        private string mensajeErrorDetalladoField;
        
        private bool operacionExitosaField;
        
        private int creditosRestantesField;
        
        private byte[] xmlFileField;
        
        private string mensajeOperacionField;
        
        /// <remarks/>
        public string CodigoRespuesta {
            get {
                return this.codigoRespuestaField;
            }
            set {
                this.codigoRespuestaField = value;
            }
        }
        
        /// <remarks/>
        public string MensajeError {
            get {
                return this.mensajeErrorField;
            }
            set {
                this.mensajeErrorField = value;
            }
        }
        
        /// <remarks/>
        public string MensajeErrorDetallado {
            get {
                return this.mensajeErrorDetalladoField;
            }
            set {
                this.mensajeErrorDetalladoField = value;
            }
        }
        
        /// <remarks/>
        public bool OperacionExitosa {
            get {
                return this.operacionExitosaField;
            }
            set {
                this.operacionExitosaField = value;
            }
        }
        
        /// <remarks/>
        public int CreditosRestantes {
            get {
                return this.creditosRestantesField;
            }
            set {
                this.creditosRestantesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] XmlFile {
            get {
                return this.xmlFileField;
            }
            set {
                this.xmlFileField = value;
            }
        }
        
        /// <remarks/>
        public string MensajeOperacion {
            get {
                return this.mensajeOperacionField;
            }
            set {
                this.mensajeOperacionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3752.0")]
    public delegate void Timbrar40CompletedEventHandler(object sender, Timbrar40CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Timbrar40CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Timbrar40CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3752.0")]
    public delegate void TimbrarZip40CompletedEventHandler(object sender, TimbrarZip40CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TimbrarZip40CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TimbrarZip40CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
