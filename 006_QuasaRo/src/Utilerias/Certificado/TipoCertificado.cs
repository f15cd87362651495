namespace QuasaRo.Utilerias.Certificado
{
    /// <summary>
    /// Tipo del certificado del SAT: firma electrónica (FIEL) o certificado de sello digital (CSD).
    /// </summary>
    public enum TipoCertificado
    {
        Fiel,
        Csd
    }
}
