namespace FenlaTix.Models.Cfdi
{
    /// <summary>
    /// Solicitud de timbrado (JSON) que se envía al servicio de timbrado.
    /// </summary>
    public class CfdiRequest
    {
        public bool TestMode { get; set; }
        public string Base64XmlFile { get; set; }
        public string IdServicio { get; set; }
        public string ReferenceId { get; set; }
        public string Source { get; set; }
    }
}
