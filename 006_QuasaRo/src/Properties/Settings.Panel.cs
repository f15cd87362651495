namespace QuasaRo.Properties
{
    // Addresses of the distributor panel (HTTP/XML and SOAP) and of the Zendanex ticket API; the host program's
    // .config points them at the real services.
    internal sealed partial class Settings
    {
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8085/Panel/")]
        public string UrlPanelDistribuidor
        {
            get { return ((string)(this["UrlPanelDistribuidor"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8085/WsPanelControl.asmx")]
        public string QuasaRo_WebServices_PanelControl_WsPanelControl
        {
            get { return ((string)(this["QuasaRo_WebServices_PanelControl_WsPanelControl"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8085/Zendanex/api/")]
        public string UrlApiZendanex
        {
            get { return ((string)(this["UrlApiZendanex"])); }
        }
    }
}
