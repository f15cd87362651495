namespace QuasaRo.Properties
{
    // Address of the PAC's CFDI 3.3 stamping service (WsTimbrado33); the host program's .config points it at the PAC.
    internal sealed partial class Settings
    {
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8085/WsTimbrado33.asmx")]
        public string QuasaRo_WebServices_TimbradoCfdi_v33_WsTimbrado33
        {
            get { return ((string)(this["QuasaRo_WebServices_TimbradoCfdi_v33_WsTimbrado33"])); }
        }
    }
}
