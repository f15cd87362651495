using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace QuasaRo.WebServices.DescargaMasivaSAT.Services.Requester
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    internal class SolicitaDescargaServiceClient : ClientBase<ISolicitaDescargaService>, ISolicitaDescargaService
    {
        public SolicitaDescargaServiceClient() : base(GetBinding(), GetEndpointAddress())
        {
        }

        private static Binding GetBinding()
        {
            var basicHttpBinding = new BasicHttpBinding();
            basicHttpBinding.MaxBufferPoolSize = 1073741824L;
            basicHttpBinding.MaxReceivedMessageSize = 1073741824L;
            basicHttpBinding.Security = new BasicHttpSecurity {Mode = GetEndpointAddress().Uri.Scheme == "https" ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None};

            return basicHttpBinding;
        }

        private static EndpointAddress GetEndpointAddress()
        {
            return new EndpointAddress(QuasaRo.Properties.Settings.Default.UrlSolicitaDescarga);
        }

        public RespuestaSolicitudDescMasTercero SolicitaDescarga(SolicitudDescargaMasivaTercero solicitud)
        {
            return Channel.SolicitaDescarga(solicitud);
        }

        public Task<RespuestaSolicitudDescMasTercero> SolicitaDescargaAsync(SolicitudDescargaMasivaTercero solicitud)
        {
            return Channel.SolicitaDescargaAsync(solicitud);
        }
    }
}
