/*
 * Attaches an instEducativas complement to a concept of either comprobante version. The string
 * overloads map a level name to the instEducativasNivelEducativo enum and hand off to the enum
 * overloads. Those fill the complement, serialize it, parse the result into an XmlElement and add
 * it to the concept after registering the iedu namespace and schema location on the comprobante.
 * The Cfdv33 path appends to the concept's existing complements, while the Cfdv32 path replaces
 * the concept's Items.
 */
namespace QuasaRo.Complementos.Concepto.Iedu
{
    using System;
    using System.Linq;
    using System.Xml;

    /// <summary>
    ///     Complemento Iedu
    /// </summary>
    public class FachadaIedu
    {
        /// <summary>
        ///     Complemento Iedu
        /// </summary>
        public FachadaIedu()
        {
        }

        /// <summary>
        ///     Complemento Iedu
        /// </summary>
        public void AgregarComplementoIedu(
            string nombreAlumno,
            string curp,
            string nivelEducativo,
            string autRvoe,
            string rfcPago,
            Cfdv32.ComprobanteConcepto concepto,
            Cfdv32.Comprobante cfd)
        {
            var education = ObtenerNivelEducativo(nivelEducativo);

            // Because education is the enum type, this call resolves to the enum overload and does
            // not call this method again.
            AgregarComplementoIedu(nombreAlumno, curp, education, autRvoe, rfcPago, concepto, cfd);
        }

        public void AgregarComplementoIedu(
            string nombreAlumno,
            string curp,
            string nivelEducativo,
            string autRvoe,
            string rfcPago,
            Cfdv33.ComprobanteConcepto concepto,
            Cfdv33.Comprobante cfd)
        {
            var education = ObtenerNivelEducativo(nivelEducativo);

            AgregarComplementoIedu(nombreAlumno, curp, education, autRvoe, rfcPago, concepto, cfd);
        }

        /// <summary>
        /// Matching uses the invariant culture and ignores case, so "PRIMARIA" and "primaria" both
        /// give Primaria. Accents still count, so the text must carry the accent in "técnico".
        /// </summary>
        private instEducativasNivelEducativo ObtenerNivelEducativo(string nivelEducativo)
        {
            // The initial Preescolar is only a placeholder, because every branch either overwrites
            // it or throws.
            instEducativasNivelEducativo education = instEducativasNivelEducativo.Preescolar;
            if (string.Equals(nivelEducativo, "Preescolar", StringComparison.InvariantCultureIgnoreCase))
            {
                education = instEducativasNivelEducativo.Preescolar;
            }
            else if (string.Equals(nivelEducativo, "Primaria", StringComparison.InvariantCultureIgnoreCase))
            {
                education = instEducativasNivelEducativo.Primaria;
            }
            else if (string.Equals(nivelEducativo, "Secundaria", StringComparison.InvariantCultureIgnoreCase))
            {
                education = instEducativasNivelEducativo.Secundaria;
            }
            else if (string.Equals(nivelEducativo, "Profesional técnico", StringComparison.InvariantCultureIgnoreCase))
            {
                education = instEducativasNivelEducativo.Profesionaltécnico;
            }
            else if (string.Equals(nivelEducativo, "Bachillerato o su equivalente", StringComparison.InvariantCultureIgnoreCase))
            {
                education = instEducativasNivelEducativo.Bachilleratoosuequivalente;
            }
            else
            {
                // Any other text, null included, stops the whole call before a complement is built
                // or the comprobante is touched.
                throw new ArgumentException("Nivel educativo no reconocido: " + nivelEducativo, "nivelEducativo");
            }

            return education;
        }

        public void AgregarComplementoIedu(
            string nombreAlumno,
            string curp,
            instEducativasNivelEducativo nivelEducativo,
            string autRvoe,
            string rfcPago,
            Cfdv33.ComprobanteConcepto concepto,
            Cfdv33.Comprobante cfd)
        {
            // The version is set here even though the constructor already defaults it to the same
            // value. The other strings pass through CGlobal.GetSafeString, and the enum is stored
            // as given.
            var complemento = new instEducativas
            {
                version = "1.0",
                nombreAlumno = CGlobal.GetSafeString(nombreAlumno),
                CURP = CGlobal.GetSafeString(curp),
                nivelEducativo = nivelEducativo,
                autRVOE = CGlobal.GetSafeString(autRvoe),
                rfcPago = CGlobal.GetSafeString(rfcPago)
            };

            var d = new XmlDocument();
            // Serializing and then loading yields an element with the iedu prefix, in the form the
            // concept's Any array holds.
            d.LoadXml(complemento.Serialize());
            var ele = d.DocumentElement;

            cfd.AddXsiSchemaLocationNameSpaces(
                "iedu",
                "http://www.sat.gob.mx/iedu",
                "http://www.sat.gob.mx/sitio_internet/cfd/iedu/iedu.xsd");

            // A concept with no complement yet gets an empty container before the append.
            if (concepto.ComplementoConcepto == null)
            {
                concepto.ComplementoConcepto = new Cfdv33.ComprobanteConceptoComplementoConcepto();
            }

            // This appends after any complements already on the concept; for example, an existing
            // IEPS element stays first and this one follows it.
            concepto.ComplementoConcepto.Any = (concepto.ComplementoConcepto.Any ?? new XmlElement[0]).Concat(new[] { ele }).ToArray();
        }

        public void AgregarComplementoIedu(
            string nombreAlumno,
            string curp,
            instEducativasNivelEducativo nivelEducativo,
            string autRvoe,
            string rfcPago,
            Cfdv32.ComprobanteConcepto concepto,
            Cfdv32.Comprobante cfd)
        {
            var complemento = new instEducativas
            {
                version = "1.0",
                nombreAlumno = CGlobal.GetSafeString(nombreAlumno),
                CURP = CGlobal.GetSafeString(curp),
                nivelEducativo = nivelEducativo,
                autRVOE = CGlobal.GetSafeString(autRvoe),
                rfcPago = CGlobal.GetSafeString(rfcPago)
            };

            var d = new XmlDocument();
            d.LoadXml(complemento.Serialize());
            var ele = d.DocumentElement;

            cfd.AddXsiSchemaLocationNameSpaces(
                "iedu",
                "http://www.sat.gob.mx/iedu",
                "http://www.sat.gob.mx/sitio_internet/cfd/iedu/iedu.xsd");

            var any = new Cfdv32.ComprobanteConceptoComplementoConcepto()
            {
                Any = new[] { ele }
            };

            // This overwrites Items with a single-entry array, so anything the concept held there
            // before is gone.
            concepto.Items = new object[] { any };
        }
    }
}
