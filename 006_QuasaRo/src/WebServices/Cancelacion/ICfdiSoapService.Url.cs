// QuasaRo's constructor of the "Cfdis.Soap" proxy (008_FenlaTix/src/ICfdiSoapService.cs): the Url from its settings.
public partial class ICfdiSoapService
{
    public ICfdiSoapService()
    {
        this.Url = global::QuasaRo.Properties.Settings.Default.Cfdis_Soap_ICfdiSoapService;
    }
}
