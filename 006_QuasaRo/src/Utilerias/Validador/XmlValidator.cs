using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using QuasaRo.WebServices.TimbradoCfdi.v33;

namespace QuasaRo.Utilerias.Validador
{
    /// <summary>
    /// Valida un CFDI 3.3 contra su esquema (incrustado como QuasaRo.Esquemas.cfdv33.xsd).
    /// </summary>
    public class XmlValidator
    {
        private static XmlSchemaSet esquemas;
        private readonly StringBuilder errores = new StringBuilder();

        /// <summary>
        /// Errores de la última validación.
        /// </summary>
        public string Error { get; private set; }

        public bool Validate(byte[] xml)
        {
            errores.Clear();
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings { ValidationType = ValidationType.Schema, XmlResolver = null };
                settings.Schemas.Add(Esquemas());
                settings.ValidationEventHandler += (s, e) => errores.AppendLine(e.Message);
                using (XmlReader reader = XmlReader.Create(new MemoryStream(xml), settings))
                    while (reader.Read()) { }
            }
            catch (Exception ex)
            {
                errores.AppendLine(ex.Message);
            }
            Error = errores.ToString().Trim();
            return errores.Length == 0;
        }

        /// <summary>
        /// Con validación previa, la respuesta que rechaza un XML que no cumple el esquema; null cuando se puede timbrar.
        /// </summary>
        public static RespuestaTFD RechazoPrevio(byte[] xml, bool validacionPrevia)
        {
            if (!validacionPrevia)
                return null;
            XmlValidator xmlValidator = new XmlValidator();
            if (xmlValidator.Validate(xml))
                return null;
            return new RespuestaTFD { OperacionExitosa = false, MensajeError = xmlValidator.Error };
        }

        private static XmlSchemaSet Esquemas()
        {
            if (esquemas == null)
            {
                var set = new XmlSchemaSet { XmlResolver = null };
                using (Stream s = typeof(XmlValidator).Assembly.GetManifestResourceStream("QuasaRo.Esquemas.cfdv33.xsd"))
                    set.Add(XmlSchema.Read(s, null));
                set.Compile();
                esquemas = set;
            }
            return esquemas;
        }
    }
}
