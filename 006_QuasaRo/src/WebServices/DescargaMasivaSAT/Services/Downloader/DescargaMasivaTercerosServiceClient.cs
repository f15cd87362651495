namespace QuasaRo.WebServices.DescargaMasivaSAT.Services.Downloader {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class DescargaMasivaTercerosServiceClient : System.ServiceModel.ClientBase<IDescargaMasivaTercerosService>, IDescargaMasivaTercerosService {
        public DescargaMasivaTercerosServiceClient() : 
                base(DescargaMasivaTercerosServiceClient.GetBinding(), DescargaMasivaTercerosServiceClient.GetEndpointAddress()) {
        }
        private static System.ServiceModel.Channels.Binding GetBinding() {
            System.ServiceModel.BasicHttpBinding binding = new System.ServiceModel.BasicHttpBinding();
            binding.MaxBufferPoolSize = 1073741824L;
            binding.MaxReceivedMessageSize = 1073741824L;
            binding.Security.Mode = GetEndpointAddress().Uri.Scheme == "https" ? System.ServiceModel.BasicHttpSecurityMode.Transport : System.ServiceModel.BasicHttpSecurityMode.None;
            return binding;
        }
        private static System.ServiceModel.EndpointAddress GetEndpointAddress() {
            string url = QuasaRo.Properties.Settings.Default.UrlDescargaMasiva;
            return new System.ServiceModel.EndpointAddress(url != "" ? url : QuasaRo.StringTable.arn(927194919));
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuasaRo.WebServices.DescargaMasivaSAT.Services.Downloader.RespuestaDescargaMasivaTercerosSalida IDescargaMasivaTercerosService.Descargar(QuasaRo.WebServices.DescargaMasivaSAT.Services.Downloader.PeticionDescargaMasivaTercerosEntrada request) {
            return base.Channel.Descargar(request);
        }
        
        public QuasaRo.WebServices.DescargaMasivaSAT.Services.Downloader.RespuestaDescargaMasivaTerceros Descargar(QuasaRo.WebServices.DescargaMasivaSAT.Services.Downloader.PeticionDescargaMasivaTerceros peticionDescarga, out System.IO.Stream Paquete) {
            QuasaRo.WebServices.DescargaMasivaSAT.Services.Downloader.PeticionDescargaMasivaTercerosEntrada inValue = new QuasaRo.WebServices.DescargaMasivaSAT.Services.Downloader.PeticionDescargaMasivaTercerosEntrada();
            inValue.peticionDescarga = peticionDescarga;
            QuasaRo.WebServices.DescargaMasivaSAT.Services.Downloader.RespuestaDescargaMasivaTercerosSalida retVal = ((QuasaRo.WebServices.DescargaMasivaSAT.Services.Downloader.IDescargaMasivaTercerosService)(this)).Descargar(inValue);
            Paquete = retVal.Paquete;
            return retVal.respuesta;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<QuasaRo.WebServices.DescargaMasivaSAT.Services.Downloader.RespuestaDescargaMasivaTercerosSalida> IDescargaMasivaTercerosService.DescargarAsync(QuasaRo.WebServices.DescargaMasivaSAT.Services.Downloader.PeticionDescargaMasivaTercerosEntrada request) {
            return base.Channel.DescargarAsync(request);
        }
        
        public System.Threading.Tasks.Task<QuasaRo.WebServices.DescargaMasivaSAT.Services.Downloader.RespuestaDescargaMasivaTercerosSalida> DescargarAsync(QuasaRo.WebServices.DescargaMasivaSAT.Services.Downloader.PeticionDescargaMasivaTerceros peticionDescarga) {
            QuasaRo.WebServices.DescargaMasivaSAT.Services.Downloader.PeticionDescargaMasivaTercerosEntrada inValue = new QuasaRo.WebServices.DescargaMasivaSAT.Services.Downloader.PeticionDescargaMasivaTercerosEntrada();
            inValue.peticionDescarga = peticionDescarga;
            return ((QuasaRo.WebServices.DescargaMasivaSAT.Services.Downloader.IDescargaMasivaTercerosService)(this)).DescargarAsync(inValue);
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PeticionDescargaMasivaTercerosEntrada", WrapperNamespace="http://DescargaMasivaTerceros.sat.gob.mx", IsWrapped=true)]
    public class PeticionDescargaMasivaTercerosEntrada {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DescargaMasivaTerceros.sat.gob.mx", Order=0)]
        public QuasaRo.WebServices.DescargaMasivaSAT.Services.Downloader.PeticionDescargaMasivaTerceros peticionDescarga;
        
        public PeticionDescargaMasivaTercerosEntrada() {
        }
        
        public PeticionDescargaMasivaTercerosEntrada(QuasaRo.WebServices.DescargaMasivaSAT.Services.Downloader.PeticionDescargaMasivaTerceros peticionDescarga) {
            this.peticionDescarga = peticionDescarga;
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RespuestaDescargaMasivaTercerosSalida", WrapperNamespace="http://DescargaMasivaTerceros.sat.gob.mx", IsWrapped=true)]
    public class RespuestaDescargaMasivaTercerosSalida {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://DescargaMasivaTerceros.sat.gob.mx")]
        public QuasaRo.WebServices.DescargaMasivaSAT.Services.Downloader.RespuestaDescargaMasivaTerceros respuesta;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://DescargaMasivaTerceros.sat.gob.mx", Order=0)]
        public System.IO.Stream Paquete;
        
        public RespuestaDescargaMasivaTercerosSalida() {
        }
        
        public RespuestaDescargaMasivaTercerosSalida(QuasaRo.WebServices.DescargaMasivaSAT.Services.Downloader.RespuestaDescargaMasivaTerceros respuesta, System.IO.Stream Paquete) {
            this.respuesta = respuesta;
            this.Paquete = Paquete;
        }
    }
}
