using System.Xml.Serialization;

namespace QuasaRo.Retenciones
{
    /// <summary>
    /// Comprobante de retenciones e información de pagos 1.0, con lo que de él usa CadenaOriginal (Serialize); sus
    /// elementos y atributos los agrega FachadaRetenciones.
    /// </summary>
    [XmlRoot("Retenciones", Namespace = Ns)]
    public partial class Retenciones
    {
        private const string Ns = "http://www.sat.gob.mx/esquemas/retencionpago/1";

        public string Serialize(string xsiNamespace)
        {
            XmlSerializerNamespaces namespaces = Contabilidad.V13.Documento.Prefijo("retenciones", Ns);
            namespaces.Add("xsi", xsiNamespace);
            return Contabilidad.V13.Documento.Serializar(this, namespaces);
        }
    }
}
