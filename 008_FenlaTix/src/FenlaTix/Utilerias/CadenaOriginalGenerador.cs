using System;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace FenlaTix.Utilerias
{
    /// <summary>
    /// Genera la cadena original del CFDI 4.0 (hoja de estilo compilada cadenaoriginal_4_0) y la del Timbre Fiscal Digital
    /// (1.0 o 1.1, según la versión del timbre).
    /// </summary>
    public class CadenaOriginalGenerador
    {
        private static XslCompiledTransform _xsltCfdV4;
        private static XslCompiledTransform _xsltTfd10;
        private static XslCompiledTransform _xsltTfd11;

        public bool Success { get; private set; }
        public string CadenaOriginal { get; private set; }
        public string ErrorMessage { get; private set; }

        /// <summary>
        /// Genera la cadena original de un CFDI 4.0.
        /// </summary>
        public static CadenaOriginalGenerador GenerarCadenaCfdV4(CfdV40.Comprobante cfdi)
        {
            return Generar(() => cfdi.SerializeBytes(), nav => _xsltCfdV4 ?? (_xsltCfdV4 = CargarEnsamblado("CadenaOriginal_4_0.dll", "cadenaoriginal_4_0")));
        }

        /// <summary>
        /// Genera la cadena original del Timbre Fiscal Digital: 1.0 (atributo "version") o 1.1 (atributo "Version").
        /// </summary>
        public static CadenaOriginalGenerador GenerarCadenaTimbreFiscal(object tfd)
        {
            return Generar(() => Serializar(tfd), nav => nav.SelectSingleNode("/*/@version") != null
                ? _xsltTfd10 ?? (_xsltTfd10 = CargarTexto("TimbreFiscalDigital10.xslt"))
                : _xsltTfd11 ?? (_xsltTfd11 = CargarTexto("TimbreFiscalDigital11.xslt")));
        }

        private static byte[] Serializar(object documento)
        {
            using (var ms = new MemoryStream())
            {
                new XmlSerializer(documento.GetType()).Serialize(ms, documento);
                return ms.ToArray();
            }
        }

        private static CadenaOriginalGenerador Generar(Func<byte[]> documento, Func<XPathNavigator, XslCompiledTransform> hojaDeEstilo)
        {
            var resultado = new CadenaOriginalGenerador();
            try
            {
                XPathNavigator navigator = new XPathDocument(new MemoryStream(documento())).CreateNavigator();
                using (var writer = new StringWriter())
                {
                    hojaDeEstilo(navigator).Transform(navigator, null, writer);
                    resultado.CadenaOriginal = writer.ToString();
                }
                resultado.Success = true;
            }
            catch (Exception ex)
            {
                resultado.ErrorMessage = ex.InnerException?.Message ?? ex.Message;
            }
            return resultado;
        }

        private static Stream Recurso(string nombre)
        {
            return Assembly.GetExecutingAssembly().GetManifestResourceStream("FenlaTix.Xslt." + nombre);
        }

        private static XslCompiledTransform CargarEnsamblado(string recurso, string clase)
        {
            using (var stream = Recurso(recurso))
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                var xslt = new XslCompiledTransform();
                xslt.Load(Assembly.Load(ms.ToArray()).GetType(clase, true));
                return xslt;
            }
        }

        private static XslCompiledTransform CargarTexto(string recurso)
        {
            using (var reader = XmlReader.Create(Recurso(recurso)))
            {
                var xslt = new XslCompiledTransform();
                xslt.Load(reader);
                return xslt;
            }
        }
    }
}
