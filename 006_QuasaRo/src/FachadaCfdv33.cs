/*
 * Builds a Mexican CFDI 3.3 invoice in memory in the shared Comprobante held in cfd, then signs it
 * and sends it to a stamping web service. The numbered methods follow the intended call order.
 * P00Setup loads and checks the certificate and key. P01 to P05 fill header, parties, related
 * CFDIs and line items. P06 and P07Totalizar derive the tax summary and totals.
 * P07GenerarCadenaOriginal and P08 produce the original string and seal. P09 serializes and
 * stamps, storing the reply and a parsed summary on the facade. P30 and P31 attach complement
 * nodes to the in-memory document and addendas to saved files.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using QuasaRo.Complementos.Comprobante.ImpLocal;
using QuasaRo.Complementos.Concepto.AcreditamientoIeps;
using QuasaRo.Complementos.Concepto.Iedu;
using QuasaRo.Complementos.Concepto.VentaVehiculos;
using QuasaRo.Cfdv33;
using QuasaRo.Utilerias.CadenaOriginal;
using QuasaRo.Utilerias.Certificado;
using QuasaRo.Utilerias.SelloDigital;
using QuasaRo.Utilerias.Validador;
using QuasaRo.Utilerias.Validador.CfdiV33.Catalogos;
using QuasaRo.Utilerias.Lector;
using QuasaRo.WebServices.TimbradoCfdi.v33;
using QuasaRo.WebServices.TimbradoCfdi;
using RespuestaTFD = QuasaRo.WebServices.TimbradoCfdi.v33.RespuestaTFD;

namespace QuasaRo
{
    /// <summary>
    /// Stateful facade: every method reads or writes the same cfd instance and certificate fields,
    /// so one instance should build one document, and calls must follow the P00 to P09 order for
    /// the later steps to find the data they rely on.
    /// </summary>
    public class FachadaCfdv33
    {
        #region Atributos

        /// <summary>
        /// Raw certificate bytes from P00Setup, kept so the key pair can be checked against them.
        /// </summary>
        private byte[] certificado;
        /// <summary>
        /// Raw private key bytes from P00Setup; P08GenerarSelloDigital signs with them.
        /// </summary>
        private byte[] llavePrivada;
        /// <summary>
        /// Password for llavePrivada, passed together with it to the signer in P08.
        /// </summary>
        private string clavePrivada;
        /// <summary>
        /// Cached original string; P08 regenerates it only when it is empty, so after changing Cfd,
        /// call P07GenerarCadenaOriginal again before sealing.
        /// </summary>
        private string cadenaOriginal;
        private Comprobante cfd;
        private string mensajeError;
        private string nombreArchivoXml;
        private string nombreArchivoZip;
        private string csdBase64;
        private string csdSerie;
        /// <summary>
        /// Decimal counts applied by the P05 methods to quantity, unit value and line amount, and
        /// as the cap for line discounts.
        /// </summary>
        private int numeroDecimalesEnDetalle;
        /// <summary>
        /// Decimal count used for the Base of line taxes that are not exempt.
        /// </summary>
        private int numeroDecimalesEnImpuestos;
        /// <summary>
        /// Cap on line discount decimals; the constructor leaves it at 0, so the floor of 2 in
        /// P05ConceptosAgregar applies until P00Setup sets it.
        /// </summary>
        private int numeroDecimalesEnDescuento;
        private int numeroDecimalesEnTotales;
        private RespuestaCancelacion respuestaCancelacion;
        private RespuestaTFD respuestaTfd;
        /// <summary>
        /// Catalog entry resolved in P01DatosGenerales; its NumeroDecimales drives the rounding of
        /// SubTotal, Descuento and Total there.
        /// </summary>
        private c_Moneda moneda;
        /// <summary>
        /// Parsed view of the stamped XML, filled only after a successful P09 call.
        /// </summary>
        private ResumenCfdv33 resumenCfdv33;

        #endregion

        #region Constructor

        /// <summary>
        /// Sets es-MX as the thread culture because the string overloads parse dates and decimals
        /// with Convert and CGlobal, so the input format follows that culture.
        /// </summary>
        public FachadaCfdv33()
        {
            var new_culture = CultureInfo.CreateSpecificCulture("es-MX");
            Thread.CurrentThread.CurrentCulture = new_culture;
            Thread.CurrentThread.CurrentUICulture = new_culture;

            // Empty document that every later step fills; replacing it through the Cfd property
            // discards all earlier steps.
            cfd = new Comprobante();
            NumeroDecimalesEnTotales = 2;
            NumeroDecimalesEnDetalle = 2;
            NumeroDecimalesEnImpuestos = 2;
        }

        #endregion

        #region Propiedades y métodos públicos

        public string CadenaOriginalCfd { get { return cadenaOriginal; } private set { cadenaOriginal = value; } }
        public Comprobante Cfd { get { return cfd; } set { cfd = value; } }
        public string MensajeError { get { return mensajeError; } private set { mensajeError = value; } }
        public string NombreArchivoXml { get { return nombreArchivoXml; } set { nombreArchivoXml = value; } }
        public string NombreArchivoZip { get { return nombreArchivoZip; } set { nombreArchivoZip = value; } }
        public string CsdBase64 { get { return csdBase64; } private set { csdBase64 = value; } }
        public string CsdSerie { get { return csdSerie; } private set { csdSerie = value; } }
        public int NumeroDecimalesEnDetalle { get { return numeroDecimalesEnDetalle; } set { numeroDecimalesEnDetalle = value; } }
        public int NumeroDecimalesEnImpuestos { get { return numeroDecimalesEnImpuestos; } set { numeroDecimalesEnImpuestos = value; } }
        public int NumeroDecimalesEnDescuento { get { return numeroDecimalesEnDescuento; } set { numeroDecimalesEnDescuento = value; } }
        public int NumeroDecimalesEnTotales { get { return numeroDecimalesEnTotales; } set { numeroDecimalesEnTotales = value; } }
        public RespuestaCancelacion RespuestaCancelacion { get { return respuestaCancelacion; } private set { respuestaCancelacion = value; } }
        public RespuestaTFD RespuestaTfd { get { return respuestaTfd; } private set { respuestaTfd = value; } }
        public ResumenCfdv33 ResumenCfdv33 { get { return resumenCfdv33; } set { resumenCfdv33 = value; } }

        /// <summary>
        /// Stores the rounding settings and key material first, then checks the certificate; any
        /// failure throws, and the fields already assigned keep the new values.
        /// </summary>
        public void P00Setup(int numeroDecimalesEnTotales, int numeroDecimalesEnDetalle,
            int numeroDecimalesEnImpuestos, int numeroDecimalesEnDescuento, byte[] cerFile, byte[] keyFile, string passwordKey)
        {
            this.NumeroDecimalesEnTotales = numeroDecimalesEnTotales;
            this.NumeroDecimalesEnDetalle = numeroDecimalesEnDetalle;
            this.NumeroDecimalesEnImpuestos = numeroDecimalesEnImpuestos;
            this.NumeroDecimalesEnDescuento = numeroDecimalesEnDescuento;
            this.certificado = cerFile;
            this.llavePrivada = keyFile;
            this.clavePrivada = passwordKey;
            Certificado certificado = new Certificado();
            // The reader's own error message becomes the exception text when the certificate
            // cannot be parsed.
            bool certificadoLeido = certificado.LeerCertificado(this.certificado);
            if (!certificadoLeido)
                throw new Exception(certificado.MensajeError);
            // Only a seal certificate may sign invoices, so a certificate of type Fiel is refused
            // here.
            if (certificado.TipoCertificado == TipoCertificado.Fiel)
                throw new Exception("El archivo .cad proporcionado no corresponde al CSD de un emisor.");
            // Serial and Base64 text are written into NoCertificado and Certificado by
            // P07GenerarCadenaOriginal.
            this.CsdSerie = certificado.Serie;
            this.CsdBase64 = certificado.CertificadoBase64;
            SelloDigital sd = new SelloDigital();
            // Checks that the key, opened with the password, matches the certificate, so a wrong
            // password or wrong key fails here rather than at sealing time.
            bool parejaValida = sd.ValidarPareja(cerFile, keyFile, passwordKey);
            if (!parejaValida)
                throw new Exception(sd.MensajeError);
        }

        /// <summary>
        /// Overload without a discount setting: the detail decimals are reused for discounts, e.g.
        /// detalle 4 gives discount cap 4.
        /// </summary>
        public void P00Setup(int numeroDecimalesEnTotales, int numeroDecimalesEnDetalle,
            int numeroDecimalesEnImpuestos, byte[] cerFile, byte[] keyFile, string passwordKey)
        {
            P00Setup(numeroDecimalesEnTotales, numeroDecimalesEnDetalle, numeroDecimalesEnImpuestos,
                numeroDecimalesEnDetalle, cerFile, keyFile, passwordKey);
        }

        /// <summary>
        /// Path-based overload: checks that both files exist, reads them whole and delegates to the
        /// byte-array version.
        /// </summary>
        public void P00Setup(int numeroDecimalesEnTotales, int numeroDecimalesEnDetalle,
            int numeroDecimalesEnImpuestos, int numeroDecimalesEnDescuento, string cerFile, string keyFile, string passwordKey)
        {
            if (!File.Exists(cerFile))
                throw new Exception("No se encontr칩 el archivo " + cerFile + ".");
            if (!File.Exists(keyFile))
                throw new Exception("No se encontr칩 el archivo " + keyFile + ".");
            P00Setup(numeroDecimalesEnTotales, numeroDecimalesEnDetalle, numeroDecimalesEnImpuestos,
                numeroDecimalesEnDescuento, File.ReadAllBytes(cerFile), File.ReadAllBytes(keyFile), passwordKey);
        }

        /// <summary>
        /// Path-based overload that also reuses the detail decimals as the discount cap.
        /// </summary>
        public void P00Setup(int numeroDecimalesEnTotales, int numeroDecimalesEnDetalle,
            int numeroDecimalesEnImpuestos, string cerFile, string keyFile, string passwordKey)
        {
            P00Setup(numeroDecimalesEnTotales, numeroDecimalesEnDetalle, numeroDecimalesEnImpuestos,
                numeroDecimalesEnDetalle, cerFile, keyFile, passwordKey);
        }

        /// <summary>
        /// Fills the header. The serie and folio values also name the output files. Rounding
        /// depends on the currency's catalog entry, and types T and P override the amounts the
        /// caller supplies.
        /// </summary>
        public void P01DatosGenerales(string serie, string folio, DateTime fecha, string formaPago,
            string condicionesDePago, decimal subTotal, decimal? descuento, string moneda, decimal? tipoCambio,
            decimal total, string tipoDeComprobante, string metodoPago, string lugarExpedicion, string confirmacion)
        {
            // File names are serie followed by folio, each kept only when CGlobal.ComprobarCampo
            // accepts it, e.g. "A" and "105" give "A105.xml" and "A105.zip".
            this.NombreArchivoXml = string.Format("{0}.xml",
                (CGlobal.ComprobarCampo(serie) ? serie : string.Empty)
                + (CGlobal.ComprobarCampo(folio) ? folio : string.Empty));
            this.NombreArchivoZip = string.Format("{0}.zip",
                (CGlobal.ComprobarCampo(serie) ? serie : string.Empty)
                + (CGlobal.ComprobarCampo(folio) ? folio : string.Empty));
            // An unknown currency code stops the header here, before any Cfd field is set.
            this.moneda = c_Moneda.GetMoneda(moneda);
            if (this.moneda == null)
                throw new Exception("La moneda no está en el catálogo del SAT.");
            Cfd.Serie = CGlobal.GetSafeString(serie);
            Cfd.Folio = CGlobal.GetSafeString(folio);
            // Rebuilding from the parts drops milliseconds and gives an unspecified DateTimeKind,
            // so only whole seconds reach the XML.
            Cfd.Fecha = new DateTime(fecha.Year, fecha.Month, fecha.Day, fecha.Hour, fecha.Minute, fecha.Second);
            Cfd.FormaPago = CGlobal.GetSafeString(formaPago);
            // The Specified flags control whether the XmlSerializer emits the matching optional
            // attribute.
            Cfd.FormaPagoSpecified = CGlobal.GetSafeString(formaPago) != null;
            Cfd.CondicionesDePago = CGlobal.GetSafeString(condicionesDePago);
            // Transfer documents (T) carry a zero subtotal whatever the caller passes.
            if (string.Equals(tipoDeComprobante, "T"))
                Cfd.SubTotal = 0m;
            else Cfd.SubTotal = CGlobal.GetSafeDecimal(subTotal, this.moneda.NumeroDecimales);
            Cfd.Descuento = CGlobal.GetSafeDecimal(descuento ?? 0, this.moneda.NumeroDecimales);
            // The next assignment replaces this one, so Descuento is emitted only when positive:
            // null compares false and 0 gives false, while 12.5 gives true.
            Cfd.DescuentoSpecified = descuento != null;
            Cfd.DescuentoSpecified = descuento > 0;
            Cfd.Moneda = this.moneda.Codigo;
            // A missing rate becomes 0 at six decimals and stays unemitted because its flag is
            // false.
            Cfd.TipoCambio = CGlobal.GetSafeDecimal(tipoCambio ?? 0, 6);
            Cfd.TipoCambioSpecified = tipoCambio != null && tipoCambio > 0;
            // For MXN any nonzero rate is forced to 1, e.g. 17.2 becomes 1; a null or zero rate
            // stays 0.
            if (string.Equals(Cfd.Moneda, "MXN") && Cfd.TipoCambio != 0)
                Cfd.TipoCambio = 1;
            if (string.Equals(tipoDeComprobante, "T"))
                Cfd.Total = 0m;
            else Cfd.Total = CGlobal.GetSafeDecimal(total, this.moneda.NumeroDecimales);
            Cfd.TipoDeComprobante = tipoDeComprobante;
            // A missing method still fills the field with PUE, but the false flag keeps it out of
            // the XML.
            Cfd.MetodoPago = metodoPago ?? "PUE";
            Cfd.MetodoPagoSpecified = metodoPago != null;
            Cfd.LugarExpedicion = CGlobal.GetSafeCodigoPostal(lugarExpedicion);
            Cfd.Confirmacion = CGlobal.GetSafeString(confirmacion);
            // Payment documents (P) carry no payment form, conditions, discount or amounts, so
            // those fields are cleared after the general assignments above.
            if (string.Equals(tipoDeComprobante, "P"))
            {
                Cfd.FormaPago = null;
                Cfd.FormaPagoSpecified = false;
                Cfd.CondicionesDePago = null;
                Cfd.SubTotal = 0m;
                Cfd.Descuento = 0m;
                Cfd.DescuentoSpecified = false;
                Cfd.Total = 0m;
                Cfd.MetodoPago = "PUE";
                Cfd.MetodoPagoSpecified = false;
            }
        }

        /// <summary>
        /// String overload: discount and rate become null when CGlobal.ComprobarCampo rejects them.
        /// Date, subtotal and total go straight to Convert under the es-MX culture, so they must be
        /// parseable.
        /// </summary>
        public void P01DatosGenerales(string serie, string folio, string fecha, string formaPago,
            string condicionesDePago, string subTotal, string descuento, string moneda, string tipoCambio,
            string total, string tipoDeComprobante, string metodoPago, string lugarExpedicion, string confirmacion)
        {
            decimal? dcDescuento = null;
            if (CGlobal.ComprobarCampo(descuento))
                dcDescuento = CGlobal.GetSafeDecimal(descuento);
            decimal? dcTipoCambio = null;
            if (CGlobal.ComprobarCampo(tipoCambio))
                dcTipoCambio = CGlobal.GetSafeDecimal(tipoCambio);
            P01DatosGenerales(serie, folio, Convert.ToDateTime(fecha), formaPago, condicionesDePago,
                Convert.ToDecimal(subTotal), dcDescuento, moneda, dcTipoCambio, Convert.ToDecimal(total), tipoDeComprobante,
                metodoPago, lugarExpedicion, confirmacion);
        }

        /// <summary>
        /// The relation type is taken only on the first call, when the container is created; later
        /// calls add a UUID and ignore their relacion argument.
        /// </summary>
        public void P02CfdiRelacionadosAgregarOpcional(string relacion, string uuid)
        {
            if (Cfd.CfdiRelacionados == null)
                Cfd.CfdiRelacionados = new ComprobanteCfdiRelacionados
                {
                    TipoRelacion = CGlobal.GetSafeString(relacion)
                };
            var lista = new List<ComprobanteCfdiRelacionadosCfdiRelacionado>();
            // Arrays are rebuilt through a list on each call so that earlier UUIDs are kept in
            // order.
            if (Cfd.CfdiRelacionados.CfdiRelacionado != null) lista.AddRange(Cfd.CfdiRelacionados.CfdiRelacionado);
            lista.Add(new ComprobanteCfdiRelacionadosCfdiRelacionado
            {
                UUID = CGlobal.GetSafeString(uuid)
            });
            Cfd.CfdiRelacionados.CfdiRelacionado = lista.ToArray();
        }

        /// <summary>
        /// Creates the issuer node on first use; later calls overwrite its three values.
        /// </summary>
        public void P03Emisor(string rfc, string nombre, string regimenFiscal)
        {
            if (Cfd.Emisor == null)
                Cfd.Emisor = new ComprobanteEmisor();
            Cfd.Emisor.Rfc = CGlobal.GetSafeString(rfc);
            Cfd.Emisor.Nombre = CGlobal.GetSafeString(nombre);
            // The regime is stored as given, without the CGlobal.GetSafeString pass the other
            // fields get.
            Cfd.Emisor.RegimenFiscal = regimenFiscal;
        }

        /// <summary>
        /// Fills the recipient; foreign residence and tax ID are set only for a residence that is
        /// neither empty nor MEX, and NumRegIdTrib is otherwise ignored.
        /// </summary>
        public void P04Receptor(string rfc, string nombre, string residenciaFiscal, string numRegIdTrib, string usoCfdi)
        {
            if (Cfd.Receptor == null)
                Cfd.Receptor = new ComprobanteReceptor();
            Cfd.Receptor.Rfc = CGlobal.GetSafeString(rfc);
            Cfd.Receptor.Nombre = CGlobal.GetSafeString(nombre);
            if (!string.IsNullOrEmpty(residenciaFiscal) && !string.Equals(residenciaFiscal, "MEX"))
            {
                Cfd.Receptor.ResidenciaFiscal = CGlobal.GetSafeString(residenciaFiscal);
                Cfd.Receptor.ResidenciaFiscalSpecified = CGlobal.ComprobarCampo(residenciaFiscal);
                Cfd.Receptor.NumRegIdTrib = CGlobal.GetSafeString(numRegIdTrib);
            }
            // UsoCFDI is set for every recipient, domestic or foreign.
            Cfd.Receptor.UsoCFDI = CGlobal.GetSafeString(usoCfdi);
        }

        /// <summary>
        /// Attaches the property-tax account number to a line; a null line is ignored silently, as
        /// in the other P05 attachment methods.
        /// </summary>
        public void P05ConceptoAgregarCuentaPredial(string numero, ComprobanteConcepto concepto)
        {
            if (concepto == null)
                return;
            if (concepto.CuentaPredial == null)
                concepto.CuentaPredial = new ComprobanteConceptoCuentaPredial();
            concepto.CuentaPredial.Numero = CGlobal.GetSafeString(numero);
        }

        /// <summary>
        /// Appends a withholding to the given line. An Exento factor rounds the base to 2 decimals
        /// away from zero; other factors use NumeroDecimalesEnImpuestos. The rate is written with
        /// six decimals, e.g. 0.106667 stays "0.106667" and 0.1 gives "0.100000".
        /// </summary>
        public void P05ConceptoAgregarImpuestoRetencion(decimal baseCalculoImpuesto,
            string impuesto, string tipoFactor, decimal tasaOCuota, decimal importe, ComprobanteConcepto concepto)
        {
            if (concepto == null)
                return;
            if (concepto.Impuestos == null)
                concepto.Impuestos = new ComprobanteConceptoImpuestos();
            var lista = new List<ComprobanteConceptoImpuestosRetencion>();
            if (concepto.Impuestos.Retenciones != null)
                lista.AddRange(concepto.Impuestos.Retenciones);
            var impuestoTraslado = new ComprobanteConceptoImpuestosRetencion
            {
                Base = tipoFactor == "Exento"
                    ? CGlobal.GetSafeDecimal(decimal.Round(baseCalculoImpuesto, 2, MidpointRounding.AwayFromZero), 2) 
                    : CGlobal.GetSafeDecimal(baseCalculoImpuesto, NumeroDecimalesEnImpuestos),
                Impuesto = impuesto,
                TipoFactor = tipoFactor,
                TasaOCuota = tasaOCuota.ToString("0.000000"),
                Importe = CGlobal.GetSafeDecimal(importe, CGlobal.ContarDecimalesSignificativos(importe), true)
            };
            lista.Add(impuestoTraslado);
            concepto.Impuestos.Retenciones = lista.ToArray();
        }

        /// <summary>
        /// String overload; each numeric text goes through CGlobal.GetSafeDecimal before
        /// delegating.
        /// </summary>
        public void P05ConceptoAgregarImpuestoRetencion(string baseCalculoImpuesto,
            string impuesto, string tipoFactor,  string tasaOCuota, string importe, ComprobanteConcepto concepto)
        {
            P05ConceptoAgregarImpuestoRetencion(CGlobal.GetSafeDecimal(baseCalculoImpuesto), impuesto, tipoFactor,
                CGlobal.GetSafeDecimal(tasaOCuota), CGlobal.GetSafeDecimal(importe), concepto);
        }


        /// <summary>
        /// Appends a transfer tax to the given line. Rate and amount are nullable so that lines
        /// with no rate can omit them: a null rate leaves TasaOCuota null and unemitted, and a null
        /// amount stores 0 with ImporteSpecified false.
        /// </summary>
        public void P05ConceptoAgregarImpuestoTraslado(decimal baseCalculoImpuesto,
            string impuesto, string tipoFactor, decimal? tasaOCuota, decimal? importe, ComprobanteConcepto concepto)
        {
            if (concepto == null)
                return;
            if (concepto.Impuestos == null)
                concepto.Impuestos = new ComprobanteConceptoImpuestos();
            var lista = new List<ComprobanteConceptoImpuestosTraslado>();
            if (concepto.Impuestos.Traslados != null)
                lista.AddRange(concepto.Impuestos.Traslados);
            var impuestoTraslado = new ComprobanteConceptoImpuestosTraslado
            {
                Base = CGlobal.GetSafeDecimal(baseCalculoImpuesto, NumeroDecimalesEnImpuestos, true),
                Impuesto = impuesto,
                TipoFactor = tipoFactor,
                TasaOCuota = tasaOCuota != null ? ((decimal)tasaOCuota).ToString("0.000000") : null,
                TasaOCuotaSpecified = tasaOCuota != null,
                Importe = CGlobal.GetSafeDecimal(importe ?? 0, 
                    CGlobal.ContarDecimalesSignificativos(importe ?? 0), true),
                ImporteSpecified = importe != null
            };
            lista.Add(impuestoTraslado);
            concepto.Impuestos.Traslados = lista.ToArray();
        }

        /// <summary>
        /// String overload that uses the nullable form of CGlobal.GetSafeDecimal for rate and
        /// amount so they can be omitted.
        /// </summary>
        public void P05ConceptoAgregarImpuestoTraslado(string baseCalculoImpuesto,
            string impuesto, string tipoFactor, string tasaOCuota, string importe, ComprobanteConcepto concepto)
        {
            P05ConceptoAgregarImpuestoTraslado(CGlobal.GetSafeDecimal(baseCalculoImpuesto),
                impuesto, tipoFactor, CGlobal.GetSafeDecimal(tasaOCuota, true),
                CGlobal.GetSafeDecimal(importe, true), concepto);
        }

        /// <summary>
        /// Appends one customs entry per call, keeping earlier ones; a null line is ignored.
        /// </summary>
        public void P05ConceptoAgregarInformacionAduanal(string numeroPedimento, ComprobanteConcepto concepto)
        {
            if (concepto == null) return;
            var lista = new List<ComprobanteConceptoInformacionAduanera>();
            if (concepto.InformacionAduanera != null)
                lista.AddRange(concepto.InformacionAduanera);
            lista.Add(new ComprobanteConceptoInformacionAduanera
            {
                NumeroPedimento = numeroPedimento,
            });
            concepto.InformacionAduanera = lista.ToArray();
        }

        /// <summary>
        /// Creates a line and appends it to Cfd.Conceptos. The amount rules read
        /// Cfd.TipoDeComprobante, so P01DatosGenerales must run first. The returned line is the
        /// object to pass to the P05 tax and complement methods.
        /// </summary>
        public ComprobanteConcepto P05ConceptosAgregar(string claveProdServ, string noIdentificacion,
            decimal cantidad, string claveUnidad, string unidad, string descripcion,
            decimal valorUnitario, decimal importe, decimal? descuento)
        {
            var lista = new List<ComprobanteConcepto>();
            if (Cfd.Conceptos != null) lista.AddRange(Cfd.Conceptos);
            ComprobanteConcepto concepto = new ComprobanteConcepto();
            concepto.ClaveProdServ = CGlobal.GetSafeString(claveProdServ) ?? string.Empty;
            concepto.NoIdentificacion = CGlobal.GetSafeString(noIdentificacion);
            concepto.ClaveUnidad = CGlobal.GetSafeString(claveUnidad) ?? string.Empty;
            concepto.Unidad = CGlobal.GetSafeString(unidad);
            concepto.Descripcion = CGlobal.GetSafeString(descripcion) ?? string.Empty;
            // Discount decimals are the amount's significant decimals capped by
            // NumeroDecimalesEnDescuento, never below 2: amount 10.1234 with a cap of 6 gives 4,
            // and amount 100 gives 2.
            var ndd = CGlobal.ContarDecimalesSignificativos(importe);
            var decimalesDescuento = Math.Min(ndd, NumeroDecimalesEnDescuento);
            if (decimalesDescuento < 2) decimalesDescuento = 2;
            concepto.Descuento = CGlobal.GetSafeDecimal(descuento ?? 0, decimalesDescuento, true);
            concepto.DescuentoSpecified = descuento != null;
            // As in the header, this overrides the line above, so only a positive discount is
            // emitted.
            concepto.DescuentoSpecified = concepto.Descuento > 0;
            // Transfer lines get quantity 1 and zero amounts; the discount computed above is kept.
            if (string.Equals(Cfd.TipoDeComprobante, "T"))
            {
                concepto.Cantidad = 1;
                concepto.ValorUnitario = 0;
                concepto.Importe = 0;
            }
            else if (string.Equals(Cfd.TipoDeComprobante, "R"))
            {
                concepto.ClaveProdServ = "84111506";
                concepto.NoIdentificacion = null;
                concepto.Cantidad = 1;
                concepto.ClaveUnidad = "ACT";
                concepto.Unidad = null;
                concepto.Descripcion = "FACTURA GLOBAL DE FACTURAS";
                concepto.Cantidad = CGlobal.GetSafeDecimal(cantidad, NumeroDecimalesEnDetalle, true);
                concepto.ValorUnitario = CGlobal.GetSafeDecimal(valorUnitario, NumeroDecimalesEnDetalle, true);
                concepto.Importe = CGlobal.GetSafeDecimal(importe, NumeroDecimalesEnDetalle, true);
                concepto.Descuento = CGlobal.GetSafeDecimal(descuento ?? 0, decimalesDescuento, true);
                concepto.DescuentoSpecified = descuento != null;
                concepto.DescuentoSpecified = concepto.Descuento > 0;
            }
            else
            {
                concepto.Cantidad = CGlobal.GetSafeDecimal(cantidad, NumeroDecimalesEnDetalle, true);
                concepto.ValorUnitario = CGlobal.GetSafeDecimal(valorUnitario, NumeroDecimalesEnDetalle, true);
                concepto.Importe = CGlobal.GetSafeDecimal(importe, NumeroDecimalesEnDetalle, true);
            }
            lista.Add(concepto);
            // Each call copies the array and adds one element, so the work grows with the number
            // of lines.
            Cfd.Conceptos = lista.ToArray();
            return concepto;
        }

        public ComprobanteConcepto P05ConceptosAgregar(string claveProdServ, string noIdentificacion,
            string cantidad, string claveUnidad, string unidad, string descripcion,
            string valorUnitario, string importe, string descuento)
        {
            decimal? dcDescuento = null;
            if (CGlobal.ComprobarCampo(descuento))
                dcDescuento = CGlobal.GetSafeDecimal(descuento);
            return P05ConceptosAgregar(claveProdServ, noIdentificacion, CGlobal.GetSafeDecimal(cantidad),
                claveUnidad, unidad, descripcion, CGlobal.GetSafeDecimal(valorUnitario),
                CGlobal.GetSafeDecimal(importe), dcDescuento);
        }

        /// <summary>
        /// Adds a standard line, then lets FachadaIeps attach the IEPS crediting complement,
        /// passing tar and the whole Cfd.
        /// </summary>
        public ComprobanteConcepto P05ConceptosAgregarAcreditamientoIeps(string claveProdServ, string noIdentificacion,
            decimal cantidad, string claveUnidad, string unidad, string descripcion,
            decimal valorUnitario, decimal importe, decimal? descuento, string tar)
        {
            // Conceptos estándar
            var concepto = P05ConceptosAgregar(claveProdServ, noIdentificacion, cantidad, claveUnidad, unidad, descripcion, 
                valorUnitario, importe, descuento);
            // Complemento acreditamientoIeps
            FachadaIeps fachadaIeps = new FachadaIeps();
            fachadaIeps.AgregarComplementoIeps(tar, concepto, Cfd);
            return concepto;
        }

        /// <summary>
        /// String version of the IEPS line; values are parsed by the string P05ConceptosAgregar
        /// first.
        /// </summary>
        public ComprobanteConcepto P05ConceptosAgregarAcreditamientoIeps(string claveProdServ, string noIdentificacion,
            string cantidad, string claveUnidad, string unidad, string descripcion,
            string valorUnitario, string importe, string descuento, string tar)
        {
            // Conceptos estándar
            var concepto = P05ConceptosAgregar(claveProdServ, noIdentificacion, cantidad, claveUnidad, unidad,
                descripcion, valorUnitario, importe, descuento);
            // Complemento acreditamientoIeps
            FachadaIeps fachadaIeps = new FachadaIeps();
            fachadaIeps.AgregarComplementoIeps(tar, concepto, Cfd);
            return concepto;
        }

        /// <summary>
        /// Adds a standard line and then the education complement with the student, level and
        /// authorization data.
        /// </summary>
        public ComprobanteConcepto P05ConceptosIeduAgregar(string claveProdServ, string noIdentificacion,
            decimal cantidad, string claveUnidad, string unidad, string descripcion, decimal valorUnitario,
            decimal importe, decimal? descuento, string nombreAlumno, string curp, instEducativasNivelEducativo nivelEducativo,
            string autRvoe, string rfcPago)
        {
            // Conceptos estándar
            ComprobanteConcepto concepto = P05ConceptosAgregar(claveProdServ, noIdentificacion,
                cantidad, claveUnidad, unidad, descripcion, valorUnitario, importe, descuento);
            // Complemento instEducativas
            FachadaIedu fachada = new FachadaIedu();
            fachada.AgregarComplementoIedu(nombreAlumno, curp, nivelEducativo, autRvoe, rfcPago, concepto, Cfd);
            return concepto;
        }

        /// <summary>
        /// Attaches the education complement to a line the caller already created, without adding a
        /// new line.
        /// </summary>
        public ComprobanteConcepto P05ConceptosIeduAgregar(string nombreAlumno, string curp, string nivelEducativo,
            string autRvoe, string rfcPago, ComprobanteConcepto concepto)
        {
            FachadaIedu fachada = new FachadaIedu();
            fachada.AgregarComplementoIedu(nombreAlumno, curp, nivelEducativo, autRvoe, rfcPago, concepto, Cfd);
            return concepto;
        }

        /// <summary>
        /// String version of the education line, using the string level overload of FachadaIedu.
        /// </summary>
        public ComprobanteConcepto P05ConceptosIeduAgregar(string claveProdServ, string noIdentificacion,
            string cantidad, string claveUnidad, string unidad, string descripcion, string valorUnitario,
            string importe, string descuento, string nombreAlumno, string curp, string nivelEducativo,
            string autRvoe, string rfcPago)
        {
            // Conceptos estándar
            ComprobanteConcepto concepto = P05ConceptosAgregar(claveProdServ, noIdentificacion,
                cantidad, claveUnidad, unidad, descripcion, valorUnitario, importe, descuento);
            // Complemento instEducativas
            FachadaIedu fachada = new FachadaIedu();
            fachada.AgregarComplementoIedu(nombreAlumno, curp, nivelEducativo,
                autRvoe, rfcPago, concepto, Cfd);
            return concepto;
        }

        /// <summary>
        /// Adds a standard line and then the vehicle sale complement with the vehicle key and niv.
        /// </summary>
        public ComprobanteConcepto P05ConceptosVentaVehiculosAgregar(string claveProdServ, string noIdentificacion,
            decimal cantidad, string claveUnidad, string unidad, string descripcion, decimal valorUnitario,
            decimal importe, decimal? descuento, string claveVehicular, string niv)
        {
            // Conceptos estándar
            ComprobanteConcepto concepto = P05ConceptosAgregar(claveProdServ, noIdentificacion,
                cantidad, claveUnidad, unidad, descripcion, valorUnitario, importe, descuento);
            // Complemento ventaVehiculos
            FachadaVentaVehiculo fachada = new FachadaVentaVehiculo();
            fachada.AgregarComplemento(claveVehicular, niv, concepto, Cfd);
            return concepto;
        }

        /// <summary>
        /// String version of the vehicle sale line.
        /// </summary>
        public ComprobanteConcepto P05ConceptosVentaVehiculosAgregar(string claveProdServ, string noIdentificacion,
            string cantidad, string claveUnidad, string unidad, string descripcion, string valorUnitario,
            string importe, string descuento, string claveVehicular, string niv)
        {
            // Conceptos estándar
            ComprobanteConcepto concepto = P05ConceptosAgregar(claveProdServ, noIdentificacion,
                cantidad, claveUnidad, unidad, descripcion, valorUnitario, importe, descuento);
            // Complemento ventaVehiculos
            FachadaVentaVehiculo fachada = new FachadaVentaVehiculo();
            fachada.AgregarComplemento(claveVehicular, niv, concepto, Cfd);
            return concepto;
        }

        /// <summary>
        /// Rebuilds the document tax summary from the line taxes. Any earlier Cfd.Impuestos,
        /// including entries from the P06 add methods, is replaced. Payment documents get no
        /// summary at all.
        /// </summary>
        public void P06ImpuestosCrearResumenPorConceptos()
        {
            if (string.Equals(Cfd.TipoDeComprobante, "P"))
            {
                Cfd.Impuestos = null;
                return;
            }
            Cfd.Impuestos = new ComprobanteImpuestos();
            if (Cfd.Conceptos == null) return;
            foreach (ComprobanteConcepto concepto in Cfd.Conceptos)
            {
                if (concepto.Impuestos != null)
                {
                    if (concepto.Impuestos.Traslados != null)
                    {
                        var lista = new List<ComprobanteImpuestosTraslado>();
                        if (Cfd.Impuestos.Traslados != null)
                            lista.AddRange(Cfd.Impuestos.Traslados);
                        foreach (ComprobanteConceptoImpuestosTraslado impuestoConcepto in concepto.Impuestos.Traslados)
                        {
                            // Exempt transfers are left out of the summary and its total.
                            if (impuestoConcepto.TipoFactor == "Exento") continue;
                            // Transfers are grouped by tax and the six-decimal rate string, so IVA
                            // at "0.160000" from two lines shares one entry.
                            var impuestoTemporal = lista.FirstOrDefault(x =>
                                string.Equals(x.Impuesto, impuestoConcepto.Impuesto) &&
                                string.Equals(x.TasaOCuota, impuestoConcepto.TasaOCuota));
                            if (impuestoTemporal == null)
                            {
                                var impuestoTraslado = new ComprobanteImpuestosTraslado
                                {
                                    Importe = impuestoConcepto.Importe,
                                    Impuesto = impuestoConcepto.Impuesto,
                                    TasaOCuota = impuestoConcepto.TasaOCuota,
                                    TipoFactor = impuestoConcepto.TipoFactor
                                };
                                lista.Add(impuestoTraslado);
                            }
                            else
                            {
                                impuestoTemporal.Importe += impuestoConcepto.Importe;
                            }
                            // The array is reassigned after every item so that the next lookup
                            // sees entries added for earlier lines.
                            Cfd.Impuestos.Traslados = lista.ToArray();
                            // Running totals are provisional; they are recomputed from the rounded
                            // groups at the end.
                            Cfd.Impuestos.TotalImpuestosTrasladados += impuestoConcepto.Importe;
                            Cfd.Impuestos.TotalImpuestosTrasladadosSpecified = true;
                        }
                    }
                    // A summary array with no non-exempt entry is cleared so no empty node is
                    // serialized; a null array leaves the comparison false.
                    if (Cfd.Impuestos.Traslados?.Where(x => x.TipoFactor != "Exento").Count() == 0)
                        Cfd.Impuestos.Traslados = null;
                    if (concepto.Impuestos.Retenciones != null)
                    {
                        var lista = new List<ComprobanteImpuestosRetencion>();
                        if (Cfd.Impuestos.Retenciones != null)
                            lista.AddRange(Cfd.Impuestos.Retenciones);
                        foreach (ComprobanteConceptoImpuestosRetencion impuestoConcepto in concepto.Impuestos.Retenciones)
                        {
                            // Withholdings are grouped by tax only, without rate or factor, e.g.
                            // two ISR lines become one entry.
                            var impuestoTemporal = lista.FirstOrDefault(x => string.Equals(x.Impuesto, impuestoConcepto.Impuesto));
                            if (impuestoTemporal == null)
                            {
                                var impuestoTraslado = new ComprobanteImpuestosRetencion
                                {
                                    Importe = impuestoConcepto.Importe,
                                    Impuesto = impuestoConcepto.Impuesto
                                };
                                lista.Add(impuestoTraslado);
                            }
                            else
                            {
                                impuestoTemporal.Importe += impuestoConcepto.Importe;
                            }
                            Cfd.Impuestos.Retenciones = lista.ToArray();
                            Cfd.Impuestos.TotalImpuestosRetenidos += impuestoConcepto.Importe;
                            Cfd.Impuestos.TotalImpuestosRetenidosSpecified = true;
                        }
                    }
                }
            }
            if (Cfd.Impuestos != null)
            {
                // Each group is rounded to 2 decimals away from zero before summing. Two IVA lines
                // of 16.005 and 8.004 group to 24.009, round to 24.01, and the total becomes
                // 24.01, so the total always matches the listed entries.
                if (Cfd.Impuestos.Traslados != null)
                {
                    foreach (var tr in Cfd.Impuestos.Traslados)
                    {
                        tr.Importe = decimal.Round(tr.Importe, 2, MidpointRounding.AwayFromZero);
                    }
                    Cfd.Impuestos.TotalImpuestosTrasladadosSpecified = true;
                    Cfd.Impuestos.TotalImpuestosTrasladados = decimal.Round(
                        Cfd.Impuestos.Traslados.Sum(x => x.Importe), 2, MidpointRounding.AwayFromZero);
                }
                if (Cfd.Impuestos.Retenciones != null)
                {
                    foreach (var rtn in Cfd.Impuestos.Retenciones)
                    {
                        rtn.Importe = decimal.Round(rtn.Importe, 2, MidpointRounding.AwayFromZero);
                    }
                    Cfd.Impuestos.TotalImpuestosRetenidosSpecified = true;
                    Cfd.Impuestos.TotalImpuestosRetenidos = decimal.Round(
                        Cfd.Impuestos.Retenciones.Sum(x => x.Importe), 2, MidpointRounding.AwayFromZero);
                }
            }
        }

        /// <summary>
        /// Adds a document-level withholding by hand without grouping; does nothing for type P.
        /// P07Totalizar rebuilds Cfd.Impuestos, so entries added here are lost if it runs
        /// afterwards.
        /// </summary>
        public void P06ImpuestosRetencionAgregar(string impuesto, decimal importe)
        {
            if (string.Equals(Cfd.TipoDeComprobante, "P")) return;
            if (Cfd.Impuestos == null)
                Cfd.Impuestos = new ComprobanteImpuestos();
            var lista = new List<ComprobanteImpuestosRetencion>();
            if (Cfd.Impuestos.Retenciones != null)
                lista.AddRange(Cfd.Impuestos.Retenciones);
            var impuestoRetencion = new ComprobanteImpuestosRetencion
            {
                Impuesto = impuesto,
                Importe = CGlobal.GetSafeDecimal(importe, 2)
            };
            lista.Add(impuestoRetencion);
            Cfd.Impuestos.Retenciones = lista.ToArray();
            // The total grows by the same 2-decimal amount stored in the entry.
            Cfd.Impuestos.TotalImpuestosRetenidos += CGlobal.GetSafeDecimal(impuestoRetencion.Importe, 2);
            Cfd.Impuestos.TotalImpuestosRetenidosSpecified = true;
        }

        /// <summary>
        /// String overload; the amount is parsed by CGlobal.GetSafeDecimal.
        /// </summary>
        public void P06ImpuestosRetencionAgregar(string impuesto, string importe)
        {
            P06ImpuestosRetencionAgregar(impuesto, CGlobal.GetSafeDecimal(importe));
        }

        /// <summary>
        /// Adds a document-level transfer by hand with a six-decimal rate; the same rules as the
        /// manual withholding apply, including being discarded by a later P07Totalizar.
        /// </summary>
        public void P06ImpuestosTrasladosAgregar(string impuesto, string tipoFactor, decimal tasaOCuota, decimal importe)
        {
            if (string.Equals(Cfd.TipoDeComprobante, "P")) return;
            if (Cfd.Impuestos == null)
                Cfd.Impuestos = new ComprobanteImpuestos();
            var lista = new List<ComprobanteImpuestosTraslado>();
            if (Cfd.Impuestos.Traslados != null)
                lista.AddRange(Cfd.Impuestos.Traslados);
            var impuestoTraslado = new ComprobanteImpuestosTraslado
            {
                Impuesto = impuesto,
                TipoFactor = tipoFactor,
                TasaOCuota = tasaOCuota.ToString("0.000000"),
                Importe = CGlobal.GetSafeDecimal(importe, 2)
            };
            lista.Add(impuestoTraslado);
            Cfd.Impuestos.Traslados = lista.ToArray();
            Cfd.Impuestos.TotalImpuestosTrasladados += CGlobal.GetSafeDecimal(impuestoTraslado.Importe, 2);
            Cfd.Impuestos.TotalImpuestosTrasladadosSpecified = true;
        }

        /// <summary>
        /// String overload parsing rate and amount.
        /// </summary>
        public void P06ImpuestosTrasladosAgregar(string impuesto, string tipoFactor, string tasaOCuota, string importe)
        {
            P06ImpuestosTrasladosAgregar(impuesto, tipoFactor,
                CGlobal.GetSafeDecimal(tasaOCuota), CGlobal.GetSafeDecimal(importe));
        }

        /// <summary>
        /// Recomputes subtotal, discount, tax summary and total from the lines; does nothing for
        /// type P. Cfd.Conceptos must not be null here, since the loop reads it directly.
        /// </summary>
        public void P07Totalizar()
        {
            if (string.Equals(Cfd.TipoDeComprobante, "P")) return;
            decimal subtotal = 0;
            decimal descuento = 0;
            foreach (ComprobanteConcepto c in Cfd.Conceptos)
            {
                subtotal += c.Importe;
                descuento += c.Descuento;
            }
            // Builds the tax summary before the total, which reads its two totals.
            P06ImpuestosCrearResumenPorConceptos();

            // Soporte para complementos locales
            decimal triAdicional = 0;
            decimal rtnAdicional = 0;
            // Local tax totals are taken from every complement node that deserializes as
            // ImpuestosLocales; other nodes are skipped. Complements must therefore be integrated
            // before this call.
            if (Cfd.Complemento != null && Cfd.Complemento.Any())
            {
                foreach (var nodoComplemento in Cfd.Complemento)
                {
                    if (nodoComplemento.Any != null && nodoComplemento.Any.Any())
                    {
                        foreach (var any in nodoComplemento.Any)
                        {
                            if (ImpuestosLocales.Deserialize(any.OuterXml, out ImpuestosLocales impLocal))
                            {
                                triAdicional += impLocal.TotaldeTraslados;
                                rtnAdicional += impLocal.TotaldeRetenciones;
                            }
                        }
                    }
                }
            }
            decimal imptr = 0;
            decimal imprt = 0;
            if (Cfd.Impuestos != null)
            {
                imptr = Cfd.Impuestos.TotalImpuestosTrasladados;
                imprt = Cfd.Impuestos.TotalImpuestosRetenidos;
            }
            // Subtotal and discount are rounded to 2 decimals here regardless of the currency's
            // decimals used in P01DatosGenerales.
            Cfd.SubTotal = decimal.Round(subtotal, 2, MidpointRounding.AwayFromZero);
            Cfd.Descuento = decimal.Round(descuento, 2, MidpointRounding.AwayFromZero);
            Cfd.DescuentoSpecified = descuento > 0;
            // Example: subtotal 1000, discount 50, IVA 152, no withholding and 10 of local
            // transfers give a total of 1112.00.
            Cfd.Total = decimal.Round(Cfd.SubTotal - Cfd.Descuento
                + imptr - imprt + triAdicional - rtnAdicional,
                2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Writes the certificate serial and Base64 text into the document first, because both
        /// belong to the signed data, then builds and caches the original string. Failures are
        /// rethrown through CGlobal.EnvuelveException.
        /// </summary>
        public string P07GenerarCadenaOriginal()
        {
            try
            {
                Cfd.NoCertificado = CsdSerie;
                Cfd.Certificado = CsdBase64;
                CadenaOriginal cadenaOriginal = new CadenaOriginal();
                bool resultado = cadenaOriginal.GenerarCadenaV33(Cfd);
                if (!resultado)
                    throw new Exception(cadenaOriginal.MensajeError);
                CadenaOriginalCfd = cadenaOriginal.Cadena;
                return CadenaOriginalCfd;
            }
            catch (Exception ex)
            {
                throw CGlobal.EnvuelveException(ex);
            }
        }

        /// <summary>
        /// Signs the cached original string with SHA-2 using the key and password from P00Setup and
        /// stores the seal in Cfd.Sello, which must be set before stamping.
        /// </summary>
        public string P08GenerarSelloDigital()
        {
            try
            {
                if (string.IsNullOrEmpty(CadenaOriginalCfd)) P07GenerarCadenaOriginal();
                SelloDigital sd = new SelloDigital();
                bool success = sd.GenerarSelloDigitalSHA2(this.llavePrivada, this.clavePrivada, this.CadenaOriginalCfd);
                if (!success)
                    throw new Exception(sd.MensajeError);
                Cfd.Sello = sd.Sello;
                return sd.Sello;
            }
            catch (Exception ex)
            {
                throw CGlobal.EnvuelveException(ex);
            }
        }

        /// <summary>
        /// Stamps Cfd with the reference "not_set".
        /// </summary>
        public RespuestaTFD P09TimbrarDocumento(bool esPrueba, bool validacionPrevia, string key)
        {
            return P09TimbrarDocumento(esPrueba, validacionPrevia, key, "not_set");
        }

        /// <summary>
        /// Stamps a caller-supplied document instead of Cfd, but still overwrites RespuestaTfd and
        /// ResumenCfdv33 on this facade.
        /// </summary>
        public RespuestaTFD P09TimbrarDocumento(Comprobante comprobante, 
            bool esPrueba, bool validacionPrevia, string key, string referencia)
        {
            try
            {
                var xmlBytes = comprobante.SerializeBytes("utf-8");
                // A non-null pre-check result is returned as is and is not stored in RespuestaTfd,
                // which keeps its previous value.
                RespuestaTFD rechazo = XmlValidator.RechazoPrevio(xmlBytes, validacionPrevia);
                if (rechazo != null)
                    return rechazo;
                WsTimbrado33 tr = new WsTimbrado33();
                RespuestaTfd = tr.Timbrar33(xmlBytes, esPrueba, key, referencia);
                // On success the stamped XML is parsed into ResumenCfdv33. On failure XmlFile is
                // replaced with the bytes that were sent, so the caller can inspect the rejected
                // document.
                if (RespuestaTfd.OperacionExitosa)
                {
                    LectorCfdv33 lector = new LectorCfdv33();
                    this.ResumenCfdv33 = lector.LeerXml(RespuestaTfd.XmlFile);
                }
                else RespuestaTfd.XmlFile = xmlBytes;
                return RespuestaTfd;
            }
            catch (Exception ex)
            {
                // Only the message of the wrapped exception survives; its type and stack trace are
                // not carried over.
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        /// <summary>
        /// Serializes the built Cfd as UTF-8 and follows the same check, stamp and read sequence as
        /// the other overloads.
        /// </summary>
        public RespuestaTFD P09TimbrarDocumento(bool esPrueba, bool validacionPrevia, string key, string referencia)
        {
            try
            {
                var xmlBytes = Cfd.SerializeBytes("utf-8");
                RespuestaTFD rechazo = XmlValidator.RechazoPrevio(xmlBytes, validacionPrevia);
                if (rechazo != null)
                    return rechazo;
                WsTimbrado33 tr = new WsTimbrado33();
                RespuestaTfd = tr.Timbrar33(xmlBytes, esPrueba, key, referencia);
                if (RespuestaTfd.OperacionExitosa)
                {
                    LectorCfdv33 lector = new LectorCfdv33();
                    this.ResumenCfdv33 = lector.LeerXml(RespuestaTfd.XmlFile);
                }
                else
                    RespuestaTfd.XmlFile = xmlBytes;
                return RespuestaTfd;
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        /// <summary>
        /// File-based stamping with the reference "default".
        /// </summary>
        public RespuestaTFD P09TimbrarDocumento(string rutaXml, bool esPrueba, bool validacionPrevia, string key)
        {
            return P09TimbrarDocumento(rutaXml, esPrueba, validacionPrevia, key, "default");
        }

        /// <summary>
        /// Stamps an XML file as stored; the bytes are read unchanged, so the file must already be
        /// sealed.
        /// </summary>
        public RespuestaTFD P09TimbrarDocumento(string rutaXml, bool esPrueba, bool validacionPrevia, string key, string referencia)
        {
            try
            {
                if (!File.Exists(rutaXml))
                    throw new Exception("El archivo XML no existe. Ruta = " + rutaXml);
                var xmlBytes = File.ReadAllBytes(rutaXml);
                RespuestaTFD rechazo = XmlValidator.RechazoPrevio(xmlBytes, validacionPrevia);
                if (rechazo != null)
                    return rechazo;
                WsTimbrado33 tr = new WsTimbrado33();
                RespuestaTfd = tr.Timbrar33(xmlBytes, esPrueba, key, referencia);
                if (RespuestaTfd.OperacionExitosa)
                {
                    LectorCfdv33 lector = new LectorCfdv33();
                    this.ResumenCfdv33 = lector.LeerXml(RespuestaTfd.XmlFile);
                }
                else RespuestaTfd.XmlFile = xmlBytes;
                return RespuestaTfd;
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        /// <summary>
        /// Parses a complement node from XML text and appends it to Cfd.Complemento. It must run
        /// before P07Totalizar for local taxes to count, and before sealing for the node to be
        /// signed. Errors are rethrown with the message only.
        /// </summary>
        public void P30IntegrarComplementoComprobante(string nodoComplementoXml)
        {
            try
            {
                ComprobanteComplemento nodo = ComprobanteComplemento.Deserialize(nodoComplementoXml);
                if (Cfd.Complemento == null)
                {
                    Cfd.Complemento = new[] { nodo };
                }
                else
                {
                    var lista = new List<ComprobanteComplemento>(Cfd.Complemento);
                    lista.Add(nodo);
                    Cfd.Complemento = lista.ToArray();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Works on files, not on Cfd: loads the source CFDI, sets the given XML root element as
        /// its only addenda content, replacing any existing addenda, and saves the result as UTF-8
        /// to the destination path.
        /// </summary>
        public void P31IntegrarAddenda(string rutaXmlOrigen, string rutaXmlDestino, string nodoAddenda)
        {
            try
            {
                ComprobanteAddenda addenda = new ComprobanteAddenda();
                // The addenda text must be a well-formed XML document with one root element, or
                // the assignment throws.
                XmlDocument xmlDoc = new XmlDocument { InnerXml = nodoAddenda };
                addenda.Any = new[] { xmlDoc.DocumentElement };
                var cfdiOld = Comprobante.LoadFromFile(rutaXmlOrigen);
                cfdiOld.Addenda = addenda;
                cfdiOld.SaveToFile(rutaXmlDestino, "utf-8");
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }
        #endregion
    }
}
