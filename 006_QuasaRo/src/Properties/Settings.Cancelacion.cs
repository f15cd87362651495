namespace QuasaRo.Properties
{
    // Addresses of the vendor's "Cfdis.Soap" service (cancellation, utilities) and of the SAT status relay;
    // the host program's .config points them at the real services.
    internal sealed partial class Settings
    {
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8085/CfdiSoapService.svc")]
        public string Cfdis_Soap_ICfdiSoapService
        {
            get { return ((string)(this["Cfdis_Soap_ICfdiSoapService"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8085/WsVerificaEstatusSat.asmx")]
        public string QuasaRo_WebServices_Sat_WsVerificaEstatusSat
        {
            get { return ((string)(this["QuasaRo_WebServices_Sat_WsVerificaEstatusSat"])); }
        }
    }
}
