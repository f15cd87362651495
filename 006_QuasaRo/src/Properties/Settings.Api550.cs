namespace QuasaRo.WebServices.Api550.Proveedores.Properties
{
    // Settings of the cancellation service proxy (WsCancelarCfdi); the host program's .config points it at the service.
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8085/WsCancelarCfdi.asmx")]
        public string QuasaRo_WebServices_Cancelacion_WsCancelarCfdi
        {
            get { return ((string)(this["QuasaRo_WebServices_Cancelacion_WsCancelarCfdi"])); }
        }
    }
}
