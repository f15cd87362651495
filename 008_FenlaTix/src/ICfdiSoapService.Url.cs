// FenlaTix's constructor of the "Cfdis.Soap" proxy (ICfdiSoapService.cs): the Url from its settings.
public partial class ICfdiSoapService
{
    public ICfdiSoapService()
    {
        this.Url = global::FenlaTix.Properties.Settings.Default.Cfdis_Soap_ICfdiSoapService;
    }
}
