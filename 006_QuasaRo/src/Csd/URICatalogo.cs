namespace QuasaRo.Csd
{
    /// <summary>
    /// Direcciones de los servicios del panel de distribuidores (la base viene de la configuracion)
    /// </summary>
    public static class URICatalogo
    {
        private static string Base
        {
            get { return global::QuasaRo.Properties.Settings.Default.UrlPanelDistribuidor; }
        }

        public static string ApiKey
        {
            get { return Base + "ApiKey"; }
        }

        public static string AltaCliente
        {
            get { return Base + "AltaCliente"; }
        }

        public static string AgregarTimbres
        {
            get { return Base + "AgregarTimbres"; }
        }

        public static string IfNodoToken
        {
            get { return Base + "IfNodoToken/"; }
        }
    }
}
