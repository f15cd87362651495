/*
 * Reads a CFDI XML document, given as a file path or as bytes, and flattens it into a LectorCfdi
 * whose properties hold issuer, receiver, totals, per-tax sums, stamp data and parsed complements.
 * The public LeerXml reads the Version attribute of the root element and passes the bytes to the
 * 3.2, 3.3 or 4.0 reader on a fresh instance. That reader deserializes the comprobante into its
 * own private field and builds a second LectorCfdi as the result, summing tax amounts along the
 * way. It then calls the matching Complemento method, which scans the complement elements into the
 * working instance's fields. Finally it copies the stamp, payment, payroll and carta porte data
 * onto the result and derives the stamp's original string and QR code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using FenlaTix.Complementos.Comprobante.CartaPorte.V2;
using FenlaTix.Complementos.Comprobante.ComercioExterior11;
using FenlaTix.Complementos.Comprobante.ImpLocal;
using FenlaTix.Complementos.Comprobante.Nomina;
using FenlaTix.Complementos.Comprobante.Pagos10;

namespace FenlaTix.Utilerias.Lector
{
    /// <summary>
    /// Serves both as the reading engine and as the result record. The instance doing the read
    /// keeps deserialized parts in the private fields below, while the instance it returns carries
    /// the values through the public properties.
    /// </summary>
    public class LectorCfdi
    {
        #region CFDI 32

        /// <summary>
        /// Working copy of the deserialized 3.2 comprobante. LeerXml32 fills it and
        /// ComplementoCfdi32 reads it, so it must be set before that call.
        /// </summary>
        private Cfdv32.Comprobante _cfdi32;

        #endregion

        #region CFDI 33

        /// <summary>
        /// Working copy of the 3.3 comprobante; it is filled by LeerXml33 before ComplementoCfdi33
        /// reads its Complemento nodes.
        /// </summary>
        private Cfdv33.Comprobante _cfdi33;

        #endregion

        #region CFDI 40

        /// <summary>
        /// Working copy of the 4.0 comprobante; it is filled by LeerXml40 before ComplementoCfdi40
        /// reads its Complemento node.
        /// </summary>
        private CfdV40.Comprobante _cfdi40;

        #endregion

        #region Complementos

        /// <summary>
        /// Stamp read from the complement by ComplementoCfdi32. It stays null when the file carries
        /// none, and LeerXml32 then leaves Uuid, XmlFileName, FechaTimbrado, TfdCadenaOriginal and
        /// the QR values unset.
        /// </summary>
        private Cfdv32.TimbreFiscalDigital _cfdi32Complemento;

        private Cfdv33.TimbreFiscalDigital _cfdi33Complemento;

        private CfdV40.TimbreFiscalDigital _cfdi40Complemento;

        /// <summary>
        /// Payment 2.0 complement, filled only by ComplementoCfdi40 and copied to ComplementoPago20
        /// whether or not one was found.
        /// </summary>
        private Complementos.Comprobante.Pagos20.Pagos _cfdi40ComplementoPago;

        /// <summary>
        /// Holds the last pago10 element seen, while the list on the next line keeps every one in
        /// document order. The 3.3 and 4.0 scans fill both; the 3.2 scan does not touch them.
        /// </summary>
        private Pagos _cfdi33ComplementoPago;
        private List<FenlaTix.Complementos.Comprobante.Pagos10.Pagos> _cfdi33ComplementosPagos;

        /// <summary>
        /// Set by each of the three complement scans when an implocal:ImpuestosLocales element is
        /// present; a later element replaces an earlier one.
        /// </summary>
        private ImpuestosLocales _cfdi33ComplementoImpLocal;

        /// <summary>
        /// Set by each of the three complement scans for a cce11:ComercioExterior element; the last
        /// one seen is kept.
        /// </summary>
        private ComercioExterior _cfdi33ComplementoComercioExterior;

        /// <summary>
        /// Holds the last nomina12 element seen; its presence makes each reader force
        /// TipoComprobante to "N". The list beside it is filled by the 3.3 and 4.0 scans only.
        /// </summary>
        private Nomina _cfdi33ComplementoNomina;
        private List<Nomina> _cfdi33ComplementosNominas;

        #endregion

        #region Atributos

        /// <summary>
        /// Backing fields for the public properties. On a returned instance one of the version
        /// readers fills them; on the working instance they stay at their defaults.
        /// </summary>
        private string _xmlFileName;
        private string _emisorRfc;
        private string _emisorNombre;
        private string _receptorRfc;
        private string _receptorNombre;
        private string _tipoComprobante;
        private string _serie;
        private string _folio;
        private DateTime _fechaEmision;
        private DateTime _fechaTimbrado;
        private decimal _subTotal;
        private decimal _descuento;
        private decimal _totalImpuestosTraslados;
        private decimal _totalImpuestosRetenidos;
        private decimal _totalIvaTraslado;
        private decimal _totalIepsTraslado;
        private decimal _totalIvaRetenido;
        private decimal _totalIsrRetenido;
        private decimal _total;
        private string _uuid;
        private string _formaPago;
        private string _moneda;
        private decimal _tipoCambio;
        private decimal _totalMxn;
        private string _version;
        private string _usoCfdi;
        private string _regimenFiscal;
        private string _resumenConceptos;
        private string _metodoPago;
        private string _qrCadena;
        private byte[] _qrImagen;
        private string _condicionesPago;

        /// <summary>
        /// Holds the deserialized comprobante of the version that was read. Each reader sets
        /// exactly one of these three on the result, so the non-null one shows which version the
        /// file had.
        /// </summary>
        private Cfdv33.Comprobante _comprobante33;
        private Cfdv32.Comprobante _comprobante32;
        private CfdV40.Comprobante _comprobante40;

        /// <summary>
        /// Each reader sets only the stamp of its own version, and only when the complement
        /// contained one.
        /// </summary>
        private Cfdv33.TimbreFiscalDigital _complementoTfd33;
        private Cfdv32.TimbreFiscalDigital _complementoTfd32;
        private CfdV40.TimbreFiscalDigital _complementoTfd40;

        private Pagos _complementoPago;
        private List<FenlaTix.Complementos.Comprobante.Pagos10.Pagos> _complementosPagos;

        private Nomina _complementoNomina;
        private List<Nomina> _complementosNominasv12;

        private Complementos.Comprobante.CartaPorte.V2.CartaPorte _complementoCartaPorte20;

        /// <summary>
        /// Original string of the stamp, produced by CadenaOriginalGenerador from the deserialized
        /// stamp.
        /// </summary>
        private string _tfdCadenaOriginal;

        #endregion

        #region Métodos internos


        /// <summary>
        /// Lee un XML en version 4.0 y devuelve un nuevo lector con sus valores.
        /// </summary>
        private LectorCfdi LeerXml40(byte[] xmlFile)
        {
            // Deserialize reports failure through its out exception instead of throwing, and that
            // exception is rethrown here so LeerXml can wrap it. It also stores the comprobante in
            // _cfdi40, which ComplementoCfdi40 reads later.
            if (!CfdV40.Comprobante.Deserialize(xmlFile, out _cfdi40, out Exception exception))
                throw exception;

            // The result is a separate instance; this one only holds working state, so the
            // complement fields gathered below must be copied over explicitly.
            LectorCfdi documento = new LectorCfdi();
            // Missing text attributes and a missing Emisor or Receptor become empty strings, and
            // missing Impuestos totals become 0, so callers do not see null for these values.
            documento.Version = _cfdi40.Version ?? string.Empty;
            documento.EmisorNombre = _cfdi40.Emisor?.Nombre ?? string.Empty;
            documento.EmisorRfc = _cfdi40.Emisor?.Rfc ?? string.Empty;
            documento.RegimenFiscal = _cfdi40.Emisor?.RegimenFiscal ?? string.Empty;
            documento.ReceptorNombre = _cfdi40.Receptor?.Nombre ?? string.Empty;
            documento.ReceptorRfc = _cfdi40.Receptor?.Rfc ?? string.Empty;
            documento.UsoCfdi = _cfdi40.Receptor?.UsoCFDI ?? string.Empty;
            documento.TipoComprobante = _cfdi40.TipoDeComprobante ?? string.Empty;
            documento.Serie = _cfdi40.Serie ?? string.Empty;
            documento.Folio = _cfdi40.Folio ?? string.Empty;
            documento.FechaEmision = _cfdi40.Fecha;
            documento.SubTotal = _cfdi40.SubTotal;
            documento.Descuento = _cfdi40.Descuento;
            documento.TotalImpuestosTraslados = _cfdi40.Impuestos?.TotalImpuestosTrasladados ?? 0;
            documento.TotalImpuestosRetenidos = _cfdi40.Impuestos?.TotalImpuestosRetenidos ?? 0;
            documento.Total = _cfdi40.Total;
            documento.FormaPago = _cfdi40.FormaPago ?? string.Empty;
            documento.Moneda = _cfdi40.Moneda ?? string.Empty;
            documento.TipoCambio = _cfdi40.TipoCambio;
            documento.MetodoPago = _cfdi40.MetodoPago ?? string.Empty;
            documento.Comprobante40 = _cfdi40;
            documento.CondicionesPago = _cfdi40.CondicionesDePago ?? string.Empty;

            // Converts to pesos when Moneda is not "XXX" and TipoCambio is positive. For example,
            // Total 100 with TipoCambio 17.5 gives TotalMxn 1750, while Moneda "XXX" or TipoCambio
            // 0 copies Total unchanged.
            if (!string.Equals(documento.Moneda, "XXX") && documento.TipoCambio > 0)
                documento.TotalMxn = documento.Total * documento.TipoCambio;
            else
                documento.TotalMxn = documento.Total;

            // The readers always leave ResumenConceptos empty.
            documento.ResumenConceptos = string.Empty;

            // Per-concept taxes are added with += so amounts accumulate over all concepts. Codes
            // 001, 002 and 003 go to the ISR, IVA and IEPS totals, and any other code is ignored.
            // Example: two concepts, each with an 002 traslado of 16 and one of them also with a
            // 003 traslado of 8, give TotalIvaTraslado 32 and TotalIepsTraslado 8.
            if (_cfdi40.Conceptos != null)
            {
                foreach (var concepto in _cfdi40.Conceptos)
                {
                    if (concepto.Impuestos != null)
                    {
                        // Retentions coded 002 go to TotalIvaRetenido and 001 to TotalIsrRetenido;
                        // a concept without Retenciones adds nothing.
                        if (concepto.Impuestos.Retenciones != null)
                        {
                            documento.TotalIsrRetenido +=
                                concepto.Impuestos.Retenciones.Where(x => string.Equals(x.Impuesto, "001"))
                                    .Sum(x => x.Importe);
                            documento.TotalIvaRetenido +=
                                concepto.Impuestos.Retenciones.Where(x => string.Equals(x.Impuesto, "002"))
                                    .Sum(x => x.Importe);
                        }

                        if (concepto.Impuestos.Traslados != null)
                        {
                            documento.TotalIvaTraslado +=
                                concepto.Impuestos.Traslados.Where(x => string.Equals(x.Impuesto, "002"))
                                    .Sum(x => x.Importe);
                            documento.TotalIepsTraslado +=
                                concepto.Impuestos.Traslados.Where(x => string.Equals(x.Impuesto, "003"))
                                    .Sum(x => x.Importe);
                        }
                    }
                }
            }

            // Must run after deserialization because it reads _cfdi40.Complemento, and before the
            // checks below because it fills the stamp, payment, payroll and carta porte fields
            // they test.
            ComplementoCfdi40();
            if (_cfdi40Complemento != null)
            {
                // Uuid, XmlFileName, FechaTimbrado, TfdCadenaOriginal and the QR values are set
                // only inside this block, so a file without a stamp leaves them null or at their
                // defaults.
                documento.Uuid = _cfdi40Complemento.UUID;
                documento.XmlFileName = _cfdi40Complemento.UUID + ".xml";
                documento.ComplementoTfd40 = _cfdi40Complemento;
                documento.FechaTimbrado = _cfdi40Complemento.FechaTimbrado;
                CadenaOriginalGenerador cadenaOrigen =
                    CadenaOriginalGenerador.GenerarCadenaTimbreFiscal(_cfdi40Complemento);
                documento.TfdCadenaOriginal = cadenaOrigen.CadenaOriginal;
                //Genera el código QR
                QrCodeGenerador qrCode = QrCodeGenerador.GenerarQr(_cfdi40Complemento.UUID.ToUpper(), _cfdi40.Emisor?.Rfc, _cfdi40.Receptor?.Rfc, _cfdi40.Total, _cfdi40.Sello);
                // The QR is built from the upper-cased UUID, the two RFCs, Total and the
                // comprobante's Sello.
                documento.QrCadena = qrCode.CadenaQr;
                documento.QrImagen = qrCode.QrImage;
            }

            // pago10 data found in a 4.0 file is kept in the same 3.3-named fields and passed on
            // as ComplementoPago and ComplementosPagos.
            if (_cfdi33ComplementoPago != null)
            {
                documento.ComplementoPago = _cfdi33ComplementoPago;
                documento.ComplementosPagos = _cfdi33ComplementosPagos;
            }
            // Copied unconditionally, so ComplementoPago20 is null when the file has no pago20
            // element.
            documento.ComplementoPago20 = _cfdi40ComplementoPago;

            // A payroll complement overrides the TipoDeComprobante attribute with "N" and passes
            // on both the last payroll element and the full list.
            if (_cfdi33ComplementoNomina != null)
            {
                documento.TipoComprobante = "N";
                documento.ComplementoNomina = _cfdi33ComplementoNomina;
                documento.ComplementosNominasv12 = _cfdi33ComplementosNominas;
            }

            // Reads the working instance's property, which ComplementoCfdi40 set, and moves the
            // value onto the result.
            if (ComplementoCartaPorte20 != null)
            {
                documento.ComplementoCartaPorte20 = ComplementoCartaPorte20;
            }

            return documento;
        }

        /// <summary>
        /// Lee un XML en version 3.3 y devuelve un nuevo lector con sus valores.
        /// </summary>
        private LectorCfdi LeerXml33(byte[] xmlFile)
        {
            // Follows the same flow as LeerXml40 against the 3.3 model; a failed deserialization
            // rethrows the reported exception, and success leaves the comprobante in _cfdi33.
            if (!Cfdv33.Comprobante.Deserialize(xmlFile, out _cfdi33, out Exception exception))
                throw exception;

            LectorCfdi documento = new LectorCfdi();
            documento.Version = _cfdi33.Version ?? string.Empty;
            documento.EmisorNombre = _cfdi33.Emisor?.Nombre ?? string.Empty;
            documento.EmisorRfc = _cfdi33.Emisor?.Rfc ?? string.Empty;
            documento.RegimenFiscal = _cfdi33.Emisor?.RegimenFiscal ?? string.Empty;
            documento.ReceptorNombre = _cfdi33.Receptor?.Nombre ?? string.Empty;
            documento.ReceptorRfc = _cfdi33.Receptor?.Rfc ?? string.Empty;
            documento.UsoCfdi = _cfdi33.Receptor?.UsoCFDI ?? string.Empty;
            documento.TipoComprobante = _cfdi33.TipoDeComprobante ?? string.Empty;
            documento.Serie = _cfdi33.Serie ?? string.Empty;
            documento.Folio = _cfdi33.Folio ?? string.Empty;
            documento.FechaEmision = _cfdi33.Fecha;
            documento.SubTotal = _cfdi33.SubTotal;
            documento.Descuento = _cfdi33.Descuento;
            documento.TotalImpuestosTraslados = _cfdi33.Impuestos?.TotalImpuestosTrasladados ?? 0;
            documento.TotalImpuestosRetenidos = _cfdi33.Impuestos?.TotalImpuestosRetenidos ?? 0;
            documento.Total = _cfdi33.Total;
            documento.FormaPago = _cfdi33.FormaPago ?? string.Empty;
            documento.Moneda = _cfdi33.Moneda ?? string.Empty;
            documento.TipoCambio = _cfdi33.TipoCambio;
            documento.MetodoPago = _cfdi33.MetodoPago ?? string.Empty;
            documento.Comprobante33 = _cfdi33;
            documento.CondicionesPago = _cfdi33.CondicionesDePago ?? string.Empty;

            // Same conversion rule as the 4.0 reader: the total is multiplied by TipoCambio only
            // when Moneda is not "XXX" and TipoCambio is above zero.
            if (!string.Equals(documento.Moneda, "XXX") && documento.TipoCambio > 0)
                documento.TotalMxn = documento.Total * documento.TipoCambio;
            else
                documento.TotalMxn = documento.Total;

            documento.ResumenConceptos = string.Empty;

            // Concept-level taxes accumulate by code exactly as in the 4.0 reader, skipping
            // concepts with no Impuestos.
            if (_cfdi33.Conceptos != null)
            {
                foreach (var concepto in _cfdi33.Conceptos)
                {
                    if (concepto.Impuestos != null)
                    {
                        if (concepto.Impuestos.Retenciones != null)
                        {
                            documento.TotalIsrRetenido +=
                                concepto.Impuestos.Retenciones.Where(x => string.Equals(x.Impuesto, "001"))
                                    .Sum(x => x.Importe);
                            documento.TotalIvaRetenido +=
                                concepto.Impuestos.Retenciones.Where(x => string.Equals(x.Impuesto, "002"))
                                    .Sum(x => x.Importe);
                        }

                        if (concepto.Impuestos.Traslados != null)
                        {
                            documento.TotalIvaTraslado +=
                                concepto.Impuestos.Traslados.Where(x => string.Equals(x.Impuesto, "002"))
                                    .Sum(x => x.Importe);
                            documento.TotalIepsTraslado +=
                                concepto.Impuestos.Traslados.Where(x => string.Equals(x.Impuesto, "003"))
                                    .Sum(x => x.Importe);
                        }
                    }
                }
            }

            // ComplementoCfdi33 walks every Complemento node, because the 3.3 model holds them as
            // a collection.
            ComplementoCfdi33();
            if (_cfdi33Complemento != null)
            {
                documento.Uuid = _cfdi33Complemento.UUID;
                documento.XmlFileName = _cfdi33Complemento.UUID + ".xml";
                documento.ComplementoTfd33 = _cfdi33Complemento;
                documento.FechaTimbrado = _cfdi33Complemento.FechaTimbrado;
                CadenaOriginalGenerador cadenaOrigen =
                    CadenaOriginalGenerador.GenerarCadenaTimbreFiscal(_cfdi33Complemento);
                documento.TfdCadenaOriginal = cadenaOrigen.CadenaOriginal;
                //Genera el código QR
                QrCodeGenerador qrCode = QrCodeGenerador.GenerarQr(_cfdi33Complemento.UUID.ToUpper(), _cfdi33.Emisor?.Rfc, _cfdi33.Receptor?.Rfc, _cfdi33.Total, _cfdi33.Sello);
                // When QR generation fails, QrImagen stays null and QrCadena carries the
                // generator's ErrorMessages instead of a QR string.
                if (qrCode.Success)
                {
                    documento.QrCadena = qrCode.CadenaQr;
                    documento.QrImagen = qrCode.QrImage;
                }
                else
                {
                    documento.QrCadena = qrCode.ErrorMessages;
                }
            }           

            // Payment data is copied only when at least one pago10 element was found; otherwise
            // both payment properties stay null.
            if (_cfdi33ComplementoPago != null)
            {
                documento.ComplementoPago = _cfdi33ComplementoPago;
                documento.ComplementosPagos = _cfdi33ComplementosPagos;
            }

            // As in the 4.0 reader, a payroll complement forces TipoComprobante to "N".
            if (_cfdi33ComplementoNomina != null)
            {
                documento.TipoComprobante = "N";
                documento.ComplementoNomina = _cfdi33ComplementoNomina;
                documento.ComplementosNominasv12 = _cfdi33ComplementosNominas;
            }

            if (ComplementoCartaPorte20 != null)
            {
                documento.ComplementoCartaPorte20 = ComplementoCartaPorte20;
            }

            return documento;
        }

        /// <summary>
        /// Lee un XML en version 3.2 y devuelve un nuevo lector con sus valores.
        /// </summary>
        private LectorCfdi LeerXml32(byte[] xmlFile)
        {
            // The 3.2 model exposes lower-case member names and stores the comprobante in _cfdi32
            // for ComplementoCfdi32.
            if (!Cfdv32.Comprobante.Deserialize(xmlFile, out _cfdi32, out Exception exception))
                throw exception;

            LectorCfdi documento = new LectorCfdi();
            documento.Version = _cfdi32.version ?? string.Empty;
            documento.EmisorNombre = _cfdi32.Emisor?.nombre ?? string.Empty;
            documento.EmisorRfc = _cfdi32.Emisor?.rfc ?? string.Empty;
            documento.RegimenFiscal = _cfdi32.Emisor?.RegimenFiscal.RemoveAllEmptySpace()?.Regimen ?? string.Empty;
            documento.ReceptorNombre = _cfdi32.Receptor?.nombre ?? string.Empty;
            documento.ReceptorRfc = _cfdi32.Receptor?.rfc ?? string.Empty;
            // The 3.2 model has no UsoCFDI, so this property is always empty for these files.
            documento.UsoCfdi = string.Empty;
            documento.TipoComprobante = _cfdi32.tipoDeComprobante.ToString() ?? string.Empty;
            documento.Serie = _cfdi32.serie ?? string.Empty;
            documento.Folio = _cfdi32.folio ?? string.Empty;
            documento.FechaEmision = _cfdi32.fecha;
            documento.SubTotal = _cfdi32.subTotal;
            documento.Descuento = _cfdi32.descuento;
            documento.TotalImpuestosTraslados = _cfdi32.Impuestos?.totalImpuestosTrasladados ?? 0;
            documento.TotalImpuestosRetenidos = _cfdi32.Impuestos?.totalImpuestosRetenidos ?? 0;
            documento.Total = _cfdi32.total;
            documento.FormaPago = _cfdi32.formaDePago ?? string.Empty;
            documento.Moneda = _cfdi32.Moneda ?? string.Empty;
            // TipoCambio is text in the 3.2 model. TryParse uses the current culture and leaves 0
            // when the value is missing or cannot be parsed, which sends the total through
            // unconverted below.
            decimal.TryParse(_cfdi32.TipoCambio, out decimal tc);
            documento.TipoCambio = tc;
            documento.MetodoPago = _cfdi32.metodoDePago ?? string.Empty;
            documento.Comprobante32 = _cfdi32;

            // The outcome matches the other readers: Total is multiplied by TipoCambio only when
            // Moneda is not "XXX" and TipoCambio is positive; every other case copies Total.
            if (!string.Equals(documento.Moneda, "XXX") || !string.Equals(documento.Moneda, "XXX"))
                if (documento.TipoCambio > 0)
                    documento.TotalMxn = documento.Total * documento.TipoCambio;
                else
                    documento.TotalMxn = documento.Total;
            else
                documento.TotalMxn = documento.Total;

            documento.ResumenConceptos = string.Empty;

            // Taxes come from the comprobante-level Impuestos and are matched by the names ISR,
            // IVA and IEPS rather than by codes. They are assigned rather than accumulated because
            // a 3.2 document has one list of each.
            if (_cfdi32.Impuestos != null)
            {
                //Retenciones
                if (_cfdi32.Impuestos.Retenciones != null)
                {

                    documento.TotalIsrRetenido =
                        _cfdi32.Impuestos.Retenciones.Where(x => string.Equals(x.impuesto, "ISR")).Sum(x => x.importe);
                    documento.TotalIvaRetenido =
                        _cfdi32.Impuestos.Retenciones.Where(x => string.Equals(x.impuesto, "IVA")).Sum(x => x.importe);
                }

                //Traslados
                if (_cfdi32.Impuestos.Traslados != null)
                {
                    documento.TotalIvaTraslado =
                        _cfdi32.Impuestos.Traslados.Where(x => string.Equals(x.impuesto, "IVA")).Sum(x => x.importe);
                    documento.TotalIepsTraslado =
                        _cfdi32.Impuestos.Traslados.Where(x => string.Equals(x.impuesto, "IEPS")).Sum(x => x.importe);
                }
            }

            // Reads _cfdi32.Complemento into the working fields; this must follow deserialization
            // and precede the stamp check.
            ComplementoCfdi32();
            if (_cfdi32Complemento != null)
            {
                documento.Uuid = _cfdi32Complemento.UUID;
                documento.XmlFileName = _cfdi32Complemento.UUID + ".xml";
                documento.ComplementoTfd32 = _cfdi32Complemento;
                documento.FechaTimbrado = _cfdi32Complemento.FechaTimbrado;
                CadenaOriginalGenerador cadenaOrigen =
                    CadenaOriginalGenerador.GenerarCadenaTimbreFiscal(_cfdi32Complemento);
                documento.TfdCadenaOriginal = cadenaOrigen.CadenaOriginal;
                //Genera el código QR
                QrCodeGenerador qrCode = QrCodeGenerador.GenerarQr(_cfdi32Complemento.UUID.ToUpper(), _cfdi32.Emisor?.rfc, _cfdi32.Receptor?.rfc, _cfdi32.total, _cfdi32.sello);
                // On failure QrCadena carries the generator's ErrorMessages and QrImagen stays
                // null.
                if (qrCode.Success)
                {
                    documento.QrCadena = qrCode.CadenaQr;
                    documento.QrImagen = qrCode.QrImage;
                }
                else
                {
                    documento.QrCadena = qrCode.ErrorMessages;
                }
            }

            // Only the single payroll element is copied; reading a 3.2 file fills neither
            // ComplementosNominasv12 nor any payment property.
            if (_cfdi33ComplementoNomina != null)
            {
                documento.TipoComprobante = "N";
                documento.ComplementoNomina = _cfdi33ComplementoNomina;
            }

            return documento;
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Gets or sets the xml file name.
        /// </summary>
        public string XmlFileName
        {
            // Set to the stamp UUID plus ".xml" only when a stamp was found; otherwise it is null.
            get => _xmlFileName;
            set => _xmlFileName = value;
        }

        /// <summary>
        /// Gets or sets the emisor rfc.
        /// </summary>
        public string EmisorRfc
        {
            get => _emisorRfc;
            set => _emisorRfc = value;
        }

        /// <summary>
        /// Gets or sets the emisor nombre.
        /// </summary>
        public string EmisorNombre
        {
            get => _emisorNombre;
            set => _emisorNombre = value;
        }

        /// <summary>
        /// Gets or sets the receptor rfc.
        /// </summary>
        public string ReceptorRfc
        {
            get => _receptorRfc;
            set => _receptorRfc = value;
        }

        /// <summary>
        /// Gets or sets the receptor nombre.
        /// </summary>
        public string ReceptorNombre
        {
            get => _receptorNombre;
            set => _receptorNombre = value;
        }

        /// <summary>
        /// Gets or sets the tipo comprobante.
        /// </summary>
        public string TipoComprobante
        {
            get => _tipoComprobante;
            set => _tipoComprobante = value;
        }

        /// <summary>
        /// Gets or sets the serie.
        /// </summary>
        public string Serie
        {
            get => _serie;
            set => _serie = value;
        }

        /// <summary>
        /// Gets or sets the folio.
        /// </summary>
        public string Folio
        {
            get => _folio;
            set => _folio = value;
        }

        /// <summary>
        /// Gets or sets the fecha emision.
        /// </summary>
        public DateTime FechaEmision
        {
            get => _fechaEmision;
            set => _fechaEmision = value;
        }

        /// <summary>
        /// Gets or sets the fecha timbrado.
        /// </summary>
        public DateTime FechaTimbrado
        {
            get => _fechaTimbrado;
            set => _fechaTimbrado = value;
        }

        /// <summary>
        /// Gets or sets the sub total.
        /// </summary>
        public decimal SubTotal
        {
            get => _subTotal;
            set => _subTotal = value;
        }

        /// <summary>
        /// Gets or sets the descuento.
        /// </summary>
        public decimal Descuento
        {
            get => _descuento;
            set => _descuento = value;
        }

        /// <summary>
        /// Gets or sets the total impuestos traslados.
        /// </summary>
        public decimal TotalImpuestosTraslados
        {
            get => _totalImpuestosTraslados;
            set => _totalImpuestosTraslados = value;
        }

        /// <summary>
        /// Gets or sets the total impuestos retenidos.
        /// </summary>
        public decimal TotalImpuestosRetenidos
        {
            get => _totalImpuestosRetenidos;
            set => _totalImpuestosRetenidos = value;
        }

        /// <summary>
        /// Gets or sets the total iva traslado.
        /// </summary>
        public decimal TotalIvaTraslado
        {
            get => _totalIvaTraslado;
            set => _totalIvaTraslado = value;
        }

        /// <summary>
        /// Gets or sets the total ieps traslado.
        /// </summary>
        public decimal TotalIepsTraslado
        {
            get => _totalIepsTraslado;
            set => _totalIepsTraslado = value;
        }

        /// <summary>
        /// Gets or sets the total iva retenido.
        /// </summary>
        public decimal TotalIvaRetenido
        {
            get => _totalIvaRetenido;
            set => _totalIvaRetenido = value;
        }

        /// <summary>
        /// Gets or sets the total isr retenido.
        /// </summary>
        public decimal TotalIsrRetenido
        {
            get => _totalIsrRetenido;
            set => _totalIsrRetenido = value;
        }

        /// <summary>
        /// Gets or sets the total.
        /// </summary>
        public decimal Total
        {
            get => _total;
            set => _total = value;
        }

        /// <summary>
        /// Gets or sets the uuid.
        /// </summary>
        public string Uuid
        {
            // Taken from the stamp, so it is null for unstamped files.
            get => _uuid;
            set => _uuid = value;
        }

        /// <summary>
        /// Gets or sets the forma pago.
        /// </summary>
        public string FormaPago
        {
            get => _formaPago;
            set => _formaPago = value;
        }

        /// <summary>
        /// Gets or sets the moneda.
        /// </summary>
        public string Moneda
        {
            get => _moneda;
            set => _moneda = value;
        }

        /// <summary>
        /// Gets or sets the tipo cambio.
        /// </summary>
        public decimal TipoCambio
        {
            get => _tipoCambio;
            set => _tipoCambio = value;
        }

        /// <summary>
        /// Gets or sets the total mxn.
        /// </summary>
        public decimal TotalMxn
        {
            // Total converted with TipoCambio, or Total itself when no conversion applies.
            get => _totalMxn;
            set => _totalMxn = value;
        }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        public string Version
        {
            get => _version;
            set => _version = value;
        }

        /// <summary>
        /// Gets or sets the uso cfdi.
        /// </summary>
        public string UsoCfdi
        {
            get => _usoCfdi;
            set => _usoCfdi = value;
        }

        /// <summary>
        /// Gets or sets the regimen fiscal.
        /// </summary>
        public string RegimenFiscal
        {
            get => _regimenFiscal;
            set => _regimenFiscal = value;
        }

        /// <summary>
        /// Gets or sets the resumen conceptos.
        /// </summary>
        public string ResumenConceptos
        {
            get => _resumenConceptos;
            set => _resumenConceptos = value;
        }

        /// <summary>
        /// Gets or sets the metodo pago.
        /// </summary>
        public string MetodoPago
        {
            get => _metodoPago;
            set => _metodoPago = value;
        }

        /// <summary>
        /// Gets or sets the qr cadena.
        /// </summary>
        public string QrCadena
        {
            // Holds the QR string, or for 3.2 and 3.3 files the generator's error messages when
            // the QR could not be produced.
            get => _qrCadena;
            set => _qrCadena = value;
        }

        /// <summary>
        /// Gets or sets the qr imagen.
        /// </summary>
        public byte[] QrImagen
        {
            get => _qrImagen;
            set => _qrImagen = value;
        }

        /// <summary>
        /// Get or sets condiciones pago
        /// </summary>
        public string CondicionesPago
        {
            get => _condicionesPago;
            set => _condicionesPago = value;
        }

        /// <summary>
        /// Gets or sets the comprobante33.
        /// </summary>
        public Cfdv33.Comprobante Comprobante33
        {
            get => _comprobante33;
            set => _comprobante33 = value;
        }

        /// <summary>
        /// Gets or sets the comprobante32.
        /// </summary>
        public Cfdv32.Comprobante Comprobante32
        {
            get => _comprobante32;
            set => _comprobante32 = value;
        }

        /// <summary>
        /// Gets or sets the comprobante40.
        /// </summary>
        public CfdV40.Comprobante Comprobante40
        {
            get => _comprobante40;
            set => _comprobante40 = value;
        }

        /// <summary>
        /// Gets or sets the complemento tfd33.
        /// </summary>
        public Cfdv33.TimbreFiscalDigital ComplementoTfd33
        {
            get => _complementoTfd33;
            set => _complementoTfd33 = value;
        }

        /// <summary>
        /// Gets or sets the complemento tfd32.
        /// </summary>
        public Cfdv32.TimbreFiscalDigital ComplementoTfd32
        {
            get => _complementoTfd32;
            set => _complementoTfd32 = value;
        }

        /// <summary>
        /// Gets or sets the complemento tfd40.
        /// </summary>
        public CfdV40.TimbreFiscalDigital ComplementoTfd40
        {
            get => _complementoTfd40;
            set => _complementoTfd40 = value;
        }

        /// <summary>
        /// Gets or sets the complemento pago.
        /// </summary>
        public Pagos ComplementoPago
        {
            get => _complementoPago;
            set => _complementoPago = value;
        }

        /// <summary>
        /// Gets or sets the complementos pagos.
        /// </summary>
        public List<FenlaTix.Complementos.Comprobante.Pagos10.Pagos> ComplementosPagos
        {
            get => _complementosPagos;
            set => _complementosPagos = value;
        }

        /// <summary>
        /// Filled only when reading a 4.0 file that contains a pago20 element.
        /// </summary>
        public Complementos.Comprobante.Pagos20.Pagos ComplementoPago20 { get; set; }

        /// <summary>
        /// Gets or sets the complemento nomina.
        /// </summary>
        public Nomina ComplementoNomina
        {
            get => _complementoNomina;
            set => _complementoNomina = value;
        }

        /// <summary>
        /// Gets or sets the complementos nominasv12.
        /// </summary>
        public List<Nomina> ComplementosNominasv12
        {
            // Filled by the 3.3 and 4.0 readers with every nomina12 element in document order.
            get => _complementosNominasv12;
            set => _complementosNominasv12 = value;
        }

        /// <summary>
        /// Gets or sets the complemento carta porte20.
        /// </summary>
        public Complementos.Comprobante.CartaPorte.V2.CartaPorte ComplementoCartaPorte20
        {
            // Besides carrying the result, this property is the working slot that
            // ComplementoCfdi33 and ComplementoCfdi40 write during a read.
            get => _complementoCartaPorte20;
            set => _complementoCartaPorte20 = value;
        }

        /// <summary>
        /// Gets or sets the tfd cadena original.
        /// </summary>
        public string TfdCadenaOriginal
        {
            // Set only when a stamp was found, from
            // CadenaOriginalGenerador.GenerarCadenaTimbreFiscal.
            get => _tfdCadenaOriginal;
            set => _tfdCadenaOriginal = value;
        }

        #endregion

        #region Métodos públicos

        /// <summary>
        /// Lee los datos del CFDI proporcionado por referencia.
        /// </summary>
        public LectorCfdi LeerXml(string rutaXml)
        {
            // This check runs outside the try of the byte overload, so this exception reaches the
            // caller unwrapped; errors from File.ReadAllBytes also propagate as thrown.
            if (!File.Exists(rutaXml))
            {
                throw new Exception("El documento indicado no existe.");
            }

            // The bytes are parsed twice: once here for the version and once more by the
            // version-specific Deserialize.
            return LeerXml(File.ReadAllBytes(rutaXml));
        }

        /// <summary>
        /// Lee los datos del CFDI proporcionado como arreglo de bytes, debe ser un XML CFDI.
        /// </summary>
        public LectorCfdi LeerXml(byte[] xmlFile)
        {
            // Every exception raised in this block, including those from the version readers,
            // leaves through CGlobal.EnvuelveException.
            try
            {
                // An empty array passes this check and fails in Load instead, where the catch
                // wraps the error.
                if (xmlFile == null)
                    throw new Exception("Arreglo de bytes con el XML vacío.");

                XmlDocument xmlDoc = new XmlDocument();
                // A null resolver keeps Load from fetching external DTDs or entities referenced by
                // the document.
                xmlDoc.XmlResolver = null;
                MemoryStream memoryStream = new MemoryStream(xmlFile);
                memoryStream.Seek(0, SeekOrigin.Begin);
                // Load throws on malformed XML, and the catch below wraps that exception.
                xmlDoc.Load(memoryStream);

                //Obtener la versión CFDI
                if (xmlDoc.DocumentElement?.Attributes != null)
                {
                    // Matches the attribute by local name ignoring case, so both the lower-case
                    // version of 3.2 and the capitalized Version of later releases are found.
                    // SingleOrDefault yields null when no attribute matches and throws when more
                    // than one does.
                    var attVersion = "Version";
                    string version = (from XmlAttribute attrib
                        in (IEnumerable)xmlDoc.DocumentElement.Attributes
                        where string.Equals(attrib.LocalName, attVersion, StringComparison.InvariantCultureIgnoreCase)
                        select attrib).SingleOrDefault()?.Value;
                    // The version must equal a model constant exactly. Each match reads on a fresh
                    // LectorCfdi, so the complement fields and lists start empty and nothing from
                    // an earlier read on this instance leaks in.
                    if (string.Equals(version, Cfdv32.Comprobante.Version32))
                        return new LectorCfdi().LeerXml32(xmlFile);
                    if (string.Equals(version, Cfdv33.Comprobante.Version33))
                        return new LectorCfdi().LeerXml33(xmlFile);
                    if (string.Equals(version, CfdV40.Comprobante.Version40))
                        return new LectorCfdi().LeerXml40(xmlFile);
                }

                // Reached when the root has no attributes, carries no version attribute, or has a
                // value that none of the three constants matches.
                throw new Exception("No se reconoce el CFDI, verifique la versión de CFDI y proporcione nuevamente el archivo para exportar.");
            }
            catch (Exception e)
            {
                // Whatever EnvuelveException returns is what the caller receives, for validation,
                // parsing and deserialization failures alike.
                throw CGlobal.EnvuelveException(e);
            }
        }

        #endregion

        #region Métodos privados auxiliares

        /// <summary>
        /// Scans the extra elements of the single 4.0 Complemento node by qualified name, prefix
        /// included, ignoring case. Elements with other names or prefixes are skipped. Each match
        /// is deserialized from its OuterXml into a working field, and for repeated elements the
        /// single field keeps the last one.
        /// </summary>
        private void ComplementoCfdi40()
        {
            // With no Complemento every working field stays null, and LeerXml40 then sets no
            // stamp, payment or payroll data.
            if (_cfdi40.Complemento == null) return;

            foreach (XmlElement localElement1 in _cfdi40.Complemento.Any)
            {
                if (string.Equals(localElement1.Name, "tfd:TimbreFiscalDigital", StringComparison.InvariantCultureIgnoreCase))
                {
                    _cfdi40Complemento = CfdV40.TimbreFiscalDigital.Deserialize(localElement1.OuterXml);
                    continue;
                }

                // pago10 is accepted in a 4.0 document as well. The list is created on first use,
                // so it stays null when no such element appears.
                if (string.Equals(localElement1.Name, "pago10:Pagos", StringComparison.InvariantCultureIgnoreCase))
                {
                    _cfdi33ComplementoPago = Pagos.Deserialize(localElement1.OuterXml);
                    if (_cfdi33ComplementosPagos == null)
                        _cfdi33ComplementosPagos = new List<Pagos>();
                    _cfdi33ComplementosPagos.Add(_cfdi33ComplementoPago);
                    continue;
                }

                // Only one pago20 value is kept; a second element replaces the first.
                if (string.Equals(localElement1.Name, "pago20:Pagos", StringComparison.InvariantCultureIgnoreCase))
                {
                    _cfdi40ComplementoPago = Complementos.Comprobante.Pagos20.Pagos.Deserialize(localElement1.OuterXml);
                    continue;
                }

                if (string.Equals(localElement1.Name, "implocal:ImpuestosLocales", StringComparison.InvariantCultureIgnoreCase))
                {
                    _cfdi33ComplementoImpLocal = ImpuestosLocales.Deserialize(localElement1.OuterXml);
                    continue;
                }

                if (string.Equals(localElement1.Name, "cce11:ComercioExterior", StringComparison.InvariantCultureIgnoreCase))
                {
                    _cfdi33ComplementoComercioExterior = ComercioExterior.Deserialize(localElement1.OuterXml);
                    continue;
                }

                // Both the single field and the list are updated, so the field always equals the
                // list's last entry.
                if (string.Equals(localElement1.Name, "nomina12:Nomina", StringComparison.InvariantCultureIgnoreCase))
                {
                    _cfdi33ComplementoNomina = Nomina.Deserialize(localElement1.OuterXml);
                    if (_cfdi33ComplementosNominas == null)
                        _cfdi33ComplementosNominas = new List<Nomina>();
                    _cfdi33ComplementosNominas.Add(_cfdi33ComplementoNomina);
                    continue;
                }

                // Assigned to the property rather than a private field, and a later carta porte
                // element replaces an earlier one.
                if (string.Equals(localElement1.Name, "cartaporte20:CartaPorte", StringComparison.InvariantCultureIgnoreCase))
                {
                    ComplementoCartaPorte20 = CartaPorte.Deserialize(localElement1.OuterXml);
                }
            }
        }

        /// <summary>
        /// Uses the same matching as ComplementoCfdi40, without the pago20 branch, but over each of
        /// the 3.3 Complemento nodes; the lists therefore collect matches from all nodes in order.
        /// </summary>
        private void ComplementoCfdi33()
        {
            // A document with no Complemento leaves all working fields null.
            if (_cfdi33.Complemento == null) return;

            foreach (Cfdv33.ComprobanteComplemento complemento in _cfdi33.Complemento)
            {
                foreach (XmlElement localElement1 in complemento.Any)
                {
                    if (string.Equals(localElement1.Name, "tfd:TimbreFiscalDigital",
                        StringComparison.InvariantCultureIgnoreCase))
                    {
                        _cfdi33Complemento =
                            Cfdv33.TimbreFiscalDigital.Deserialize(localElement1.OuterXml);
                        continue;
                    }

                    if (string.Equals(localElement1.Name, "pago10:Pagos", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _cfdi33ComplementoPago = Pagos.Deserialize(localElement1.OuterXml);
                        if (_cfdi33ComplementosPagos == null)
                            _cfdi33ComplementosPagos = new List<Pagos>();
                        _cfdi33ComplementosPagos.Add(_cfdi33ComplementoPago);
                        continue;
                    }

                    if (string.Equals(localElement1.Name, "implocal:ImpuestosLocales", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _cfdi33ComplementoImpLocal = ImpuestosLocales.Deserialize(localElement1.OuterXml);
                        continue;
                    }

                    if (string.Equals(localElement1.Name, "cce11:ComercioExterior", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _cfdi33ComplementoComercioExterior = ComercioExterior.Deserialize(localElement1.OuterXml);
                        continue;
                    }

                    if (string.Equals(localElement1.Name, "nomina12:Nomina", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _cfdi33ComplementoNomina = Nomina.Deserialize(localElement1.OuterXml);
                        if (_cfdi33ComplementosNominas == null)
                            _cfdi33ComplementosNominas = new List<Nomina>();
                        _cfdi33ComplementosNominas.Add(_cfdi33ComplementoNomina);
                        continue;
                    }

                    if (string.Equals(localElement1.Name, "cartaporte20:CartaPorte", StringComparison.InvariantCultureIgnoreCase))
                    {
                        ComplementoCartaPorte20 = CartaPorte.Deserialize(localElement1.OuterXml);
                    }

                }
            }
        }

        /// <summary>
        /// Compares names case-sensitively with ordinal comparison. Only the stamp, local taxes,
        /// foreign trade and payroll elements are recognized, and payroll sets only the single
        /// field, never the list.
        /// </summary>
        private void ComplementoCfdi32()
        {
            // Without a Complemento, LeerXml32 finds _cfdi32Complemento null and skips all
            // stamp-derived values.
            if (_cfdi32.Complemento == null) return;

            foreach (XmlElement localElement1 in _cfdi32.Complemento.Any)
            {
                if (string.Equals(localElement1.Name, "tfd:TimbreFiscalDigital"))
                    _cfdi32Complemento = Cfdv32.TimbreFiscalDigital.Deserialize(localElement1.OuterXml);
                else if (string.Equals(localElement1.Name, "implocal:ImpuestosLocales"))
                    _cfdi33ComplementoImpLocal = ImpuestosLocales.Deserialize(localElement1.OuterXml);
                else if (string.Equals(localElement1.Name, "cce11:ComercioExterior"))
                    _cfdi33ComplementoComercioExterior = ComercioExterior.Deserialize(localElement1.OuterXml);
                else if (string.Equals(localElement1.Name, "nomina12:Nomina"))
                    _cfdi33ComplementoNomina = Nomina.Deserialize(localElement1.OuterXml);
            }
        }

        #endregion
    }
}
