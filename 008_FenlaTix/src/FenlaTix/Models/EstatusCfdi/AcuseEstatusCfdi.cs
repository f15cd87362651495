namespace FenlaTix.Models.EstatusCfdi
{
    /// <summary>
    /// Estado de un CFDI ante el SAT y de su cancelacion
    /// </summary>
    public class AcuseEstatusCfdi
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
        public string CodigoEstatus { get; set; }
        public string EsCancelable { get; set; }
        public string Estado { get; set; }
        public string EstatusCancelacion { get; set; }
        public string ValidacionEFOS { get; set; }
    }
}
