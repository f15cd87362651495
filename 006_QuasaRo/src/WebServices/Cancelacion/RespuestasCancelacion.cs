// Data classes, event args and delegates of the cancellation service proxy WsCancelarCfdi (wsdl.exe style).
namespace QuasaRo.WebServices.Cancelacion
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class RespuestaCancelacionCfdi33
    {
        public bool OperacionExitosa { get; set; }
        public string AcuseCancelacion { get; set; }
        public string MensajeError { get; set; }
        public RespuestaCancelacionCfdi33Folio[] Folios { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class RespuestaCancelacionCfdi33Folio
    {
        public string Codigo { get; set; }
        public string Mensaje { get; set; }
        public string Uuid { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ConsultarEstatusRespuesta
    {
        public string CodigoEstatus { get; set; }
        public string EsCancelable { get; set; }
        public string Estado { get; set; }
        public string EstatusCancelacion { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ConsultarDocumentoRelacionadoRespuesta
    {
        public string Resultado { get; set; }
        public DocumentosRelacionados[] Hijos { get; set; }
        public DocumentosRelacionados[] Padres { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class DocumentosRelacionados
    {
        public string RfcEmisor { get; set; }
        public string RfcReceptor { get; set; }
        public string Uuid { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ConsultarEstatusPenticionesRespuesta
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public string[] Uuids { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ProcesarRespuesta
    {
        public ProcesarRespuestaFolios[] Folios { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ProcesarRespuestaFolios
    {
        public string Codigo { get; set; }
        public string Mensaje { get; set; }
        public string Uuid { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    public delegate void CancelarCfdi40CompletedEventHandler(object sender, CancelarCfdi40CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class CancelarCfdi40CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal CancelarCfdi40CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RespuestaCancelacionCfdi33 Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RespuestaCancelacionCfdi33)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    public delegate void CancelarCfdi33CompletedEventHandler(object sender, CancelarCfdi33CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class CancelarCfdi33CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal CancelarCfdi33CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public RespuestaCancelacionCfdi33 Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((RespuestaCancelacionCfdi33)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    public delegate void ConsultarEstatus33CompletedEventHandler(object sender, ConsultarEstatus33CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class ConsultarEstatus33CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal ConsultarEstatus33CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ConsultarEstatusRespuesta Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ConsultarEstatusRespuesta)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    public delegate void ConsultarDocumentosRelacionados33CompletedEventHandler(object sender, ConsultarDocumentosRelacionados33CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class ConsultarDocumentosRelacionados33CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal ConsultarDocumentosRelacionados33CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ConsultarDocumentoRelacionadoRespuesta Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ConsultarDocumentoRelacionadoRespuesta)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    public delegate void ConsultarPeticionesPendientes33CompletedEventHandler(object sender, ConsultarPeticionesPendientes33CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class ConsultarPeticionesPendientes33CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal ConsultarPeticionesPendientes33CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ConsultarEstatusPenticionesRespuesta Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ConsultarEstatusPenticionesRespuesta)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    public delegate void ProcesarRespuesta33CompletedEventHandler(object sender, ProcesarRespuesta33CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class ProcesarRespuesta33CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal ProcesarRespuesta33CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ProcesarRespuesta Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ProcesarRespuesta)(this.results[0]));
            }
        }
    }
}
