namespace QuasaRo.Utilerias.PortalSAT {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    public delegate void LicenciaBuzonCompletedEventHandler(object sender, LicenciaBuzonCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    public delegate void ImportXmlCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
