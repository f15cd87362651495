namespace FenlaTix.Properties
{
    // Ajustes de FenlaTix; el .config del programa que lo usa puede cambiarlos (applicationSettings/FenlaTix.Properties.Settings).
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Dirección del servicio de timbrado de CFDI 4.0 (JSON).
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8085/cfdi40/timbrar")]
        public string UrlTimbradoCfdi
        {
            get { return ((string)(this["UrlTimbradoCfdi"])); }
        }
    }
}
