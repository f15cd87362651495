namespace QuasaRo.WebServices.DescargaMasivaSAT.Services.Verifier {
    using System.Diagnostics;
    using System.ServiceModel;

    /// <summary>
    /// VerificaSolicitudDescargaService
    /// </summary>

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    internal class VerificaSolicitudDescargaServiceClient : ClientBase<IVerificaSolicitudDescargaService>, IVerificaSolicitudDescargaService {

        public VerificaSolicitudDescargaServiceClient() :
                base(GetBinding(), GetEndpointAddress()) {
        }

        private static System.ServiceModel.Channels.Binding GetBinding() {
            var resul = new BasicHttpBinding();
            resul.MaxBufferPoolSize = 1073741824;
            resul.MaxReceivedMessageSize = 1073741824;
            resul.Security = new BasicHttpSecurity {Mode = GetEndpointAddress().Uri.Scheme == "https" ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None};
            return resul;
        }

        private static EndpointAddress GetEndpointAddress() {
            return new EndpointAddress(QuasaRo.Properties.Settings.Default.UrlVerificaSolicitudDescarga);
        }

        public RespuestaVerificaSolicitudDescMasTercero VerificaSolicitudDescarga(VerificaSolicitudDescargaMasivaTercero solicitud) {
            return this.Channel.VerificaSolicitudDescarga(solicitud);
        }

        public System.Threading.Tasks.Task<RespuestaVerificaSolicitudDescMasTercero> VerificaSolicitudDescargaAsync(VerificaSolicitudDescargaMasivaTercero solicitud) {
            return this.Channel.VerificaSolicitudDescargaAsync(solicitud);
        }
    }
}
