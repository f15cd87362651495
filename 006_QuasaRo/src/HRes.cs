using System;
using System.IO;

namespace QuasaRo
{
    /// <summary>
    /// Recursos de las cadenas originales: las hojas de estilo compiladas (ensamblados) y las hojas de estilo en texto,
    /// incrustados en QuasaRo.dll como "QuasaRo.Xslt.nombre".
    /// </summary>
    internal static class HRes
    {
        public static byte[] XsltCadenaOriginal() { return Ensamblado("CadenaOriginal_4_0"); }
        public static byte[] XsltCadenaOriginal33() { return Ensamblado("CadenaOriginal_3_3"); }
        public static byte[] XsltRetenciones() { return Ensamblado("Retenciones"); }
        public static byte[] XsltAuxiliarCtas() { return Ensamblado("AuxiliarCtas"); }
        public static byte[] XsltAuxiliarFolios() { return Ensamblado("AuxiliarFolios"); }
        public static byte[] XsltBalanzaComprobacion() { return Ensamblado("BalanzaComprobacion"); }
        public static byte[] XsltCatalogoCuentas() { return Ensamblado("CatalogoCuentas"); }
        public static byte[] XsltPolizasPeriodo() { return Ensamblado("PolizasPeriodo"); }

        public static string XsltTimbreFiscal10() { return Texto("TimbreFiscalDigital10.xslt"); }
        public static string XsltTimbreFiscal11() { return Texto("TimbreFiscalDigital11.xslt"); }

        private static Stream Recurso(string nombre)
        {
            Stream stream = typeof(HRes).Assembly.GetManifestResourceStream("QuasaRo.Xslt." + nombre);
            if (stream == null)
                throw new NotSupportedException("La hoja de estilo " + nombre + " no está en esta compilación.");
            return stream;
        }

        private static byte[] Ensamblado(string nombre)
        {
            using (Stream stream = Recurso(nombre + ".dll"))
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }

        private static string Texto(string nombre)
        {
            using (StreamReader reader = new StreamReader(Recurso(nombre)))
                return reader.ReadToEnd();
        }
    }
}
