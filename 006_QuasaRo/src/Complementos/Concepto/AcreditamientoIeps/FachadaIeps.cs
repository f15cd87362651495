/*
 * Builds an acreditamientoIEPS complement from a TAR value, serializes it to XML, parses that text
 * into an XmlElement and attaches the element to a concept, with one overload per comprobante
 * version. Both overloads also register the acreditamiento prefix, namespace and schema location
 * on the comprobante.
 */
namespace QuasaRo.Complementos.Concepto.AcreditamientoIeps
{
    using System.Xml;
    using System.Linq;

    /// <summary>
    ///     Complemento acreditamiento Ieps
    /// </summary>
    public class FachadaIeps
    {
        /// <summary>
        ///     Complemento acreditamiento Ieps
        /// </summary>
        public FachadaIeps()
        {
        }

        /// <summary>
        ///     Complemento acreditamiento Ieps
        /// </summary>
        public void AgregarComplementoIeps(string tar, Cfdv33.ComprobanteConcepto concepto, Cfdv33.Comprobante cfd)
        {
            var complemento = new acreditamientoIEPS { Version = "1.0", TAR = CGlobal.GetSafeString(tar) };

            var d = new XmlDocument();
            // Serializing and then loading turns the typed complement into the XmlElement form
            // that the concept's Any array holds.
            d.LoadXml(complemento.Serialize());
            var ele = d.DocumentElement;

            cfd.AddXsiSchemaLocationNameSpaces(
                "acreditamiento",
                "http://www.sat.gob.mx/acreditamiento",
                "http://www.sat.gob.mx/sitio_internet/cfd/acreditamiento/acreditamientoIEPSv10.xsd");

            // A concept with no complement yet gets an empty container first, so the append below
            // has somewhere to go.
            if (concepto.ComplementoConcepto == null)
            {
                concepto.ComplementoConcepto = new Cfdv33.ComprobanteConceptoComplementoConcepto();
            }

            // This appends rather than replaces: a concept whose Any already holds one element
            // ends up with two, and the new one is last.
            concepto.ComplementoConcepto.Any = (concepto.ComplementoConcepto.Any ?? new XmlElement[0]).Concat(new[] { ele }).ToArray();
        }

        /// <summary>
        ///     Complemento acreditamiento Ieps
        /// </summary>
        public void AgregarComplementoIeps(string tar, Cfdv32.ComprobanteConcepto concepto, Cfdv32.Comprobante cfd)
        {
            var complemento = new acreditamientoIEPS { Version = "1.0", TAR = CGlobal.GetSafeString(tar) };

            var d = new XmlDocument();
            d.LoadXml(complemento.Serialize());
            var ele = d.DocumentElement;

            cfd.AddXsiSchemaLocationNameSpaces(
                "acreditamiento",
                "http://www.sat.gob.mx/acreditamiento",
                "http://www.sat.gob.mx/sitio_internet/cfd/acreditamiento/acreditamientoIEPSv10.xsd");

            var any = new Cfdv32.ComprobanteConceptoComplementoConcepto()
            {
                Any = new[] { ele }
            };

            // Unlike the Cfdv33 overload, this replaces whatever Items held with a single-entry
            // array.
            concepto.Items = new object[] { any };
        }
    }
}
