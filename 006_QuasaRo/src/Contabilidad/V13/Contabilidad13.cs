using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using QuasaRo.Utilerias.Certificado;
using QuasaRo.Utilerias.SelloDigital;

// Documentos de la Contabilidad electrónica 1.3: lo común a sus clases y a sus fachadas.

namespace QuasaRo.Contabilidad.V13
{
    internal static class Documento
    {
        /// <summary>Serializa el documento como texto xml (UTF-8), con su prefijo y su ubicación de esquema.</summary>
        public static string Serializar(object documento, XmlSerializerNamespaces namespaces)
        {
            namespaces.Add("xsi", XmlSchema.InstanceNamespace);
            using (MemoryStream ms = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                    new XmlSerializer(documento.GetType()).Serialize(writer, documento, namespaces);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        public static XmlSerializerNamespaces Prefijo(string prefijo, string ns)
        {
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            namespaces.Add(prefijo, ns);
            return namespaces;
        }

        /// <summary>Mes del periodo con dos dígitos (01 a 12).</summary>
        public static string Mes(string mes)
        {
            string m = CGlobal.GetSafeString(mes);
            return m == null ? null : m.PadLeft(2, '0');
        }

        public static decimal Importe(string valor)
        {
            return CGlobal.GetSafeDecimal(CGlobal.GetSafeDecimal(valor), 2);
        }

        public static DateTime Fecha(string valor)
        {
            return CGlobal.GetSafeDateTime(valor, false).Value.Date;
        }

        /// <summary>Tipo de cambio (opcional): el valor y si viene.</summary>
        public static decimal TipoCambio(string valor, out bool especificado)
        {
            decimal? tc = CGlobal.GetSafeDecimal(valor, true);
            especificado = tc != null;
            return tc == null ? 0m : CGlobal.GetSafeDecimal(tc.Value, 5);
        }
    }

    /// <summary>
    /// Lo que las fachadas usan de los documentos para sellarlos y guardarlos.
    /// </summary>
    public interface IDocumentoContabilidad13
    {
        string Sello { get; set; }
        string noCertificado { get; set; }
        string Certificado { get; set; }
        string Serialize();
    }

    /// <summary>
    /// Fachada de un documento de la Contabilidad electrónica 1.3: lo arma la fachada de cada documento; Guardar
    /// pone el certificado, genera la cadena original, la sella y escribe el xml sellado.
    /// </summary>
    public abstract class FachadaContabilidad13<T> where T : IDocumentoContabilidad13
    {
        public T Documento { get; protected set; }
        public string CadenaOriginal { get; private set; }
        public string Sello { get; private set; }
        public string MensajeError { get; private set; }

        protected abstract string GenerarCadena(T documento);

        /// <summary>
        /// Sella el documento con el certificado y la llave privada y lo guarda en rutaDestino.
        /// </summary>
        /// <returns>Falso si no se pudo; el motivo queda en MensajeError</returns>
        public bool Guardar(byte[] cerFile, byte[] keyFile, string passwordKey, string rutaDestino)
        {
            try
            {
                Certificado certificado = new Certificado();
                if (!certificado.LeerCertificado(cerFile))
                {
                    MensajeError = certificado.MensajeError;
                    return false;
                }
                Documento.noCertificado = certificado.Serie;
                Documento.Certificado = certificado.CertificadoBase64;
                CadenaOriginal = GenerarCadena(Documento);
                SelloDigital sello = new SelloDigital();
                if (!sello.GenerarSelloDigitalSHA2(keyFile, passwordKey, CadenaOriginal))
                {
                    MensajeError = sello.MensajeError;
                    return false;
                }
                Sello = sello.Sello;
                Documento.Sello = sello.Sello;
                File.WriteAllText(rutaDestino, Documento.Serialize(), new UTF8Encoding(false));
                return true;
            }
            catch (Exception ex)
            {
                MensajeError = CGlobal.EnvuelveException(ex).Message;
                return false;
            }
        }

        public bool Guardar(string rutaCer, string rutaKey, string passwordKey, string rutaDestino)
        {
            return Guardar(File.ReadAllBytes(rutaCer), File.ReadAllBytes(rutaKey), passwordKey, rutaDestino);
        }
    }
}
