namespace QuasaRo.Properties
{
    // Addresses of the SAT portal and of the SAT mass-download services: by default the local stand-in (stubs/Server, port
    // 8085); the host program's .config may point them elsewhere.
    internal sealed partial class Settings
    {
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8085/portalcfdi/")]
        public string UrlPortalCfdi
        {
            get { return ((string)(this["UrlPortalCfdi"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8085/portalcfdi/login/fiel")]
        public string UrlLoginFiel
        {
            get { return ((string)(this["UrlLoginFiel"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8085/portalcfdi/login/ciec")]
        public string UrlLoginCiec
        {
            get { return ((string)(this["UrlLoginCiec"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8085/BuzonCFDIService.svc")]
        public string QuasaRo_Utilerias_PortalSAT_BuzonCfdis
        {
            get { return ((string)(this["QuasaRo_Utilerias_PortalSAT_BuzonCfdis"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8085/DescargaMasiva/Autenticacion.svc")]
        public string UrlAutenticacionDescargaMasiva
        {
            get { return ((string)(this["UrlAutenticacionDescargaMasiva"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8085/DescargaMasiva/SolicitaDescargaService.svc")]
        public string UrlSolicitaDescarga
        {
            get { return ((string)(this["UrlSolicitaDescarga"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8085/DescargaMasiva/VerificaSolicitudDescargaService.svc")]
        public string UrlVerificaSolicitudDescarga
        {
            get { return ((string)(this["UrlVerificaSolicitudDescarga"])); }
        }

        // Set empty, the client keeps its own (hidden) address.
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8085/DescargaMasiva/DescargaMasivaService.svc")]
        public string UrlDescargaMasiva
        {
            get { return ((string)(this["UrlDescargaMasiva"])); }
        }
    }
}
