namespace QuasaRo.Properties
{
    // Addresses of the SAT portal and of the SAT mass-download services; the host program's .config may point them elsewhere.
    internal sealed partial class Settings
    {
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://portalcfdi.facturaelectronica.sat.gob.mx/")]
        public string UrlPortalCfdi
        {
            get { return ((string)(this["UrlPortalCfdi"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://cfdiau.sat.gob.mx/nidp/app/login?id=SATx509Custom&sid=0&option=credential&sid=0")]
        public string UrlLoginFiel
        {
            get { return ((string)(this["UrlLoginFiel"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://cfdiau.sat.gob.mx/nidp/wsfed/ep?id=SATUPCFDiCon&sid=0&option=credential&sid=0")]
        public string UrlLoginCiec
        {
            get { return ((string)(this["UrlLoginCiec"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://portalvalidacfdi.facturaelectronica.sat.gob.mx/BuzonCFDIService.svc")]
        public string QuasaRo_Utilerias_PortalSAT_BuzonCfdis
        {
            get { return ((string)(this["QuasaRo_Utilerias_PortalSAT_BuzonCfdis"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://cfdidescargamasivasolicitud.clouda.sat.gob.mx/Autenticacion/Autenticacion.svc")]
        public string UrlAutenticacionDescargaMasiva
        {
            get { return ((string)(this["UrlAutenticacionDescargaMasiva"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://cfdidescargamasivasolicitud.clouda.sat.gob.mx/SolicitaDescargaService.svc")]
        public string UrlSolicitaDescarga
        {
            get { return ((string)(this["UrlSolicitaDescarga"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://cfdidescargamasiva.clouda.sat.gob.mx/VerificaSolicitudDescargaService.svc")]
        public string UrlVerificaSolicitudDescarga
        {
            get { return ((string)(this["UrlVerificaSolicitudDescarga"])); }
        }

        // Empty: the client keeps its own (hidden) address.
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UrlDescargaMasiva
        {
            get { return ((string)(this["UrlDescargaMasiva"])); }
        }
    }
}
