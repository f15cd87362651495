/*
 * Builds "cadena original" strings by running XSLT stylesheets over XML. The XML is either a
 * string from the caller or the output of a model object's Serialize method. Most stylesheets come
 * from HRes as assembly bytes: the bytes are loaded at runtime and a named type inside them is
 * handed to XslCompiledTransform, while the timbre stylesheets are parsed as stylesheet text
 * instead. Each call builds its own transform, and nothing is shared between calls. The
 * string-returning methods throw a new Exception on failure, and the instance ones among them also
 * fill MensajeError. The bool-returning methods put the result in Cadena and the failure text in
 * MensajeError.
 */
#region Namespace imports

using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using System.Reflection;
using QuasaRo.Contabilidad.V13.AuxiliarCtas;
using QuasaRo.Contabilidad.V13.AuxiliarFolios;
using QuasaRo.Contabilidad.V13.BalanzaComprobacion;
using QuasaRo.Contabilidad.V13.CatalogoCuentas;
using QuasaRo.Contabilidad.V13.PolizasPeriodo;
using QuasaRo.Retenciones;

#endregion

namespace QuasaRo.Utilerias.CadenaOriginal
{
    /// <summary>
    /// Clase para generar la cadena original del Complemento de Certificación Digital del SAT y para generar la cadena
    /// original del comprobante fiscal.
    /// </summary>
    public class CadenaOriginal
    {
        #region Enumeradores

        /// <summary>
        /// Selects the stylesheet for GenerarCadenaCfd: Cfdv33 picks the 3.3 resource and type
        /// name, and any other value, Cfdv32 included, takes the other resource and type name.
        /// </summary>
        public enum VersionCfd
        {
            /// <summary>
            /// Versión 3.2
            /// </summary>
            Cfdv32,
            /// <summary>
            /// Versión 3.3
            /// </summary>
            Cfdv33
        };
        /// <summary>
        /// Identifica la versión del timbre fiscal.
        /// </summary>
        public enum VersionTfd
        {
            /// <summary>
            /// Version 1.0 del Timbre Fiscal Digital
            /// </summary>
            Tfd10,
            /// <summary>
            /// Version 1.1 del Timbre Fiscal Digital
            /// </summary>
            Tfd11
        }

        #endregion

        #region Propiedades privadas

        /// <summary>
        /// Backing field for Cadena; written only by the bool-returning methods after a successful
        /// transform, so the string-returning methods leave it unchanged.
        /// </summary>
        private string _cadena;
        /// <summary>
        /// Backing field for MensajeError; instance methods set it on failure and nothing clears it
        /// on success, so the return value, not this field, tells whether the last call worked.
        /// </summary>
        private string _mensajeError;

        #endregion

        #region Propiedades Públicas

        /// <summary>
        /// Obtiene la cadena original
        /// </summary>
        public string Cadena
        {
            get
            {
                return _cadena;
            }
            private set
            {
                _cadena = value;
            }
        }

        /// <summary>
        /// Almacena el mensaje de error
        /// </summary>
        public string MensajeError
        {
            get { return _mensajeError; }
            private set { _mensajeError = value; }
        }

        #endregion

        #region Constructores

        /// <summary>
        /// Instancia la clase CadenaOriginal sin ningún valor
        /// </summary>
        public CadenaOriginal()
        {
        }

        #endregion

        #region Metodos Privados

        /// <summary>
        /// Copies a stream from its current position to its end into a new array in chunks of up to
        /// 8192 bytes; a 20000-byte resource, for example, is read as 8192 + 8192 + 3616 bytes.
        /// </summary>
        private static byte[] ReadAllBytes(Stream source)
        {
            byte[] buffer = new byte[8192];
            using (MemoryStream ms = new MemoryStream())
            {
                int bytesRead;

                // Read returns 0 only at the end of the stream, which ends the loop; a short read
                // just writes that many bytes.
                while ((bytesRead = source.Read(buffer, 0, buffer.Length)) > 0)
                    ms.Write(buffer, 0, bytesRead);

                return ms.ToArray();
            }
        }

        /// <summary>
        /// Genera la cadena original tomando como origen una cadena xml de los Comprobantes Fiscales Digitales.
        /// </summary>
        /// <param name="versionCfd"></param>
        /// <param name="xmlCfd"></param>
        /// <returns></returns>
        public string GenerarCadenaCfd(VersionCfd versionCfd, string xmlCfd)
        {
            // Declared outside the try so finally can dispose it; it stays null when loading the
            // XML or the stylesheet fails, and the null check below then skips disposal.
            StringWriter stringWriter = null;

            try
            {
                //=> Cargamos la cadena (con formato xml) como documento xml
                XmlDocument xmlCfdD = new XmlDocument();

                #region Cargamos el xml

                // With no resolver, LoadXml does not fetch external DTDs or entities that the
                // input refers to.
                xmlCfdD.XmlResolver = null;
                // Malformed XML throws here, and the catch below turns that into MensajeError and
                // a new Exception.
                xmlCfdD.LoadXml(xmlCfd);

                #endregion

                //=> Creamos el transformador
                XslCompiledTransform xslTransform = new XslCompiledTransform();

                #region Cargamos el XSLT

                // The HRes bytes are wrapped in a stream and read back whole by ReadAllBytes
                // before being loaded as an assembly.
                MemoryStream ms = new MemoryStream(versionCfd == VersionCfd.Cfdv33 ? HRes.XsltCadenaOriginal33() : HRes.XsltCadenaOriginal());
                byte[] resourceBytes = ReadAllBytes(ms);
                // A new assembly is loaded from the bytes on every call; nothing is cached between
                // calls.
                Assembly assembly = Assembly.Load(resourceBytes);
                // The name must match a type inside the chosen resource; GetType returns null when
                // it is absent, and Load then throws, ending in the catch.
                Type type = assembly.GetType(versionCfd == VersionCfd.Cfdv33 ? "cadenaoriginal_3_3" : "cadenaoriginal_4_0");
                xslTransform.Load(type);

                #endregion

                //=> Creación de la cadena original
                stringWriter = new StringWriter();
                // The null argument list means the stylesheet gets no XSLT parameters; the text
                // result is written into the StringWriter.
                xslTransform.Transform(xmlCfdD.CreateNavigator(), null, stringWriter);
                // ToString is evaluated before finally runs, so disposing the writer does not
                // affect the returned string.
                return stringWriter.ToString();
            }
            catch (Exception ex)
            {
                // The wrapped message is kept in MensajeError before rethrowing; the new Exception
                // carries only that message, not the original exception or its stack trace.
                MensajeError = CGlobal.EnvuelveException(ex).Message;
                throw new Exception(MensajeError);
            }
            finally
            {
                if (stringWriter != null)
                    stringWriter.Dispose();
            }
        }

        /// <summary>
        /// Static, so on failure it cannot set MensajeError and the caller sees only the thrown
        /// Exception; it serializes the model, loads Namespace.AuxiliarCtas from the
        /// XsltAuxiliarCtas resource and transforms, and the next four methods repeat these steps
        /// with their own resource and type.
        /// </summary>
        public static string GenerarCadenaContabilidadAuxiliarCuentas(AuxiliarCtas auxiliarCtas)
        {
            StringWriter stringWriter = null;
            try
            {
                XmlDocument document = new XmlDocument();
                // Serialize must yield well-formed XML; LoadXml throws otherwise.
                document.LoadXml(auxiliarCtas.Serialize());
                XslCompiledTransform transform = new XslCompiledTransform();
                MemoryStream manifestResourceStream = new MemoryStream(HRes.XsltAuxiliarCtas());
                byte[] resourceBytes = ReadAllBytes(manifestResourceStream);
                Assembly assembly = Assembly.Load(resourceBytes);
                // If this name does not match a type in the loaded assembly, GetType returns null
                // and Load throws.
                Type type = assembly.GetType("Namespace.AuxiliarCtas");
                transform.Load(type);
                stringWriter = new StringWriter();
                transform.Transform(document.CreateNavigator(), null, stringWriter);
                return stringWriter.ToString();
            }
            catch (Exception exception)
            {
                // Only the wrapped message survives; the original exception type and stack trace
                // are dropped.
                throw new Exception(CGlobal.EnvuelveException(exception).Message);
            }
            finally
            {
                if (stringWriter != null)
                {
                    stringWriter.Dispose();
                }
            }
        }

        /// <summary>
        /// Same steps as GenerarCadenaContabilidadAuxiliarCuentas, using the XsltAuxiliarFolios
        /// resource and the Namespace.AuxiliarFolios type.
        /// </summary>
        public static string GenerarCadenaContabilidadAuxiliarFolios(RepAuxFol repAuxFol)
        {
            StringWriter stringWriter = null;
            try
            {
                XmlDocument document = new XmlDocument();
                document.LoadXml(repAuxFol.Serialize());
                XslCompiledTransform transform = new XslCompiledTransform();
                MemoryStream manifestResourceStream = new MemoryStream(HRes.XsltAuxiliarFolios());
                byte[] resourceBytes = ReadAllBytes(manifestResourceStream);
                Assembly assembly = Assembly.Load(resourceBytes);
                Type type = assembly.GetType("Namespace.AuxiliarFolios");
                transform.Load(type);
                stringWriter = new StringWriter();
                transform.Transform(document.CreateNavigator(), null, stringWriter);
                return stringWriter.ToString();
            }
            catch (Exception exception)
            {
                throw new Exception(CGlobal.EnvuelveException(exception).Message);
            }
            finally
            {
                if (stringWriter != null)
                {
                    stringWriter.Dispose();
                }
            }
        }

        /// <summary>
        /// Same steps with the XsltBalanzaComprobacion resource and the
        /// Namespace.BalanzaComprobacion type.
        /// </summary>
        public static string GenerarCadenaContabilidadBalanzaComprobacion(Balanza balanza)
        {
            StringWriter stringWriter = null;
            try
            {
                XmlDocument document = new XmlDocument();
                document.LoadXml(balanza.Serialize());
                XslCompiledTransform transform = new XslCompiledTransform();
                MemoryStream manifestResourceStream = new MemoryStream(HRes.XsltBalanzaComprobacion());
                byte[] resourceBytes = ReadAllBytes(manifestResourceStream);
                Assembly assembly = Assembly.Load(resourceBytes);
                Type type = assembly.GetType("Namespace.BalanzaComprobacion");
                transform.Load(type);
                stringWriter = new StringWriter();
                transform.Transform(document.CreateNavigator(), null, stringWriter);
                return stringWriter.ToString();
            }
            catch (Exception exception)
            {
                throw new Exception(CGlobal.EnvuelveException(exception).Message);
            }
            finally
            {
                if (stringWriter != null)
                {
                    stringWriter.Dispose();
                }
            }
        }

        /// <summary>
        /// Same steps with the XsltCatalogoCuentas resource and the Namespace.CatalogoCuentas type.
        /// </summary>
        public static string GenerarCadenaContabilidadCatalogoCuentas(Catalogo catalogo)
        {
            StringWriter stringWriter = null;
            try
            {
                XmlDocument document = new XmlDocument();
                document.LoadXml(catalogo.Serialize());
                XslCompiledTransform transform = new XslCompiledTransform();
                MemoryStream manifestResourceStream = new MemoryStream(HRes.XsltCatalogoCuentas());
                byte[] resourceBytes = ReadAllBytes(manifestResourceStream);
                Assembly assembly = Assembly.Load(resourceBytes);
                Type type = assembly.GetType("Namespace.CatalogoCuentas");
                transform.Load(type);
                stringWriter = new StringWriter();
                transform.Transform(document.CreateNavigator(), null, stringWriter);
                return stringWriter.ToString();
            }
            catch (Exception exception)
            {
                throw new Exception(CGlobal.EnvuelveException(exception).Message);
            }
            finally
            {
                if (stringWriter != null)
                {
                    stringWriter.Dispose();
                }
            }
        }

        /// <summary>
        /// Same steps with the XsltPolizasPeriodo resource and the Namespace.PolizasPeriodo type.
        /// </summary>
        public static string GenerarCadenaContabilidadPolizasPeriodo(Polizas poliza)
        {
            StringWriter stringWriter = null;
            try
            {
                XmlDocument document = new XmlDocument();
                document.LoadXml(poliza.Serialize());
                XslCompiledTransform transform = new XslCompiledTransform();
                MemoryStream manifestResourceStream = new MemoryStream(HRes.XsltPolizasPeriodo());
                byte[] resourceBytes = ReadAllBytes(manifestResourceStream);
                Assembly assembly = Assembly.Load(resourceBytes);
                Type type = assembly.GetType("Namespace.PolizasPeriodo");
                transform.Load(type);
                stringWriter = new StringWriter();
                transform.Transform(document.CreateNavigator(), null, stringWriter);
                return stringWriter.ToString();
            }
            catch (Exception exception)
            {
                throw new Exception(CGlobal.EnvuelveException(exception).Message);
            }
            finally
            {
                if (stringWriter != null)
                {
                    stringWriter.Dispose();
                }
            }
        }

        /// <summary>
        /// Instance method, so unlike the Contabilidad methods it records the failure in
        /// MensajeError before rethrowing; Cadena is not updated on success.
        /// </summary>
        public string GenerarCadenaRetenciones(Retenciones.Retenciones retencion)
        {
            StringWriter stringWriter = null;
            try
            {
                XmlDocument document = new XmlDocument();
                // Serialize receives the XML Schema instance namespace URI, the same argument
                // GenerarCadenaV33 passes for the comprobante.
                document.LoadXml(retencion.Serialize("http://www.w3.org/2001/XMLSchema-instance"));
                XslCompiledTransform transform = new XslCompiledTransform();
                MemoryStream manifestResourceStream = new MemoryStream(HRes.XsltRetenciones());
                byte[] resourceBytes = ReadAllBytes(manifestResourceStream);
                Assembly assembly = Assembly.Load(resourceBytes);
                Type type = assembly.GetType("Namespace.Retenciones");
                transform.Load(type);
                stringWriter = new StringWriter();
                transform.Transform(document.CreateNavigator(), null, stringWriter);
                return stringWriter.ToString();
            }
            catch (Exception exception)
            {
                MensajeError = CGlobal.EnvuelveException(exception).Message;
                throw new Exception(MensajeError);
            }
            finally
            {
                if (stringWriter != null)
                {
                    stringWriter.Dispose();
                }
            }
        }

        /// <summary>
        /// Genera la cadena original tomando como origen una cadena xml de los Timbres Fiscales Digitales.
        /// </summary>
        /// <param name="version">Version del Timbre Fiscal Digital</param>
        /// <param name="xmlTfd">Xml del Timbre Fiscal Digital</param>
        /// <returns>Regresa la Cadena Original del Timbre Fiscal Digital</returns>
        private string GenerarCadenaTfd(VersionTfd version, string xmlTfd)
        {
            // Private helper for the two timbre methods, which catch its exception and turn it
            // into a false result.
            StringWriter swCadenaOriginal = null;
            try
            {
                //=> Cargamos la cadena (en formato xml) como documento xml
                XmlDocument xmlTfdD = new XmlDocument();

                #region  Cargamos el xml

                xmlTfdD.LoadXml(xmlTfd);

                #endregion

                //=> Creamos el transformador
                XslCompiledTransform xslTransform;
                // Unlike the other methods, the timbre stylesheet comes as text and is encoded to
                // UTF-8 bytes; Tfd10 selects the 1.0 stylesheet and any other value the 1.1 one.
                byte[] xsltRes = Encoding.UTF8.GetBytes(version == VersionTfd.Tfd10 ? HRes.XsltTimbreFiscal10() : HRes.XsltTimbreFiscal11());
                MemoryStream msxslt = new MemoryStream(xsltRes);
                // The bytes are parsed through an XmlReader, so the stylesheet is loaded as XSLT
                // source rather than as a type from an assembly.
                XmlReader reader = XmlReader.Create(msxslt);
                xslTransform = new XslCompiledTransform();
                xslTransform.Load(reader);
                //=> Generamos la cadena original
                swCadenaOriginal = new StringWriter();
                // Same transform call as the other methods: no parameters, with text going into
                // the StringWriter.
                xslTransform.Transform(xmlTfdD.CreateNavigator(), null, swCadenaOriginal);

                return swCadenaOriginal.ToString();
            }
            catch (Exception ex)
            {
                // The calling timbre method's own catch later overwrites this with the wrapped
                // message of the rethrown exception.
                this.MensajeError = CGlobal.EnvuelveException(ex).Message;
                throw new Exception(MensajeError);
            }
            finally
            {
                if (swCadenaOriginal != null)
                    swCadenaOriginal.Dispose();
            }
        }

        /// <summary>
        /// Genera la cadena original tomando como origen una cadena xml en versión 1.0 de los Timbres Fiscales Digitales.
        /// </summary>
        /// <returns></returns>
        public bool GenerarCadenaTimbreFiscal10(QuasaRo.Cfdv32.TimbreFiscalDigital tfd)
        {
            try
            {
                // Serialize turns the 3.2 timbre model into the XML string the helper loads; if it
                // throws, the same catch below handles it.
                string xmlCadenita = tfd.Serialize();
                // Cadena changes only when serializing and transforming both succeed; on failure
                // it keeps its earlier value.
                this.Cadena = this.GenerarCadenaTfd(CadenaOriginal.VersionTfd.Tfd10, xmlCadenita);
                return true;
            }
            catch (Exception ex)
            {
                // Failures are reported through MensajeError and a false result instead of an
                // exception.
                this.MensajeError = CGlobal.EnvuelveException(ex).Message;
                return false;
            }
        }

        /// <summary>
        /// Genera la cadena original tomando como origen una cadena xml en versión 1.1 de los Timbres Fiscales Digitales.
        /// </summary>
        /// <returns></returns>
        public bool GenerarCadenaTimbreFiscal11(QuasaRo.Cfdv33.TimbreFiscalDigital tfd)
        {
            try
            {
                // Same flow as GenerarCadenaTimbreFiscal10, but with the 3.3 timbre model and the
                // 1.1 stylesheet.
                string xmlCadenita = tfd.Serialize();
                this.Cadena = this.GenerarCadenaTfd(CadenaOriginal.VersionTfd.Tfd11, xmlCadenita);
                return true;
            }
            catch (Exception ex)
            {
                this.MensajeError = CGlobal.EnvuelveException(ex).Message;
                return false;
            }
        }

        /// <summary>
        /// Genera la cadena original v33 del cfdi.
        /// </summary>
        /// <param name="cfdi"></param>
        /// <returns></returns>
        public bool GenerarCadenaV33(QuasaRo.Cfdv33.Comprobante cfdi)
        {
            try
            {
                // The serialized comprobante goes through GenerarCadenaCfd with Cfdv33, which
                // selects the 3.3 resource and type name.
                string xmlCadenita = cfdi.Serialize("http://www.w3.org/2001/XMLSchema-instance");
                Cadena = GenerarCadenaCfd(VersionCfd.Cfdv33, xmlCadenita);
                return true;
            }
            catch (Exception ex)
            {
                // GenerarCadenaCfd has already set MensajeError; this overwrites it with the
                // wrapped message of the exception it rethrew.
                MensajeError = CGlobal.EnvuelveException(ex).Message;
                return false;
            }
        }

        #endregion
    }
}
