namespace FenlaTix.Properties
{
    // Address of the vendor's "Cfdis.Soap" service (cancellation, status, utilities); the host program's .config
    // points it at the real service.
    internal sealed partial class Settings
    {
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8085/CfdiSoapService.svc")]
        public string Cfdis_Soap_ICfdiSoapService
        {
            get { return ((string)(this["Cfdis_Soap_ICfdiSoapService"])); }
        }
    }
}
