/*
 * Accumulates a PorCuentadeTerceros complement across calls and then writes it into a Cfdv33
 * concept. The cfv instance is the shared state: P01 sets the third party's identity and optional
 * fiscal address, and each P02 call adds one transferred or withheld tax. Cerrar serializes
 * whatever cfv holds at that moment, parses it into an XmlElement and appends it to the concept.
 * The P01 and P02 calls must therefore come before Cerrar, and later changes reach the concept
 * only through another Cerrar call.
 */
namespace QuasaRo.Complementos.Concepto.Terceros
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;

    /// <summary>
    ///     Complemento a cuenta de terceros
    /// </summary>
    public class FachadaTerceros
    {
        private readonly PorCuentadeTerceros cfv;

        /// <summary>
        ///     Complemento a cuenta de terceros
        /// </summary>
        public FachadaTerceros()
        {
            // Version 1.1 pairs with the terceros11.xsd schema location that Cerrar registers.
            this.cfv = new PorCuentadeTerceros { version = "1.1" };
        }

        /// <summary>
        ///     Complemento a cuenta de terceros
        /// </summary>
        public void P01InformacionFiscal(string rfc, string nombre)
        {
            this.cfv.rfc = CGlobal.GetSafeString(rfc);
            this.cfv.nombre = CGlobal.GetSafeString(nombre);
            // Clearing the address means that calling this overload drops an address set earlier
            // by the full overload.
            this.cfv.InformacionFiscalTercero = null;
        }

        /// <summary>
        ///     Complemento a cuenta de terceros
        /// </summary>
        public void P01InformacionFiscal(
            string rfc,
            string nombre,
            string calle,
            string noExterior,
            string noInterior,
            string colonia,
            string localidad,
            string referencia,
            string municipio,
            string estado,
            string pais,
            string codigoPostal)
        {
            this.cfv.rfc = CGlobal.GetSafeString(rfc);
            this.cfv.nombre = CGlobal.GetSafeString(nombre);
            // This replaces any previous address as a whole. The postal code goes through
            // CGlobal.GetSafeCodigoPostal, while the other fields use GetSafeString.
            this.cfv.InformacionFiscalTercero = new PorCuentadeTercerosInformacionFiscalTercero
            {
                calle = CGlobal.GetSafeString(calle),
                noExterior = CGlobal.GetSafeString(noExterior),
                noInterior = CGlobal.GetSafeString(noInterior),
                colonia = CGlobal.GetSafeString(colonia),
                localidad = CGlobal.GetSafeString(localidad),
                referencia = CGlobal.GetSafeString(referencia),
                municipio = CGlobal.GetSafeString(municipio),
                estado = CGlobal.GetSafeString(estado),
                pais = CGlobal.GetSafeString(pais),
                codigoPostal = CGlobal.GetSafeCodigoPostal(codigoPostal)
            };
        }

        /// <summary>
        ///     Complemento a cuenta de terceros
        /// </summary>
        public void P02ImpuestoTrasladoAgregar(string impuesto, string tasa, string importe)
        {
            // The text is converted into the enum and decimals, then passed to the typed overload,
            // which applies GetSafeDecimal again with 2 and false.
            P02ImpuestoTrasladoAgregar(
                CGlobal.GetSafeEnumParse<PorCuentadeTercerosImpuestosTrasladoImpuesto>(impuesto),
                CGlobal.GetSafeDecimal(tasa),
                CGlobal.GetSafeDecimal(importe));
        }

        /// <summary>
        ///     Complemento a cuenta de terceros
        /// </summary>
        public void P02ImpuestoTrasladoAgregar(
            PorCuentadeTercerosImpuestosTrasladoImpuesto impuesto,
            decimal tasa,
            decimal importe)
        {
            // Impuestos and its lists are created lazily, so a complement without any P02 call
            // keeps Impuestos null.
            if (this.cfv.Impuestos == null)
            {
                this.cfv.Impuestos = new PorCuentadeTercerosImpuestos();
            }

            if (this.cfv.Impuestos.Traslados == null)
            {
                this.cfv.Impuestos.Traslados = new List<PorCuentadeTercerosImpuestosTraslado>();
            }

            // Each call adds an entry without checking for duplicates, so two calls with the same
            // impuesto leave two Traslado entries.
            this.cfv.Impuestos.Traslados.Add(
                new PorCuentadeTercerosImpuestosTraslado
                    {
                        impuesto = impuesto,
                        tasa = CGlobal.GetSafeDecimal(tasa, 2, false),
                        importe = CGlobal.GetSafeDecimal(importe, 2, false)
                    });
        }

        /// <summary>
        ///     Complemento a cuenta de terceros
        /// </summary>
        public void P02ImpuestoRetencionAgregar(string impuesto, string importe)
        {
            P02ImpuestoRetencionAgregar(
                CGlobal.GetSafeEnumParse<PorCuentadeTercerosImpuestosRetencionImpuesto>(impuesto),
                CGlobal.GetSafeDecimal(importe));
        }

        /// <summary>
        ///     Complemento a cuenta de terceros
        /// </summary>
        public void P02ImpuestoRetencionAgregar(PorCuentadeTercerosImpuestosRetencionImpuesto impuesto, decimal importe)
        {
            // This shares the same lazily created Impuestos as the transfer path, so retentions
            // and transfers end up in one Impuestos object, whichever is added first.
            if (this.cfv.Impuestos == null)
            {
                this.cfv.Impuestos = new PorCuentadeTercerosImpuestos();
            }

            if (this.cfv.Impuestos.Retenciones == null)
            {
                this.cfv.Impuestos.Retenciones = new List<PorCuentadeTercerosImpuestosRetencion>();
            }

            this.cfv.Impuestos.Retenciones.Add(
                new PorCuentadeTercerosImpuestosRetencion { impuesto = impuesto, importe = CGlobal.GetSafeDecimal(importe, 2, false) });
        }

        /// <summary>
        ///     Complemento a cuenta de terceros
        /// </summary>
        public void Cerrar(global::QuasaRo.Cfdv33.ComprobanteConcepto concepto, global::QuasaRo.Cfdv33.Comprobante cfd)
        {
            var d = new XmlDocument();
            // This serializes the state at the moment of the call, so calling Cerrar twice appends
            // two copies of the element to the concept.
            d.LoadXml(this.cfv.Serialize());
            var ele = d.DocumentElement;

            cfd.AddXsiSchemaLocationNameSpaces(
                "terceros",
                "http://www.sat.gob.mx/terceros",
                "http://www.sat.gob.mx/sitio_internet/cfd/terceros/terceros11.xsd");

            // A concept with no complement yet gets an empty container before the append.
            if (concepto.ComplementoConcepto == null)
            {
                concepto.ComplementoConcepto = new global::QuasaRo.Cfdv33.ComprobanteConceptoComplementoConcepto();
            }

            // This appends after complements already on the concept rather than replacing them.
            concepto.ComplementoConcepto.Any = (concepto.ComplementoConcepto.Any ?? new XmlElement[0]).Concat(new[] { ele }).ToArray();
        }
    }
}
