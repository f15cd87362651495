namespace FenlaTix.Models.Cfdi
{
    /// <summary>
    /// Respuesta del servicio de timbrado: el xml timbrado en Base64 o los mensajes de error.
    /// </summary>
    public class CfdiResponse
    {
        public bool Success { get; set; }
        public string Base64XmlFile { get; set; }
        public string ErrorMessages { get; set; }
    }
}
