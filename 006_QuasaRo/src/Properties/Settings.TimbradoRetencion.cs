namespace QuasaRo.Properties
{
    // Address of the PAC's retenciones stamping and cancelling service (WsTimbradoRetencion); the host program's .config points it at the PAC.
    internal sealed partial class Settings
    {
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8085/WsTimbradoRetencion.asmx")]
        public string QuasaRo_WebServices_TimbradoRetencion_WsTimbradoRetencion
        {
            get { return ((string)(this["QuasaRo_WebServices_TimbradoRetencion_WsTimbradoRetencion"])); }
        }
    }
}
