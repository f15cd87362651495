// Delegates of the legacy PAC proxy WsTimbrado (WServiceSiffie.cs), whose event args stand beside it.
namespace QuasaRo.WebServices.TimbradoCfdi
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void CancelarCfdi32CompletedEventHandler(object sender, CancelarCfdi32CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void CancelarCfdi33CompletedEventHandler(object sender, CancelarCfdi33CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void Timbrar32CompletedEventHandler(object sender, Timbrar32CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void Timbrar33CompletedEventHandler(object sender, Timbrar33CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void TimbrarZip32CompletedEventHandler(object sender, TimbrarZip32CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void TimbrarZip33CompletedEventHandler(object sender, TimbrarZip33CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void TimbrarCompletedEventHandler(object sender, TimbrarCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void TimbrarZipCompletedEventHandler(object sender, TimbrarZipCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void CancelarCfdiCompletedEventHandler(object sender, CancelarCfdiCompletedEventArgs e);
}
