using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

// Documentos de la Contabilidad electrónica 1.3, con lo que de ellos usa CadenaOriginal (Serialize); sus elementos y
// atributos los agregan sus fachadas.

namespace QuasaRo.Contabilidad.V13
{
    internal static class Documento
    {
        /// <summary>Serializa el documento como texto xml (UTF-8).</summary>
        public static string Serializar(object documento, XmlSerializerNamespaces namespaces)
        {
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
    }
}

namespace QuasaRo.Contabilidad.V13.AuxiliarCtas
{
    [XmlRoot("AuxiliarCtas", Namespace = Ns)]
    public partial class AuxiliarCtas
    {
        private const string Ns = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/AuxiliarCtas";
        public string Serialize() { return Documento.Serializar(this, Documento.Prefijo("AuxiliarCtas", Ns)); }
    }
}

namespace QuasaRo.Contabilidad.V13.AuxiliarFolios
{
    [XmlRoot("RepAuxFol", Namespace = Ns)]
    public partial class RepAuxFol
    {
        private const string Ns = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/AuxiliarFolios";
        public string Serialize() { return Documento.Serializar(this, Documento.Prefijo("RepAux", Ns)); }
    }
}

namespace QuasaRo.Contabilidad.V13.BalanzaComprobacion
{
    [XmlRoot("Balanza", Namespace = Ns)]
    public partial class Balanza
    {
        private const string Ns = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/BalanzaComprobacion";
        public string Serialize() { return Documento.Serializar(this, Documento.Prefijo("BCE", Ns)); }
    }
}

namespace QuasaRo.Contabilidad.V13.CatalogoCuentas
{
    [XmlRoot("Catalogo", Namespace = Ns)]
    public partial class Catalogo
    {
        private const string Ns = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/CatalogoCuentas";
        public string Serialize() { return Documento.Serializar(this, Documento.Prefijo("catalogocuentas", Ns)); }
    }
}

namespace QuasaRo.Contabilidad.V13.PolizasPeriodo
{
    [XmlRoot("Polizas", Namespace = Ns)]
    public partial class Polizas
    {
        private const string Ns = "http://www.sat.gob.mx/esquemas/ContabilidadE/1_3/PolizasPeriodo";
        public string Serialize() { return Documento.Serializar(this, Documento.Prefijo("PLZ", Ns)); }
    }
}
