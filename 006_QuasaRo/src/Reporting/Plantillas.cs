using System;
using System.IO;

namespace QuasaRo.Reporting
{
    /// <summary>
    /// Plantillas de los reportes PDF, incrustadas en QuasaRo.dll como "QuasaRo.Reporting.Plantillas.nombre".
    /// </summary>
    internal static class Plantillas
    {
        public static byte[] PdfIngreso33() { return Recurso("PdfIngreso33.trdx"); }
        public static byte[] PdfNomina() { return Recurso("PdfNomina.trdx"); }
        public static byte[] PdfPago() { return Recurso("PdfPago.trdx"); }
        public static byte[] PdfCfdi32() { return Recurso("PdfCfdi32.trdx"); }

        private static byte[] Recurso(string nombre)
        {
            using (Stream stream = typeof(Plantillas).Assembly.GetManifestResourceStream("QuasaRo.Reporting.Plantillas." + nombre))
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
