namespace FormGlobal
{
    /// <summary>
    /// Constantes globales de las addendas.
    /// </summary>
    public static class FGlobal
    {
        public const string CadenaAmazonXMLAddendaNamespacePrefix = "amazon";
        public const string CadenaAmazonXMLAddendaNamespace = "http://www.amazon.com.mx/AmazonAddenda";
        public const string CadenaAmazonXMLAddendaSchemaLocationPrefix = "xsi";
        public const string CadenaAmazonXMLAddendaSchemaLocation = "http://www.amazon.com.mx/AmazonAddenda http://www.amazon.com.mx/AmazonAddenda/AmazonAddenda.xsd";
    }
}
