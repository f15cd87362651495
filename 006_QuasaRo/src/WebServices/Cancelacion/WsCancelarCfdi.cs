#pragma warning disable 1591

namespace QuasaRo.WebServices.Cancelacion {
    #region Métodos del Webservice

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name="WsCancelarCfdiSoap", Namespace="http://tempuri.org/")]
    public class WsCancelarCfdi : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback CancelarCfdi40OperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelarCfdi33OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultarEstatus33OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultarDocumentosRelacionados33OperationCompleted;
        
        private System.Threading.SendOrPostCallback ConsultarPeticionesPendientes33OperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcesarRespuesta33OperationCompleted;

        public WsCancelarCfdi() {
            this.Url = global::QuasaRo.WebServices.Api550.Proveedores.Properties.Settings.Default.QuasaRo_WebServices_Cancelacion_WsCancelarCfdi;
        }
        
        public event CancelarCfdi40CompletedEventHandler CancelarCfdi40Completed;
        
        public event CancelarCfdi33CompletedEventHandler CancelarCfdi33Completed;
        
        public event ConsultarEstatus33CompletedEventHandler ConsultarEstatus33Completed;
        
        public event ConsultarDocumentosRelacionados33CompletedEventHandler ConsultarDocumentosRelacionados33Completed;
        
        public event ConsultarPeticionesPendientes33CompletedEventHandler ConsultarPeticionesPendientes33Completed;
        
        public event ProcesarRespuesta33CompletedEventHandler ProcesarRespuesta33Completed;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CancelarCfdi40", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespuestaCancelacionCfdi33 CancelarCfdi40(string rfcEmisor, string rfcReceptor, string totalCfdi, string uuid, string motivoCancelacion, string folioSustituto, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] cerFile, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] keyFile, string keyPassword, bool modoPrueba) {
            object[] results = this.Invoke("CancelarCfdi40", new object[] {
                        rfcEmisor,
                        rfcReceptor,
                        totalCfdi,
                        uuid,
                        motivoCancelacion,
                        folioSustituto,
                        cerFile,
                        keyFile,
                        keyPassword,
                        modoPrueba});
            return ((RespuestaCancelacionCfdi33)(results[0]));
        }
        
        public System.IAsyncResult BeginCancelarCfdi40(string rfcEmisor, string rfcReceptor, string totalCfdi, string uuid, string motivoCancelacion, string folioSustituto, byte[] cerFile, byte[] keyFile, string keyPassword, bool modoPrueba, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelarCfdi40", new object[] {
                        rfcEmisor,
                        rfcReceptor,
                        totalCfdi,
                        uuid,
                        motivoCancelacion,
                        folioSustituto,
                        cerFile,
                        keyFile,
                        keyPassword,
                        modoPrueba}, callback, asyncState);
        }
        
        public RespuestaCancelacionCfdi33 EndCancelarCfdi40(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RespuestaCancelacionCfdi33)(results[0]));
        }
        
        public void CancelarCfdi40Async(string rfcEmisor, string rfcReceptor, string totalCfdi, string uuid, string motivoCancelacion, string folioSustituto, byte[] cerFile, byte[] keyFile, string keyPassword, bool modoPrueba) {
            this.CancelarCfdi40Async(rfcEmisor, rfcReceptor, totalCfdi, uuid, motivoCancelacion, folioSustituto, cerFile, keyFile, keyPassword, modoPrueba, null);
        }
        
        public void CancelarCfdi40Async(string rfcEmisor, string rfcReceptor, string totalCfdi, string uuid, string motivoCancelacion, string folioSustituto, byte[] cerFile, byte[] keyFile, string keyPassword, bool modoPrueba, object userState) {
            if ((this.CancelarCfdi40OperationCompleted == null)) {
                this.CancelarCfdi40OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelarCfdi40OperationCompleted);
            }
            this.InvokeAsync("CancelarCfdi40", new object[] {
                        rfcEmisor,
                        rfcReceptor,
                        totalCfdi,
                        uuid,
                        motivoCancelacion,
                        folioSustituto,
                        cerFile,
                        keyFile,
                        keyPassword,
                        modoPrueba}, this.CancelarCfdi40OperationCompleted, userState);
        }
        
        private void OnCancelarCfdi40OperationCompleted(object arg) {
            if ((this.CancelarCfdi40Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelarCfdi40Completed(this, new CancelarCfdi40CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CancelarCfdi33", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RespuestaCancelacionCfdi33 CancelarCfdi33(string rfcEmisor, string rfcReceptor, string totalCfdi, string uuid, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] cerFile, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] keyFile, string keyPassword, bool modoPrueba) {
            object[] results = this.Invoke("CancelarCfdi33", new object[] {
                        rfcEmisor,
                        rfcReceptor,
                        totalCfdi,
                        uuid,
                        cerFile,
                        keyFile,
                        keyPassword,
                        modoPrueba});
            return ((RespuestaCancelacionCfdi33)(results[0]));
        }
        
        public System.IAsyncResult BeginCancelarCfdi33(string rfcEmisor, string rfcReceptor, string totalCfdi, string uuid, byte[] cerFile, byte[] keyFile, string keyPassword, bool modoPrueba, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CancelarCfdi33", new object[] {
                        rfcEmisor,
                        rfcReceptor,
                        totalCfdi,
                        uuid,
                        cerFile,
                        keyFile,
                        keyPassword,
                        modoPrueba}, callback, asyncState);
        }
        
        public RespuestaCancelacionCfdi33 EndCancelarCfdi33(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RespuestaCancelacionCfdi33)(results[0]));
        }
        
        public void CancelarCfdi33Async(string rfcEmisor, string rfcReceptor, string totalCfdi, string uuid, byte[] cerFile, byte[] keyFile, string keyPassword, bool modoPrueba) {
            this.CancelarCfdi33Async(rfcEmisor, rfcReceptor, totalCfdi, uuid, cerFile, keyFile, keyPassword, modoPrueba, null);
        }
        
        public void CancelarCfdi33Async(string rfcEmisor, string rfcReceptor, string totalCfdi, string uuid, byte[] cerFile, byte[] keyFile, string keyPassword, bool modoPrueba, object userState) {
            if ((this.CancelarCfdi33OperationCompleted == null)) {
                this.CancelarCfdi33OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelarCfdi33OperationCompleted);
            }
            this.InvokeAsync("CancelarCfdi33", new object[] {
                        rfcEmisor,
                        rfcReceptor,
                        totalCfdi,
                        uuid,
                        cerFile,
                        keyFile,
                        keyPassword,
                        modoPrueba}, this.CancelarCfdi33OperationCompleted, userState);
        }
        
        private void OnCancelarCfdi33OperationCompleted(object arg) {
            if ((this.CancelarCfdi33Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelarCfdi33Completed(this, new CancelarCfdi33CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ConsultarEstatus33", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultarEstatusRespuesta ConsultarEstatus33(string rfcEmisor, string rfcReceptor, string totalCfdi, string uuid, bool modoPrueba) {
            object[] results = this.Invoke("ConsultarEstatus33", new object[] {
                        rfcEmisor,
                        rfcReceptor,
                        totalCfdi,
                        uuid,
                        modoPrueba});
            return ((ConsultarEstatusRespuesta)(results[0]));
        }
        
        public System.IAsyncResult BeginConsultarEstatus33(string rfcEmisor, string rfcReceptor, string totalCfdi, string uuid, bool modoPrueba, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConsultarEstatus33", new object[] {
                        rfcEmisor,
                        rfcReceptor,
                        totalCfdi,
                        uuid,
                        modoPrueba}, callback, asyncState);
        }
        
        public ConsultarEstatusRespuesta EndConsultarEstatus33(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ConsultarEstatusRespuesta)(results[0]));
        }
        
        public void ConsultarEstatus33Async(string rfcEmisor, string rfcReceptor, string totalCfdi, string uuid, bool modoPrueba) {
            this.ConsultarEstatus33Async(rfcEmisor, rfcReceptor, totalCfdi, uuid, modoPrueba, null);
        }
        
        public void ConsultarEstatus33Async(string rfcEmisor, string rfcReceptor, string totalCfdi, string uuid, bool modoPrueba, object userState) {
            if ((this.ConsultarEstatus33OperationCompleted == null)) {
                this.ConsultarEstatus33OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarEstatus33OperationCompleted);
            }
            this.InvokeAsync("ConsultarEstatus33", new object[] {
                        rfcEmisor,
                        rfcReceptor,
                        totalCfdi,
                        uuid,
                        modoPrueba}, this.ConsultarEstatus33OperationCompleted, userState);
        }
        
        private void OnConsultarEstatus33OperationCompleted(object arg) {
            if ((this.ConsultarEstatus33Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultarEstatus33Completed(this, new ConsultarEstatus33CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ConsultarDocumentosRelacionados33", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultarDocumentoRelacionadoRespuesta ConsultarDocumentosRelacionados33(string rfcReceptor, string uuid, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] cerFile, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] keyFile, string keyPassword, bool modoPrueba) {
            object[] results = this.Invoke("ConsultarDocumentosRelacionados33", new object[] {
                        rfcReceptor,
                        uuid,
                        cerFile,
                        keyFile,
                        keyPassword,
                        modoPrueba});
            return ((ConsultarDocumentoRelacionadoRespuesta)(results[0]));
        }
        
        public System.IAsyncResult BeginConsultarDocumentosRelacionados33(string rfcReceptor, string uuid, byte[] cerFile, byte[] keyFile, string keyPassword, bool modoPrueba, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConsultarDocumentosRelacionados33", new object[] {
                        rfcReceptor,
                        uuid,
                        cerFile,
                        keyFile,
                        keyPassword,
                        modoPrueba}, callback, asyncState);
        }
        
        public ConsultarDocumentoRelacionadoRespuesta EndConsultarDocumentosRelacionados33(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ConsultarDocumentoRelacionadoRespuesta)(results[0]));
        }
        
        public void ConsultarDocumentosRelacionados33Async(string rfcReceptor, string uuid, byte[] cerFile, byte[] keyFile, string keyPassword, bool modoPrueba) {
            this.ConsultarDocumentosRelacionados33Async(rfcReceptor, uuid, cerFile, keyFile, keyPassword, modoPrueba, null);
        }
        
        public void ConsultarDocumentosRelacionados33Async(string rfcReceptor, string uuid, byte[] cerFile, byte[] keyFile, string keyPassword, bool modoPrueba, object userState) {
            if ((this.ConsultarDocumentosRelacionados33OperationCompleted == null)) {
                this.ConsultarDocumentosRelacionados33OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarDocumentosRelacionados33OperationCompleted);
            }
            this.InvokeAsync("ConsultarDocumentosRelacionados33", new object[] {
                        rfcReceptor,
                        uuid,
                        cerFile,
                        keyFile,
                        keyPassword,
                        modoPrueba}, this.ConsultarDocumentosRelacionados33OperationCompleted, userState);
        }
        
        private void OnConsultarDocumentosRelacionados33OperationCompleted(object arg) {
            if ((this.ConsultarDocumentosRelacionados33Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultarDocumentosRelacionados33Completed(this, new ConsultarDocumentosRelacionados33CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ConsultarPeticionesPendientes33", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConsultarEstatusPenticionesRespuesta ConsultarPeticionesPendientes33(string rfcReceptor, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] cerFile, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] keyFile, string keyPassword, bool modoPrueba) {
            object[] results = this.Invoke("ConsultarPeticionesPendientes33", new object[] {
                        rfcReceptor,
                        cerFile,
                        keyFile,
                        keyPassword,
                        modoPrueba});
            return ((ConsultarEstatusPenticionesRespuesta)(results[0]));
        }
        
        public System.IAsyncResult BeginConsultarPeticionesPendientes33(string rfcReceptor, byte[] cerFile, byte[] keyFile, string keyPassword, bool modoPrueba, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConsultarPeticionesPendientes33", new object[] {
                        rfcReceptor,
                        cerFile,
                        keyFile,
                        keyPassword,
                        modoPrueba}, callback, asyncState);
        }
        
        public ConsultarEstatusPenticionesRespuesta EndConsultarPeticionesPendientes33(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ConsultarEstatusPenticionesRespuesta)(results[0]));
        }
        
        public void ConsultarPeticionesPendientes33Async(string rfcReceptor, byte[] cerFile, byte[] keyFile, string keyPassword, bool modoPrueba) {
            this.ConsultarPeticionesPendientes33Async(rfcReceptor, cerFile, keyFile, keyPassword, modoPrueba, null);
        }
        
        public void ConsultarPeticionesPendientes33Async(string rfcReceptor, byte[] cerFile, byte[] keyFile, string keyPassword, bool modoPrueba, object userState) {
            if ((this.ConsultarPeticionesPendientes33OperationCompleted == null)) {
                this.ConsultarPeticionesPendientes33OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsultarPeticionesPendientes33OperationCompleted);
            }
            this.InvokeAsync("ConsultarPeticionesPendientes33", new object[] {
                        rfcReceptor,
                        cerFile,
                        keyFile,
                        keyPassword,
                        modoPrueba}, this.ConsultarPeticionesPendientes33OperationCompleted, userState);
        }
        
        private void OnConsultarPeticionesPendientes33OperationCompleted(object arg) {
            if ((this.ConsultarPeticionesPendientes33Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConsultarPeticionesPendientes33Completed(this, new ConsultarPeticionesPendientes33CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProcesarRespuesta33", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProcesarRespuesta ProcesarRespuesta33(string rfcReceptor, string uuid, string rfcEmisor, string total, string respuesta, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] cerFile, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] keyFile, string keyPassword, bool modoPrueba) {
            object[] results = this.Invoke("ProcesarRespuesta33", new object[] {
                        rfcReceptor,
                        uuid,
                        rfcEmisor,
                        total,
                        respuesta,
                        cerFile,
                        keyFile,
                        keyPassword,
                        modoPrueba});
            return ((ProcesarRespuesta)(results[0]));
        }
        
        public System.IAsyncResult BeginProcesarRespuesta33(string rfcReceptor, string uuid, string rfcEmisor, string total, string respuesta, byte[] cerFile, byte[] keyFile, string keyPassword, bool modoPrueba, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ProcesarRespuesta33", new object[] {
                        rfcReceptor,
                        uuid,
                        rfcEmisor,
                        total,
                        respuesta,
                        cerFile,
                        keyFile,
                        keyPassword,
                        modoPrueba}, callback, asyncState);
        }
        
        public ProcesarRespuesta EndProcesarRespuesta33(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProcesarRespuesta)(results[0]));
        }
        
        public void ProcesarRespuesta33Async(string rfcReceptor, string uuid, string rfcEmisor, string total, string respuesta, byte[] cerFile, byte[] keyFile, string keyPassword, bool modoPrueba) {
            this.ProcesarRespuesta33Async(rfcReceptor, uuid, rfcEmisor, total, respuesta, cerFile, keyFile, keyPassword, modoPrueba, null);
        }
        
        public void ProcesarRespuesta33Async(string rfcReceptor, string uuid, string rfcEmisor, string total, string respuesta, byte[] cerFile, byte[] keyFile, string keyPassword, bool modoPrueba, object userState) {
            if ((this.ProcesarRespuesta33OperationCompleted == null)) {
                this.ProcesarRespuesta33OperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcesarRespuesta33OperationCompleted);
            }
            this.InvokeAsync("ProcesarRespuesta33", new object[] {
                        rfcReceptor,
                        uuid,
                        rfcEmisor,
                        total,
                        respuesta,
                        cerFile,
                        keyFile,
                        keyPassword,
                        modoPrueba}, this.ProcesarRespuesta33OperationCompleted, userState);
        }
        
        private void OnProcesarRespuesta33OperationCompleted(object arg) {
            if ((this.ProcesarRespuesta33Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcesarRespuesta33Completed(this, new ProcesarRespuesta33CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    #endregion

}

#pragma warning restore 1591
