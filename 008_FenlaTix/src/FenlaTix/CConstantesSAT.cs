namespace TimbradoCfdiO40
{
    /// <summary>
    /// Claves de los catálogos del SAT (c_Impuesto, c_TipoFactor, c_TasaOCuota) que usan los complementos.
    /// </summary>
    public static class CConstantesSAT
    {
        public static class cTipoFactor
        {
            public const string cTasa = "Tasa";
            public const string cCuota = "Cuota";
            public const string cExento = "Exento";
        }

        public static class cTipoImpuesto
        {
            public const string ISR = "001";
            public const string IVA = "002";
            public const string IEPS = "003";
        }

        public static class cTasaOCuota
        {
            public const decimal ImpuestoIVATasa16 = 0.160000m;
            public const decimal ImpuestoIVATasa8 = 0.080000m;
            public const decimal ImpuestoIVATasa0 = 0.000000m;
        }
    }
}

namespace FenlaTix.Constants.SAT
{
    public static class CConstant
    {
        /// <summary>
        /// Carpeta de archivos temporales.
        /// </summary>
        public static readonly string RutaArchivosTemporales = System.IO.Path.GetTempPath();
    }
}
