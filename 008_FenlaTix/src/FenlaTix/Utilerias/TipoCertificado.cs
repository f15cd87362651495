namespace FenlaTix.Utilerias
{
    /// <summary>
    /// Certificado de Sello Digital (CSD) o de la e.firma (FIEL).
    /// </summary>
    public enum TipoCertificado
    {
        CSD,
        FIEL
    }
}
