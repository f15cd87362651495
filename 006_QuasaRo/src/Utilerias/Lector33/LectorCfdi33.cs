/*
 * Reads a CFDI invoice XML into flat properties plus the deserialized objects. The XML can come
 * from raw bytes, a file path or the first .xml entry of a zip. LeerXml(byte[]) checks the root
 * element for a Version attribute and passes the bytes to a fresh worker instance, which runs
 * either the 3.3 reader or the 3.2 reader. That worker deserializes the comprobante into its own
 * private fields, scans the Complemento elements into more private fields, then copies everything
 * into another new instance, which every public read method returns. The instance a read method is
 * called on is never filled, so callers must use the returned object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using QuasaRo.Complementos.Comprobante.CartaPorte;
using QuasaRo.Cfdv33;
using QuasaRo.Complementos.Comprobante.ComercioExterior11;
using QuasaRo.Complementos.Comprobante.ImpLocal;
using QuasaRo.Complementos.Comprobante.Nomina;
using QuasaRo.Complementos.Comprobante.Pagos10;
using QuasaRo.Utilerias.CBB;
using QuasaRo.Utilerias.Compresor;
using CartaPorte20 = QuasaRo.Complementos.Comprobante.CartaPorte.V2.CartaPorte;
using Nomina11 = QuasaRo.Complementos.Comprobante.Nomina.v11.Nomina;

namespace QuasaRo.Utilerias.Lector33
{
    /// <summary>
    /// An instance plays one of two roles: a worker whose private fields from _comprobante to
    /// _nomina11 hold parse state, or a result whose public properties carry the extracted values.
    /// The read methods create both and hand back only the result.
    /// </summary>
    public class LectorCfdi33
    {
        #region Atributos

        /// <summary>
        /// Worker state, set by the Deserialize calls and by the complement scans, then copied into
        /// the result instance. On the returned result these fields stay null.
        /// </summary>
        private Comprobante? _comprobante;
        private Cfdv32.Comprobante? _comprobante32;
        private TimbreFiscalDigital? _tfd33;
        private Cfdv32.TimbreFiscalDigital? _tfd32;
        private Pagos? _pago = null;
        /// <summary>
        /// The 3.3 scan appends every pago10:Pagos element here, while _pago keeps only the last
        /// one found.
        /// </summary>
        private List<Pagos>? _pagos = null;
        private ImpuestosLocales? _implocal = null;
        private ComercioExterior? _comercioExterior = null;
        private Nomina? _nomina = null;
        /// <summary>
        /// The 3.3 scan collects every nomina12:Nomina element here; _nomina holds the last one.
        /// </summary>
        private List<Nomina>? _nominas = null;
        private Nomina11? _nomina11 = null;

        // Propiedades
        private string? _xmlFileName;
        private string? _emisorRfc;
        private string? _emisorNombre;
        private string? _receptorRfc;
        private string? _receptorNombre;
        private string? _tipoComprobante;
        private string? _serie;
        private string? _folio;
        private DateTime _fechaEmision;
        private decimal _subtotal;
        private decimal _descuento;
        private decimal _totalImpTraslado;
        private decimal _totalImpRetenido;
        private decimal _totalIvaTraslado;
        private decimal _totalIepsTraslado;
        private decimal _totalIvaRetenido;
        private decimal _totalIsrRetenido;
        private decimal _total;
        private string? _uuid;
        private string? _formaPago;
        private string? _moneda;
        /// <summary>
        /// Zero when the 3.2 text fails to parse. Any value of zero or below makes TotalMxn equal
        /// Total.
        /// </summary>
        private decimal _tipoCambio;
        private decimal _totalMxn;
        private string? _version;
        private string? _usocfdi;
        private string? _regimenFiscal;
        private string? _resumenConceptos;
        private string? _metodoPago;
        private string? _cadenaQr;
        private byte[]? _imagenQr;
        private string? _condicionesPago;

        /// <summary>
        /// Backing fields of the result-side properties; the readers fill them on the returned
        /// instance through the public setters.
        /// </summary>
        private Comprobante? _cfdi;
        private Cfdv32.Comprobante? _cfdi32;
        private TimbreFiscalDigital? _tfd;
        private Cfdv32.TimbreFiscalDigital? _tfd32OLD;
        private Pagos? _pagoRaw;
        private List<Pagos>? _pagosRaw;
        private Nomina? _nominaRaw;
        private List<Nomina>? _nominasRaw;
        private Nomina11? _nomina11Raw;
        private CartaPorte? _cartaPorteRaw;
        private CartaPorte20? _cartaPorte20Raw;
        /// <summary>
        /// Holds the original string that CadenaOriginal builds from the stamp complement.
        /// </summary>
        private string _tfdCadenaOriginal;
        #endregion
        #region Propiedades
        // Propiedades
        public string? XmlFileName
        {
            get { return _xmlFileName; }
            set { _xmlFileName = value; }
        }
        public string? EmisorRfc
        {
            get { return _emisorRfc; }
            set { _emisorRfc = value; }
        }
        public string? EmisorNombre
        {
            get { return _emisorNombre; }
            set { _emisorNombre = value; }
        }
        public string? ReceptorRfc
        {
            get { return _receptorRfc; }
            set { _receptorRfc = value; }
        }
        public string? ReceptorNombre
        {
            get { return _receptorNombre; }
            set { _receptorNombre = value; }
        }
        public string? TipoComprobante
        {
            get { return _tipoComprobante; }
            set { _tipoComprobante = value; }
        }
        public string? Serie
        {
            get { return _serie; }
            set { _serie = value; }
        }
        public string? Folio
        {
            get { return _folio; }
            set { _folio = value; }
        }
        public DateTime FechaEmision
        {
            get { return _fechaEmision; }
            set { _fechaEmision = value; }
        }
        public decimal SubTotal
        {
            get { return _subtotal; }
            set { _subtotal = value; }
        }
        public decimal Descuento
        {
            get { return _descuento; }
            set { _descuento = value; }
        }
        public decimal TotalImpuestosTraslados
        {
            get { return _totalImpTraslado; }
            set { _totalImpTraslado = value; }
        }
        public decimal TotalImpuestosRetenidos
        {
            get { return _totalImpRetenido; }
            set { _totalImpRetenido = value; }
        }
        public decimal TotalIvaTraslado
        {
            get { return _totalIvaTraslado; }
            set { _totalIvaTraslado = value; }
        }
        public decimal TotalIepsTraslado
        {
            get { return _totalIepsTraslado; }
            set { _totalIepsTraslado = value; }
        }
        public decimal TotalIvaRetenido
        {
            get { return _totalIvaRetenido; }
            set { _totalIvaRetenido = value; }
        }
        public decimal TotalIsrRetenido
        {
            get { return _totalIsrRetenido; }
            set { _totalIsrRetenido = value; }
        }
        public decimal Total
        {
            get { return _total; }
            set { _total = value; }
        }
        public string? Uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }
        public string? FormaPago
        {
            get { return _formaPago; }
            set { _formaPago = value; }
        }
        public string? Moneda
        {
            get { return _moneda; }
            set { _moneda = value; }
        }
        public decimal TipoCambio
        {
            get { return _tipoCambio; }
            set { _tipoCambio = value; }
        }
        public decimal TotalMxn
        {
            get { return _totalMxn; }
            set { _totalMxn = value; }
        }
        public string? Version
        {
            get { return _version; }
            set { _version = value; }
        }
        public string? UsoCfdi
        {
            get { return _usocfdi; }
            set { _usocfdi = value; }
        }
        public string? RegimenFiscal
        {
            get { return _regimenFiscal; }
            set { _regimenFiscal = value; }
        }
        public string? ResumenConceptos
        {
            get { return _resumenConceptos; }
            set { _resumenConceptos = value; }
        }
        public string? MetodoPago
        {
            get { return _metodoPago; }
            set { _metodoPago = value; }
        }
        public string? QrCadena
        {
            get { return _cadenaQr; }
            set { _cadenaQr = value; }
        }
        public byte[]? QrImagen
        {
            get { return _imagenQr; }
            set { _imagenQr = value; }
        }
        public string? CondicionesPago
        {
            get { return _condicionesPago; }
            set { _condicionesPago = value; }
        }

        public Comprobante? Comprobante33
        {
            get { return _cfdi; }
            set { _cfdi = value; }
        }

        public Cfdv32.Comprobante? Comprobante32
        {
            get { return _cfdi32; }
            set { _cfdi32 = value; }
        }

        public TimbreFiscalDigital? ComplementoTfd33
        {
            get { return _tfd; }
            set { _tfd = value; }
        }
        public Cfdv32.TimbreFiscalDigital? ComplementoTfd32
        {
            get { return _tfd32OLD; }
            set { _tfd32OLD = value; }
        }

        public Pagos? ComplementoPago
        {
            get { return _pagoRaw; }
            set { _pagoRaw = value; }
        }

        public List<Pagos>? ComplementosPagos
        {
            get { return _pagosRaw; }
            set { _pagosRaw = value; }
        }

        public Nomina? ComplementoNomina
        {
            get { return _nominaRaw; }
            set { _nominaRaw = value; }
        }
        public List<Nomina>? ComplementosNominasv12
        {
            get { return _nominasRaw; }
            set { _nominasRaw = value; }
        }
        public Nomina11? ComplementoNomina11
        {
            get { return _nomina11Raw; }
            set { _nomina11Raw = value; }
        }

        /// <summary>
        /// Unlike the other complements, LeerComplementos writes the carta porte objects straight
        /// into these properties on the worker, and _leerXml33 then copies them onto the result.
        /// </summary>
        public CartaPorte? ComplementoCartaPorte
        {
            get { return _cartaPorteRaw; }
            set { _cartaPorteRaw = value; }
        }
        public CartaPorte20? ComplementoCartaPorte20
        {
            get { return _cartaPorte20Raw; }
            set { _cartaPorte20Raw = value; }
        }

        public string? TfdCadenaOriginal
        {
            get { return _tfdCadenaOriginal; }
            set { _tfdCadenaOriginal = value; }
        }
        #endregion

        #region Inicio
        public LectorCfdi33()
        {
        }
        #endregion

        #region Metodos

        #region LeerXml

        /// <summary>
        /// Throws when the path is missing. Otherwise it loads the whole archive into memory,
        /// unpacks it with Descomprimir.UnZip and parses one XML entry through LeerXml(byte[]).
        /// </summary>
        public LectorCfdi33 LeerXmlEnZip(string rutaZip)
        {
            if (!(File.Exists(rutaZip)))
            {
                throw new Exception("No se encontro el archivo.");
            }

            byte[] zip1 = File.ReadAllBytes(rutaZip);
            Descomprimir dZip = new();
            List<FileModel> files = dZip.UnZip(zip1);            
            // Takes the first entry in UnZip's list whose lower-cased name contains ".xml". For
            // example, "Factura.XML" matches, and with two XML entries only the first listed one
            // is read.
            FileModel bFileXml = files.Where(c => c.FileName.ToLower().Contains(".xml")).FirstOrDefault();

            // Fails before any parsing when the archive has no matching entry.
            if (bFileXml == null)
            {
                throw new Exception("Archivo no contiene un archivo XML.");
            }            

            return LeerXml(bFileXml.FileBytes);
        }

        /// <summary>
        /// acepta rutas a archivos xml o zip
        /// </summary>
        public LectorCfdi33 LeerArchivo(string filePath)
        {
            if (!(File.Exists(filePath)))
            {
                throw new Exception("No se encontro el archivo.");
            }
            bool isZipFile = ZipFileUtilities.IsZipFile(filePath);
            if (isZipFile)
            {
                return LeerXmlEnZip(filePath);
            }
            else
            {
                return LeerXml(filePath);
            }
        }

        /// <summary>
        /// Lee un xml
        /// </summary>
        public LectorCfdi33 LeerXml(string rutaXml)
        {
            if (!(File.Exists(rutaXml)))
            {
                throw new Exception("No se encontro el archivo.");
            }

            return LeerXml(File.ReadAllBytes(rutaXml));
        }

        /// <summary>
        /// Lee un cfdi version 33
        /// </summary>
        /// <param name="xmlBytes">Contenido del xml</param>
        private LectorCfdi33 _leerXml33(byte[] xmlBytes)
        {
            // Deserialize reports failure through its return value and out exception. That
            // exception is rethrown unchanged here, and LeerXml(byte[]) then passes it to
            // CGlobal.EnvuelveException.
            if (!Comprobante.Deserialize(xmlBytes, out _comprobante, out Exception? ex))
            {
                throw ex;
            }

            LectorCfdi33 xml = new();

            // Missing attributes become empty strings, so these result properties are not null
            // even when the XML omits them.
            xml.Version = _comprobante.Version ?? string.Empty;
            xml.EmisorNombre = _comprobante.Emisor?.Nombre ?? string.Empty;
            
            xml.EmisorRfc = _comprobante.Emisor?.Rfc ?? string.Empty;

            xml.RegimenFiscal = _comprobante.Emisor?.RegimenFiscal ?? string.Empty;

            xml.ReceptorNombre = _comprobante.Receptor?.Nombre ?? string.Empty;

            xml.ReceptorRfc = _comprobante.Receptor?.Rfc ?? string.Empty;

            xml.UsoCfdi = _comprobante.Receptor?.UsoCFDI ?? string.Empty;

            xml.TipoComprobante = _comprobante.TipoDeComprobante ?? string.Empty;
            xml.Serie = _comprobante.Serie ?? string.Empty;
            xml.Folio = _comprobante.Folio ?? string.Empty;

            xml.FechaEmision = _comprobante.Fecha;
            xml.SubTotal = _comprobante.SubTotal;
            xml.Descuento = _comprobante.Descuento;

            // When the Impuestos node is absent, both totals become zero.
            xml.TotalImpuestosTraslados = _comprobante.Impuestos?.TotalImpuestosTrasladados ?? decimal.Zero;
            xml.TotalImpuestosRetenidos = _comprobante.Impuestos?.TotalImpuestosRetenidos ?? decimal.Zero;

            xml.Total = _comprobante.Total;

            xml.FormaPago = _comprobante.FormaPago ?? string.Empty;
            xml.Moneda = _comprobante.Moneda ?? string.Empty;
            xml.TipoCambio = _comprobante.TipoCambio;
            xml.MetodoPago = _comprobante.MetodoPago ?? string.Empty;

            xml.Comprobante33 = _comprobante;
            xml.CondicionesPago = _comprobante.CondicionesDePago ?? string.Empty;

            // Only the exact lowercase "xxx" skips conversion, and so does a non-positive
            // TipoCambio. Example: Total 1160 with TipoCambio 17.5 gives TotalMxn 20300; with
            // TipoCambio 0, TotalMxn stays 1160.
            if (!string.Equals(xml.Moneda, "xxx") && xml.TipoCambio > 0)
            {
                xml.TotalMxn = xml.Total * xml.TipoCambio;
            }
            else
            {
                xml.TotalMxn = xml.Total;
            }

            // No concept summary is built; the property is always empty on results from this
            // reader.
            xml.ResumenConceptos = string.Empty;


            // Per-concept taxes are summed with += into the new result, so they start from zero.
            // Code 001 feeds the ISR retention total and 002 the IVA totals. Code 003 feeds the
            // IEPS transfer total. Example: two concepts with IVA traslados of 16.00 and 8.00 give
            // TotalIvaTraslado 24.00.
            if (_comprobante.Conceptos != null)
            {
                foreach (ComprobanteConcepto concepto in _comprobante.Conceptos)
                {
                    if (concepto.Impuestos != null)
                    {
                        if (concepto.Impuestos.Retenciones != null)
                        {
                            xml.TotalIsrRetenido += concepto.Impuestos.Retenciones.Where(c => c.Impuesto == "001").Sum(cn => cn.Importe);
                            xml.TotalIvaRetenido += concepto.Impuestos.Retenciones.Where(c => c.Impuesto == "002").Sum(cn => cn.Importe);
                        }
                        if (concepto.Impuestos.Traslados != null)
                        {
                            xml.TotalIvaTraslado += concepto.Impuestos.Traslados.Where(c => c.Impuesto == "002").Sum(cn => cn.Importe);
                            xml.TotalIepsTraslado += concepto.Impuestos.Traslados.Where(c => c.Impuesto == "003").Sum(cn => cn.Importe);
                        }
                    }
                }
            }

            // Must run after Deserialize, since it reads this._comprobante. It fills the worker's
            // _tfd33, _pago, _pagos, _nomina, _nominas and carta porte properties.
            LeerComplementos();
            {
                // The braced block above is a plain scope and always runs. Without a
                // tfd:TimbreFiscalDigital, Uuid, XmlFileName, TfdCadenaOriginal, QrCadena and
                // QrImagen stay null.
                if (_tfd33 != null)
                {
                    xml.Uuid = _tfd33.UUID;

                    // The file name is derived from the stamp, e.g. UUID "X" gives "X.xml",
                    // whatever the source file was called.
                    xml.XmlFileName = _tfd33.UUID + ".xml";

                    xml.ComplementoTfd33 = _tfd33;

                    // GenerarCadenaTimbreFiscal11 builds the stamp's original string, which is
                    // read back from co.Cadena.
                    CadenaOriginal.CadenaOriginal co = new CadenaOriginal.CadenaOriginal();
                    co.GenerarCadenaTimbreFiscal11(_tfd33);
                    xml.TfdCadenaOriginal = co.Cadena;

                    GeneradorCbb cbb = new GeneradorCbb();

                    // The QR string is built from the upper-cased UUID, both RFCs, the Total and
                    // the comprobante Sello. ObtenerCbbBytes then turns that string into the bytes
                    // kept in QrImagen.
                    xml.QrCadena = cbb.GenerarCadenaQrCfdi33(_tfd33.UUID.ToUpper(),
                        _comprobante.Emisor?.Rfc, _comprobante.Receptor?.Rfc, _comprobante.Total, _comprobante.Sello);
                    xml.QrImagen = cbb.ObtenerCbbBytes(xml.QrCadena);
                }
                // Pagos are copied only when at least one was found. ComplementosPagos then holds
                // every one, and ComplementoPago is its last item.
                if (_pago != null)
                {
                    xml.ComplementoPago = _pago;
                    xml.ComplementosPagos = _pagos;
                }
                // A nomina complement forces TipoComprobante to "N", overriding the value read
                // from the XML.
                if (_nomina != null)
                {
                    xml.TipoComprobante = "N";
                    xml.ComplementoNomina = _nomina;
                    xml.ComplementosNominasv12 = _nominas;
                }
                if (_nomina11 != null)
                {
                    xml.TipoComprobante = "N";
                    xml.ComplementoNomina11 = _nomina11;
                }
                // This reads the worker's own properties, which LeerComplementos set, and copies
                // them to the result.
                if (ComplementoCartaPorte != null)
                {
                    xml.ComplementoCartaPorte = ComplementoCartaPorte;
                }
                if (ComplementoCartaPorte20 != null)
                {
                    xml.ComplementoCartaPorte20 = ComplementoCartaPorte20;
                }

                return xml;
            }
        }

        /// <summary>
        /// Mirrors the 3.3 reader using the lowercase 3.2 attribute names. It reads no Pagos or
        /// carta porte complements, and UsoCfdi stays empty because this format carries no such
        /// attribute.
        /// </summary>
        private LectorCfdi33 _leerXml32(byte[] xmlBytes)
        {
            if (!Cfdv32.Comprobante.Deserialize(xmlBytes, out _comprobante32, out Exception? ex))
            {
                throw ex;
            }

            LectorCfdi33 xml = new();

            xml.Version = _comprobante32.version ?? string.Empty; ;

            xml.EmisorNombre = _comprobante32.Emisor?.nombre ?? string.Empty;           
            xml.EmisorRfc = _comprobante32.Emisor?.rfc ?? string.Empty;
            // Only the first listed regime is kept; with none, the result is an empty string.
            xml.RegimenFiscal = _comprobante32.Emisor?.RegimenFiscal?.FirstOrDefault()?.Regimen ?? string.Empty;

            xml.ReceptorNombre = _comprobante32.Receptor?.nombre ?? string.Empty;
            xml.ReceptorRfc = _comprobante32.Receptor?.rfc ?? string.Empty;

            xml.UsoCfdi = string.Empty;

            xml.TipoComprobante = _comprobante32.tipoDeComprobante.ToString() ?? string.Empty;
            xml.Serie = _comprobante32.serie ?? string.Empty;
            xml.Folio = _comprobante32.folio ?? string.Empty;

            xml.FechaEmision = _comprobante32.fecha;
            xml.SubTotal = _comprobante32.subTotal;
            xml.Descuento = _comprobante32.descuento;

            xml.TotalImpuestosTraslados = _comprobante32.Impuestos?.totalImpuestosTrasladados ?? decimal.Zero;
            xml.TotalImpuestosRetenidos = _comprobante32.Impuestos?.totalImpuestosRetenidos ?? decimal.Zero;

            xml.Total = _comprobante32.total;

            xml.FormaPago = _comprobante32.formaDePago ?? string.Empty;
            xml.Moneda = _comprobante32.Moneda ?? string.Empty;
            // The parse result is ignored, so a missing or unparsable TipoCambio leaves tipoCambio
            // at zero. For example, "18.50" yields 18.50, while an absent value yields 0 and
            // TotalMxn falls back to Total.
            decimal.TryParse(_comprobante32.TipoCambio, out decimal tipoCambio);
            xml.TipoCambio = tipoCambio;
            xml.MetodoPago = _comprobante32.metodoDePago ?? string.Empty;

            xml.Comprobante32 = _comprobante32;

            if (!string.Equals(xml.Moneda, "xxx") && xml.TipoCambio > 0)
            {
                xml.TotalMxn = xml.Total * xml.TipoCambio;
            }
            else
            {
                xml.TotalMxn = xml.Total;
            }

            xml.ResumenConceptos = string.Empty;
            // Unlike 3.3, these totals come from the comprobante-level Impuestos node. They are
            // assigned rather than summed, and each tax is matched by its lower-cased name, e.g.
            // "IVA" becomes "iva".
            if (_comprobante32.Impuestos != null)
            {
                if (_comprobante32.Impuestos.Retenciones != null)
                {
                    xml.TotalIsrRetenido = _comprobante32.Impuestos.Retenciones.Where(c => c.impuesto.ToString().ToLower() == "isr").Sum(cn => cn.importe);
                    xml.TotalIvaRetenido = _comprobante32.Impuestos.Retenciones.Where(c => c.impuesto.ToString().ToLower() == "iva").Sum(cn => cn.importe);
                }
                if (_comprobante32.Impuestos.Traslados != null)
                {
                    xml.TotalIvaTraslado = _comprobante32.Impuestos.Traslados.Where(c => c.impuesto.ToString().ToLower() == "iva").Sum(cn => cn.importe);
                    xml.TotalIepsTraslado = _comprobante32.Impuestos.Traslados.Where(c => c.impuesto.ToString().ToLower() == "ieps").Sum(cn => cn.importe);
                }
            }


            // Must follow Deserialize, since it reads this._comprobante32; it fills _tfd32,
            // _implocal, _comercioExterior, _nomina and _nomina11 on this worker.
            LeerComplementos32();

            // The 3.2 stamp uses GenerarCadenaTimbreFiscal10 for the original string. Its QR
            // string comes from GenerarCadenaCbb with total, both RFCs and the upper-cased UUID,
            // and no Sello.
            if (_tfd32 != null)
            {
                xml.Uuid = _tfd32.UUID;
                xml.XmlFileName = _tfd32.UUID + ".xml";
                xml.ComplementoTfd32 = _tfd32;

                CadenaOriginal.CadenaOriginal co = new CadenaOriginal.CadenaOriginal();
                co.GenerarCadenaTimbreFiscal10(_tfd32);
                xml.TfdCadenaOriginal = co.Cadena;

                GeneradorCbb cbb = new GeneradorCbb();
                xml.QrCadena = cbb.GenerarCadenaCbb(_comprobante32.total,
                    _comprobante32.Emisor?.rfc,
                    _comprobante32.Receptor?.rfc,
                    _tfd32.UUID.ToUpper());
                xml.QrImagen = cbb.ObtenerCbbBytes(xml.QrCadena);
            }
            // Either nomina version forces TipoComprobante to "N". ComplementosNominasv12 stays
            // null on this path because the 3.2 scan keeps only one Nomina.
            if (_nomina11 != null)
            {
                xml.TipoComprobante = "N";
                xml.ComplementoNomina11 = _nomina11;
            }
            if (_nomina != null)
            {
                xml.TipoComprobante = "N";
                xml.ComplementoNomina = _nomina;
            }

            return xml;
        }

        /// <summary>
        /// Lee un archivo Xml
        /// </summary>
        public LectorCfdi33 LeerXml(byte[] xmlFile)
        {
            try
            {
                // A null argument is rejected inside the try, so it also goes through the
                // exception wrapper.
                if (xmlFile == null)
                {
                    throw new Exception("El pArchivo no puedo ser null.");
                }

                XmlDocument xmlDoc = new();
                // With no resolver, loading does not fetch external resources such as DTDs
                // referenced by the document.
                xmlDoc.XmlResolver = null;

                MemoryStream fobjstmMemoryStream = new(xmlFile);
                fobjstmMemoryStream.Seek(0, SeekOrigin.Begin);
                xmlDoc.Load(fobjstmMemoryStream);

                // The whole document is parsed here only to inspect the root element's attributes;
                // the chosen reader deserializes the same bytes again.
                var attr = xmlDoc.DocumentElement?.Attributes;

                if (attr != null)
                {
                    // The attribute lookup is case-sensitive. A root with capital "Version" goes
                    // to the 3.3 reader, and one with only lowercase "version" falls to the 3.2
                    // reader.
                    var version = attr["Version"];

                    if (version != null)
                    {
                        // A fresh worker per call ensures that complement fields such as _tfd33 or
                        // _pagos never carry over from an earlier read.
                        return new LectorCfdi33()._leerXml33(xmlFile);
                    }
                    else
                    {
                        return new LectorCfdi33()._leerXml32(xmlFile);
                    }
                }
                else
                {
                    throw new Exception("No el Comprobante no tiene atributos para leer.");
                }
            }
            catch (Exception ex)
            {
                throw CGlobal.EnvuelveException(ex);
            }
        }
        /// <summary>
        /// Lee un complemento de CFDI 3.3
        /// </summary>
        private void LeerComplementos()
        {
            if (_comprobante.Complemento != null)
            {
                foreach (ComprobanteComplemento elemento in _comprobante.Complemento)
                {
                    // Each Complemento is expected to carry its Any element array; the loop
                    // dereferences it without a check.
                    foreach (XmlElement anyElement in elemento.Any!)
                    {
                        if (string.Equals(anyElement.Name, "tfd:TimbreFiscalDigital", StringComparison.InvariantCultureIgnoreCase))
                        {
                            _tfd33 = TimbreFiscalDigital.Deserialize(anyElement.OuterXml);
                        }
                        else if (string.Equals(anyElement.Name, "pago10:Pagos", StringComparison.InvariantCultureIgnoreCase))
                        {
                            _pago = Pagos.Deserialize(anyElement.OuterXml);
                            _pagos ??= new List<Pagos>();

                            _pagos.Add(_pago);
                        }
                        else if (string.Equals(anyElement.Name, "implocal:ImpuestosLocales", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Local taxes and foreign-trade complements are deserialized into
                            // worker fields; nothing in _leerXml33 copies them to the result.
                            _implocal = ImpuestosLocales.Deserialize(anyElement.OuterXml); 
                        }
                        else if (string.Equals(anyElement.Name, "cce11:ComercioExterior", StringComparison.InvariantCultureIgnoreCase))
                        {
                            _comercioExterior = ComercioExterior.Deserialize(anyElement.OuterXml);
                        }
                        else if (string.Equals(anyElement.Name, "nomina12:Nomina", StringComparison.InvariantCultureIgnoreCase))
                        {
                            _nomina = Nomina.Deserialize(anyElement.OuterXml);
                            _nominas ??= new List<Nomina>();
                            _nominas.Add(_nomina);
                        }

                        else if (string.Equals(anyElement.Name, "cartaporte:CartaPorte", StringComparison.InvariantCultureIgnoreCase))
                        {
                            ComplementoCartaPorte = CartaPorte.Deserialize(anyElement.OuterXml);
                        }
                        else if (string.Equals(anyElement.Name, "cartaporte20:CartaPorte", StringComparison.InvariantCultureIgnoreCase))
                        {
                            ComplementoCartaPorte20 = CartaPorte20.Deserialize(anyElement.OuterXml);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Lee un complemento de CFDI 3.2
        /// </summary>
        private void LeerComplementos32()
        {
            if (_comprobante32.Complemento != null)
            {
                // The element array is dereferenced directly, so a Complemento node is expected to
                // contain its Any elements.
                foreach (XmlElement? anyElement in _comprobante32.Complemento.Any!)
                {
                    if (string.Equals(anyElement.Name, "tfd:TimbreFiscalDigital"))
                    {
                        _tfd32 = Cfdv32.TimbreFiscalDigital.Deserialize(anyElement.OuterXml);
                    }
                    else if (string.Equals(anyElement.Name, "implocal:ImpuestosLocales"))
                    {
                        _implocal = ImpuestosLocales.Deserialize(anyElement.OuterXml);
                    }
                    else if (string.Equals(anyElement.Name, "cce11:ComercioExterior"))
                    {
                        _comercioExterior = ComercioExterior.Deserialize(anyElement.OuterXml);
                    }
                    else if (string.Equals(anyElement.Name, "nomina12:Nomina"))
                    {
                        _nomina = Nomina.Deserialize(anyElement.OuterXml);
                    }
                    else if (string.Equals(anyElement.Name, "nomina11:Nomina"))
                    {
                        _nomina11 = Nomina11.Deserialize(anyElement.OuterXml);
                    }
                }
            }
        }
        #endregion
        #endregion
    }
}
