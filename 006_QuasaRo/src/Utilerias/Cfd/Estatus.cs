namespace QuasaRo.Utilerias.Cfd
{
    /// <summary>
    /// Estado de un CFDI ante el SAT
    /// </summary>
    public enum Estatus
    {
        Nuevo,
        NoEncontrado,
        Vigente,
        Cancelado
    }
}
