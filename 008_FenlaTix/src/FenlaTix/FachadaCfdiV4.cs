/*
 * Builds a CFDI 4.0 comprobante in CfdV4 step by step, seals it with the issuer's key and sends it
 * as Base64 XML inside a JSON request through RequestsCollection. The numbered methods are meant
 * to run in order. P00Setup writes the certificate into CfdV4 and keeps the key bytes and password
 * for P09. P01 stores TipoDeComprobante and the currency's decimal count, which P06, P07 and P071
 * read later. Concepts are kept in LstConceptos under GUID ids that the per-concept tax,
 * third-party, customs and property methods use for lookup, and P071 rebuilds the tax summary
 * before computing the totals. P08 stores the original string, P09 signs it, and a successful P10
 * stores the returned XML as ResumenCfdi.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using FenlaTix.Extensions;
using FenlaTix.Models.Cfdi;
using FenlaTix.Utilerias;
using FenlaTix.Complementos.Comprobante.ImpLocal;

namespace FenlaTix
{
    /// <summary>
    /// One instance holds one comprobante. Concepts, related CFDIs and the last error all stay on
    /// the object, so reusing an instance carries earlier data into the next document.
    /// </summary>
    public class FachadaCfdiV4
    {
        #region Campos

        /// <summary>
        /// Only the failure paths assign this field, so a message from an earlier failed call stays
        /// here after later calls succeed.
        /// </summary>
        private string _errorMessage;
        /// <summary>
        /// P08 sets this field and sets it back to null when generation fails. P09 signs whatever
        /// is stored here.
        /// </summary>
        private string _cadenaOriginal;
        private string _selloDigital;
        /// <summary>
        /// The key bytes and password are stored by P00Setup and read only by P09, so P09 cannot
        /// produce a seal until setup has run.
        /// </summary>
        private byte[] _keyFile;
        private string _keyPassword;
        
        /// <summary>
        /// Only a successful P10 call replaces this value; a failed call leaves the previous
        /// summary in place.
        /// </summary>
        private ResumenCfdi _resumenCfdi;
        private CfdV40.Comprobante _cfd;
        
        /// <summary>
        /// Holds 2 until P01 replaces it with the decimal count for the chosen currency. P01
        /// applies it to SubTotal, Descuento and Total, and P07 and P071 round with it.
        /// </summary>
        private int _decimalesMoneda = 2;
        #endregion

        #region Propiedades

        /// <summary>
        /// Maps the GUID string returned by P06Concepto to the concept object. CfdV4.Conceptos
        /// holds these same objects, so adding taxes through an id changes the comprobante
        /// directly.
        /// </summary>
        public Dictionary<string, CfdV40.ComprobanteConcepto> LstConceptos = new Dictionary<string, CfdV40.ComprobanteConcepto>();



        public string ErrorMessage
        {
            get { return _errorMessage;}
            set { _errorMessage = value;}
        }

        public string CadenaOriginal
        {
            get { return _cadenaOriginal; }
            set { _cadenaOriginal = value;}
        }
        public string SelloDigital
        {
            get { return _selloDigital; }
            set { _selloDigital = value; }
        }
        
        public ResumenCfdi ResumenCfdi
        {
            get { return _resumenCfdi; }
            set { _resumenCfdi = value;}
        }
        public CfdV40.Comprobante CfdV4
        {
            get { return _cfd; }
            set { _cfd = value;}
        }
        #endregion

        #region Constructores
        /// <summary>
        /// Creating the comprobante up front lets every step assign properties on CfdV4 without
        /// checking it for null first.
        /// </summary>
        public FachadaCfdiV4()
        {
            CfdV4 = new CfdV40.Comprobante();
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Scans the pairs in order instead of using a keyed lookup. An unknown id matches nothing,
        /// and the default pair's Value is null, so the method returns null.
        /// </summary>
        public CfdV40.ComprobanteConcepto GetConcepto(string idConcepto)
        {
            return LstConceptos.FirstOrDefault(x => x.Key == idConcepto).Value;
        }

        /// <summary>
        /// Checks that both files exist and that a password was given, naming the missing path in
        /// the message, and only then reads both files and passes them to the byte overload.
        /// </summary>
        public bool P00Setup(string cerPath, string keyPath, string keyPassword)
        {
            if (System.IO.File.Exists(cerPath) == false)
            {
                ErrorMessage = "No se puede encontrar el archivo CER " + cerPath + ", por favor valide .";
                return false;
            }

            if (System.IO.File.Exists(keyPath) == false)
            {
                ErrorMessage = "No se puede encontrar el archivo KEY " + keyPath + ", por favor valide .";
                return false;
            }

            if (string.IsNullOrEmpty(keyPassword))
            {
                ErrorMessage = "No existe contraseña para la clave privada.";
                return false;
            }

            return P00Setup(System.IO.File.ReadAllBytes(cerPath), System.IO.File.ReadAllBytes(keyPath), keyPassword);
        }

        /// <summary>
        /// Checks the inputs in this order: the certificate bytes for null, the key bytes for null,
        /// then the password. Any failure here returns false with ErrorMessage set.
        /// </summary>
        public bool P00Setup(byte[] cerFile, byte[] keyFile, string keyPassword)
        {
            if (cerFile == null)
            {
                ErrorMessage = "No se puede encontrar el archivo CER, por favor valide .";
                return false;
            }

            if (keyFile == null)
            {
                ErrorMessage = "No se puede encontrar el archivo KEY, por favor valide .";
                return false;
            }

            if (string.IsNullOrEmpty(keyPassword))
            {
                ErrorMessage = "No existe contraseña para la clave privada.";
                return false;
            }
            // The key and password are stored before the certificate is read. If a later check
            // fails, these fields still hold the new key.
            _keyFile = keyFile;
            _keyPassword = keyPassword;
            var cer = Certificado.LeerCertificado(cerFile);
            if (cer.Success == false)
            {
                ErrorMessage = cer.ErrorMessage;
                return false;
            }

            // The certificate number and Base64 certificate go into CfdV4 before the pair check
            // runs, so they remain set even when the check fails.
            CfdV4.NoCertificado = cer.NoCertificado;
            CfdV4.Certificado = cer.CertificadoBase64;

            // A key that does not match the certificate raises an exception carrying ErrorMessage
            // instead of returning false. Callers must handle both the false return and the
            // exception.
            var validacionCertificados = OpenSslKey.VerifyPair(cerFile, keyFile, keyPassword);
            if (validacionCertificados.Success == false)
            {
                ErrorMessage = validacionCertificados.ErrorMessage;
                ErrorMessage += " No se puede generar el sello digital para el comprobante, por favor valide los certificados y vuelva a intentar.";
                throw new Exception(ErrorMessage);                
            }
            return true;
        }

        /// <summary>
        /// Run this before P06 and P07. Those steps read the TipoDeComprobante and currency
        /// decimals stored here.
        /// </summary>
        public void P01DatosGenerales(
            string serie, 
            string folio, 
            DateTime fecha, 
            string formaPago, 
            string condicionesDePago, 
            decimal subTotal,
            decimal descuento, 
            string moneda, 
            decimal? tipoCambio, 
            decimal total, 
            string tipoDeComprobante, 
            string exportacion,
            string metodoPago, 
            string lugarExpedicion, 
            string confirmacion
            )
        {
            // Every amount rounding in this class uses this decimal count, which is derived from
            // the currency code.
            _decimalesMoneda = CGlobal.GetTotalDecimals(moneda);

            //CfdV4.Comprobante.tiposerie
            CfdV4.Serie = CGlobal.GetSafeString(serie, 25);
            //c_CFDI:c_Folio
            CfdV4.Folio = CGlobal.GetSafeString(folio, 40);
            CfdV4.Fecha = fecha;
            //CfdV4.Comprobante.tipoformapago
            CfdV4.FormaPago = CGlobal.GetSafeString(formaPago, 2);
            // Marks FormaPago for output according to CGlobal.IsSpecified on the raw argument.
            CfdV4.FormaPagoSpecified = CGlobal.IsSpecified(formaPago);
            //CfdV4.Comprobante.ctexto1k
            CfdV4.CondicionesDePago = CGlobal.GetSafeString(condicionesDePago, 1000);
           
            CfdV4.SubTotal = subTotal.GetSafeDecimal(_decimalesMoneda, true);

            CfdV4.Descuento = descuento.GetSafeDecimal(_decimalesMoneda, true);
            // Descuento is marked for output only when it is positive, so a zero or negative
            // discount is left out.
            CfdV4.DescuentoSpecified = CfdV4.Descuento > 0;

            //CFDI40158:	El valor del campo Moneda debe de corresponder con un elemento del catálogo c_Moneda con la leyenda 'Vigente' (opcional)
            CfdV4.Moneda = CGlobal.GetSafeString(moneda, 3);
           
            // TipoCambio always uses six decimals, whatever the currency's own decimal count is.
            CfdV4.TipoCambio = tipoCambio.GetSafeDecimal(precision: 6, true);
            CfdV4.TipoCambioSpecified = CfdV4.TipoCambio != 0;

            // This branch overwrites the flag set on the line above, so the final flag depends
            // only on the currency. With MXN or XXX it is false. With any other code, such as USD,
            // it is true even when TipoCambio is 0.
            if(string.Equals(CfdV4.Moneda, "MXN") || string.Equals(CfdV4.Moneda, "XXX"))
            {
                CfdV4.TipoCambioSpecified = false;
            }
            else
            {
                CfdV4.TipoCambioSpecified = true;
            }

            // Total set here is provisional. P071 recalculates it from the concepts and tax
            // summaries.
            CfdV4.Total = total.GetSafeDecimal(_decimalesMoneda, true);

            //CfdV4.Comprobante.ctipodecomprobante
            CfdV4.TipoDeComprobante = CGlobal.GetSafeString(tipoDeComprobante, 1);

            //CFDI40123	El valor del campo c_ClaveExportacion debe de corresponder con un elemento del catálogo c_ClaveExportacion con la leyenda 'Vigente'. (opcional)
            CfdV4.Exportacion = CGlobal.GetSafeString(exportacion, 2);

            //CfdV4.Comprobante.tipometodopago
            CfdV4.MetodoPago = CGlobal.GetSafeString(metodoPago, 3);
            CfdV4.MetodoPagoSpecified = CGlobal.IsSpecified(metodoPago);

            //CfdV4.Comprobante.tipocodigopostal
            CfdV4.LugarExpedicion = CGlobal.GetSafeString(lugarExpedicion, 5);


            // Confirmacion goes through the same GetSafeString call as the other fields, with 5 as
            // the limit.
            CfdV4.Confirmacion = CGlobal.GetSafeString(confirmacion, 5);

            //Validaciones Pagos
            //c_CFDI: CFDI40138	Si existe el nodo Complemento\Pagos y el atributo Comprobante.TipoDeComprobante es diferente a 'P' el atributo Comprobante.SubTotal debe ser 0. (opcional)
            //c_CFDI: CFDI40139	Si existe el nodo Complemento\Pagos y el atributo Comprobante.TipoDeComprobante es diferente a 'P' entonces el atributo Comprobante.Total debe de ser 0. (opcional)
            //c_CFDI: CFDI40140	Si existe el nodo Complemento\Pagos y el atributo Comprobante.TipoDeComprobante es diferente a 'P' el atributo Comprobante.Moneda debe de ser 'XXX. (opcional)
            if (CfdV4.TipoDeComprobante == "P")
            {
                CfdV4.Exportacion = "01";

                CfdV4.SubTotal = 0;
                CfdV4.Moneda = "XXX";                
                CfdV4.FormaPago = null;
                CfdV4.FormaPagoSpecified = false;

                CfdV4.MetodoPago = null;
                CfdV4.MetodoPagoSpecified = false;
                CfdV4.CondicionesDePago = null;
                CfdV4.Descuento = 0;
                CfdV4.DescuentoSpecified = false;
                CfdV4.TipoCambio = 0;
                CfdV4.TipoCambioSpecified = false;
                CfdV4.Total = 0;
            }


            // Transfer documents get zero amounts, currency XXX and no exchange rate. P07 and P071
            // also treat T as a special case.
            if(string.Equals(CfdV4.TipoDeComprobante, "T"))
            {
                CfdV4.SubTotal = 0;
                CfdV4.Descuento = 0;
                CfdV4.DescuentoSpecified = false;
                CfdV4.Total = 0;
                CfdV4.Moneda = "XXX";
                CfdV4.TipoCambio = 0;
                CfdV4.TipoCambioSpecified = false;
            }
        }

        /// <summary>
        /// Creates a new InformacionGlobal node on each call, so calling again replaces the earlier
        /// node instead of adding another.
        /// </summary>
        public void P02InformacionGlobal(string periodicidad, string meses, short anio)
        {
            CfdV4.InformacionGlobal = new CfdV40.ComprobanteInformacionGlobal();

            //Obligatorio y diferente de vacio 01 02 03 ...
            CfdV4.InformacionGlobal.Periodicidad = CGlobal.GetSafeString(periodicidad, 2);

            //Obligatorio se ocupara el n mes segun lo requiera
            CfdV4.InformacionGlobal.Meses = CGlobal.GetSafeString(meses, 2);

            CfdV4.InformacionGlobal.Año = anio;
        }

        /// <summary>
        /// Groups related UUIDs under one node per relation type and skips repeats. For example,
        /// adding ("01", A), ("01", B) and ("04", A) gives two nodes: 01 with A and B, and 04 with
        /// A. Adding ("01", A) again changes nothing.
        /// </summary>
        public void P03CfdiRelacionadoAgregar(string tipoRelacion, string uuid)
        {
            if (CfdV4.CfdiRelacionados == null)
            {
                CfdV4.CfdiRelacionados = new List<CfdV40.ComprobanteCfdiRelacionados>();
            }

            tipoRelacion = CGlobal.GetSafeString(tipoRelacion, 2);
            uuid = CGlobal.GetSafeString(uuid, 36);

            // The group is matched on the relation code as returned by GetSafeString, so two
            // inputs that reduce to the same string share one group.
            var itemCrRc = CfdV4.CfdiRelacionados.FirstOrDefault(x => x.TipoRelacion == tipoRelacion);

            if (itemCrRc == null)
            {
                itemCrRc = new CfdV40.ComprobanteCfdiRelacionados();
                itemCrRc.TipoRelacion = tipoRelacion;
                CfdV4.CfdiRelacionados.Add(itemCrRc);
            }

            if (itemCrRc.CfdiRelacionado == null)
            {
                itemCrRc.CfdiRelacionado = new List<CfdV40.ComprobanteCfdiRelacionadosCfdiRelacionado>();
            }

            // The repeat check compares exact strings, so the same UUID with different letter case
            // is added twice.
            if (itemCrRc.CfdiRelacionado.Any(x => x.UUID == uuid) == false)
            {
                var itemCr = new CfdV40.ComprobanteCfdiRelacionadosCfdiRelacionado();
                itemCr.UUID = uuid;
                itemCrRc.CfdiRelacionado.Add(itemCr);
            }
        }

        /// <summary>
        /// Each call creates a new Emisor node and replaces any earlier one.
        /// </summary>
        public void P04Emisor(string rfc, string nombre, string regimenFiscal, string facAtrAdquirente)
        {
            CfdV4.Emisor = new CfdV40.ComprobanteEmisor();

            //CFDI40109	El valor del campo rfc debe de corresponder al RFC del emisor del comprobante.
            CfdV4.Emisor.Rfc = CGlobal.GetSafeString(rfc, 13); 
            CfdV4.Emisor.Nombre = CGlobal.GetSafeString(nombre, 254);

            //CFDI40120	El valor del campo c_RegimenFiscal debe de corresponder con un elemento del catálogo c_RegimenFiscal con la leyenda 'Vigente'.
            CfdV4.Emisor.RegimenFiscal = CGlobal.GetSafeString(regimenFiscal, 3);
            CfdV4.Emisor.FacAtrAdquirente = CGlobal.GetSafeString(facAtrAdquirente, 10);
        }

        /// <summary>
        /// Each call creates a new Receptor node, so every receiver field must be passed again on
        /// each call.
        /// </summary>
        public void P05Receptor(string rfc, string nombre, string domicilioFiscalReceptor, string residenciaFiscal, string numRegIdTrib, string regimenFiscalReceptor, string usoCFDI)
        {
            CfdV4.Receptor = new CfdV40.ComprobanteReceptor();

            //CFDI4: CFDI40147	El valor del campo Receptor.rfc debe de corresponder al RFC del receptor del comprobante.
            CfdV4.Receptor.Rfc = CGlobal.GetSafeString(rfc, 13); 
            CfdV4.Receptor.Nombre = CGlobal.GetSafeString(nombre, 254);

            CfdV4.Receptor.DomicilioFiscalReceptor = CGlobal.GetSafeString(domicilioFiscalReceptor, 5); 
            CfdV4.Receptor.ResidenciaFiscal = CGlobal.GetSafeString(residenciaFiscal, 3);
            CfdV4.Receptor.NumRegIdTrib = CGlobal.GetSafeString(numRegIdTrib, 40);
            //CFDI4: CFDI40150	El valor del campo c_RegimenFiscal debe de corresponder con un elemento del catálogo c_RegimenFiscal con la leyenda 'Vigente'.
            CfdV4.Receptor.RegimenFiscalReceptor = CGlobal.GetSafeString(regimenFiscalReceptor, 3);
            CfdV4.Receptor.UsoCFDI = CGlobal.GetSafeString(usoCFDI, 4); //CFDI40154
        }

        /// <summary>
        /// Creates one concept and returns a new GUID string as its id. Keep this id, because the
        /// tax, third-party, customs and property methods can reach the concept only through it.
        /// </summary>
        public string P06Concepto(string claveProdServ, string noIdentificacion, decimal cantidad, string claveUnidad, string unidad, string descripcion, decimal valorUnitario, decimal importe, decimal descuento, string objetoImp)
        {
            Guid guid = Guid.NewGuid();
            string idComprobanteConcepto = guid.ToString();

            CfdV40.ComprobanteConcepto conceptoActual = new CfdV40.ComprobanteConcepto();

            //c_CFDI: CFDI40108	El valor del campo c_ClaveProdServ debe de corresponder con un elemento del catálogo c_ClaveProdServ con la leyenda 'Vigente'.
            conceptoActual.ClaveProdServ = CGlobal.GetSafeString(claveProdServ); 
            conceptoActual.NoIdentificacion = CGlobal.GetSafeString(noIdentificacion, 100);

            //Sat V4 Si el valor del campo c_TipoDeComprobante es 'P' entonces debe de existir únicamente un Concepto y debe de corresponder al de Pago, con los siguientes atributos: ClaveProdServ= 84111506, Cantidad= 1, ClaveUnidad= ACT, Descripcion= Pago, ObjetoImp= 01 y no debe de existir el nodo impuestos en el concepto(es decir; Impuestos a nivel de comprobante y conceptos).
            //CFDI40113 El valor del atributo ClaveProdServ del concepto con base a la regla, debe de precisarse como 84111506, Cantidad= 1, ClaveUnidad= ACT, Descripcion= Pago, ObjetoImp= 01 y no debe de existir el nodo impuestos en el concepto. (opcional)
            if (CfdV4.TipoDeComprobante == "P")
            {
                // For payment documents, the quantity, unit value, amount and discount arguments
                // are ignored. The code and text arguments below are still stored as given.
                conceptoActual.Cantidad = 1;
                conceptoActual.ValorUnitario = 0;
                conceptoActual.Importe = 0;
                conceptoActual.Descuento = 0;
                conceptoActual.DescuentoSpecified = false;
                
            }
            else
            {
                conceptoActual.Cantidad = cantidad.GetSafeDecimal(6, true);
                conceptoActual.ValorUnitario = valorUnitario.GetSafeDecimal(6, true);

                conceptoActual.Importe = importe.GetSafeDecimal(6, true);
                conceptoActual.Descuento = descuento.GetSafeDecimal(6, true);

                // Any nonzero discount is marked for output, including a negative one.
                conceptoActual.DescuentoSpecified = conceptoActual.Descuento != 0; 
            }


            //CFDI40153	El valor del campo c_ClaveUnidad debe de corresponder con un elemento del catálogo c_ClaveUnidad con la leyenda 'Vigente'.
            conceptoActual.ClaveUnidad = CGlobal.GetSafeString(claveUnidad);
            conceptoActual.Unidad = CGlobal.GetSafeString(unidad, 20);
            conceptoActual.Descripcion = CGlobal.GetSafeString(descripcion, 1000);
            
            conceptoActual.ObjetoImp = CGlobal.GetSafeString(objetoImp, 2);

            // The key is a fresh GUID, so this Add does not collide with an existing entry.
            LstConceptos.Add(idComprobanteConcepto, conceptoActual);

            // Rebuilds the whole Conceptos list from the dictionary on every call. Any list
            // assigned to CfdV4.Conceptos elsewhere is replaced the next time a concept is added.
            CfdV4.Conceptos = new List<CfdV40.ComprobanteConcepto>(LstConceptos.Select(x => x.Value).ToList());

            return idComprobanteConcepto;
        }

        /// <summary>
        /// Adds one transferred tax to the concept with the given id. An unknown id returns
        /// silently. The existing list is copied, extended and assigned back, so earlier transfers
        /// on the concept are kept.
        /// </summary>
        public void P06ConceptoImpuestosTraslados(decimal baseCalculoImpuesto, string impuesto, string tipoFactor, decimal? tasaOCuota, decimal? importe, string idConcepto)
        {
            var conceptoActual = LstConceptos.FirstOrDefault(x => x.Key == idConcepto).Value;
            if(conceptoActual == null)
            {
                return;
            }

            if(conceptoActual.Impuestos == null)
            {
                conceptoActual.Impuestos = new CfdV40.ComprobanteConceptoImpuestos();
            }

            List<CfdV40.ComprobanteConceptoImpuestosTraslado> lstTraslados = new List<CfdV40.ComprobanteConceptoImpuestosTraslado>();
            if(conceptoActual.Impuestos.Traslados != null)
            {
                lstTraslados.AddRange(conceptoActual.Impuestos.Traslados);
            }
            
            // A null rate becomes 0 before it is adjusted to six decimals.
            decimal tasaOCuotaTmp = tasaOCuota.GetValueOrDefault();
            tasaOCuotaTmp = tasaOCuotaTmp.GetSafeDecimal(6, true);

            CfdV40.ComprobanteConceptoImpuestosTraslado nuevoTraslado = new CfdV40.ComprobanteConceptoImpuestosTraslado
            {
                Base = baseCalculoImpuesto.GetSafeDecimal(6, true),
                Impuesto = CGlobal.GetSafeString(impuesto, 3),
                TipoFactor = CGlobal.GetSafeString(tipoFactor, 6),
                TasaOCuota = Convert.ToDecimal(tasaOCuotaTmp.ToString("F6")),
                TasaOCuotaSpecified = true,
                Importe = importe.GetSafeDecimal(6, true),
                ImporteSpecified = true
            };

            // For an Exento factor, the rate and amount stay on the object but are flagged as not
            // specified, so they are left out of the output.
            if(string.Equals(nuevoTraslado.TipoFactor, "Exento", StringComparison.InvariantCultureIgnoreCase))
            {
                nuevoTraslado.TasaOCuotaSpecified = false;
                nuevoTraslado.ImporteSpecified = false;
            }

            lstTraslados.Add(nuevoTraslado);
            conceptoActual.Impuestos.Traslados = new List<CfdV40.ComprobanteConceptoImpuestosTraslado>(lstTraslados);
        }

        /// <summary>
        /// Adds a withheld tax to a concept with the same lookup and copy pattern as transfers. The
        /// rate is stored exactly as passed, and no specified flags are set here.
        /// </summary>
        public void P06ConceptoImpuestoRetencion(decimal baseCalculoImpuesto, string impuesto, string tipoFactor, decimal tasaOCuota, decimal importe, string idConcepto)
        {
            var conceptoActual = LstConceptos.FirstOrDefault(x => x.Key == idConcepto).Value;
            if (conceptoActual == null)
            {
                return;
            }

            if (conceptoActual.Impuestos == null)
            {
                conceptoActual.Impuestos = new CfdV40.ComprobanteConceptoImpuestos();
            }

            List<CfdV40.ComprobanteConceptoImpuestosRetencion> lstRetenciones = new List<CfdV40.ComprobanteConceptoImpuestosRetencion>();
            if (conceptoActual.Impuestos.Retenciones != null)
            {
                lstRetenciones.AddRange(conceptoActual.Impuestos.Retenciones);
            }

            CfdV40.ComprobanteConceptoImpuestosRetencion nuevaRetencion = new CfdV40.ComprobanteConceptoImpuestosRetencion
            {
                Base = baseCalculoImpuesto.GetSafeDecimal(6, true),
                Impuesto = CGlobal.GetSafeString(impuesto),
                TipoFactor = CGlobal.GetSafeString(tipoFactor),
                TasaOCuota = tasaOCuota,
                Importe = importe.GetSafeDecimal(6, true)
            };

            lstRetenciones.Add(nuevaRetencion);
            conceptoActual.Impuestos.Retenciones = new List<CfdV40.ComprobanteConceptoImpuestosRetencion>(lstRetenciones);
        }

        /// <summary>
        /// Reuses the concept's existing third-party node if it has one, so a second call
        /// overwrites the four fields instead of adding a second party. An unknown id does nothing.
        /// </summary>
        public void P06ConceptoACuentaTerceros(string rfcACuentaTerceros, string nombreACuentaTerceros, string regimenFiscalACuentaTerceros, string domicilioFiscalACuentaTerceros, string idConcepto)
        {

            var conceptoActual = LstConceptos.FirstOrDefault(x => x.Key == idConcepto).Value;
            if (conceptoActual == null)
            {
                return;
            }

            if(conceptoActual.ACuentaTerceros == null)
            {
                conceptoActual.ACuentaTerceros = new CfdV40.ComprobanteConceptoACuentaTerceros();
            }


            //Sat V4 c_CFDI40431	Si existe el nodo CuentaTerceros el atributo c_Version del CFDI debe ser igual a 3.3 o 4.0. (opcional)
            conceptoActual.ACuentaTerceros.RfcACuentaTerceros = CGlobal.GetSafeString(rfcACuentaTerceros, 13);
            conceptoActual.ACuentaTerceros.NombreACuentaTerceros = CGlobal.GetSafeString(nombreACuentaTerceros, 254);
            conceptoActual.ACuentaTerceros.RegimenFiscalACuentaTerceros = CGlobal.GetSafeString(regimenFiscalACuentaTerceros, 3);
            conceptoActual.ACuentaTerceros.DomicilioFiscalACuentaTerceros = CGlobal.GetSafeString(domicilioFiscalACuentaTerceros, 5);

        }

        /// <summary>
        /// Appends one customs entry per call. The document number is stored unchanged, without
        /// passing through GetSafeString.
        /// </summary>
        public void P06ConceptoInformacionAduanera(string numeroPedimento, string idConcepto)
        {

            var conceptoActual = LstConceptos.FirstOrDefault(x => x.Key == idConcepto).Value;
            if (conceptoActual == null)
            {
                return;
            }

            if (conceptoActual.InformacionAduanera == null)
            {
                conceptoActual.InformacionAduanera = new List<CfdV40.ComprobanteConceptoInformacionAduanera>();
            }
            var conceptoInformacionAduana = new CfdV40.ComprobanteConceptoInformacionAduanera();
            conceptoInformacionAduana.NumeroPedimento = numeroPedimento;
            conceptoActual.InformacionAduanera.Add(conceptoInformacionAduana);
        }

        /// <summary>
        /// Appends one property account per call, with the number passed through GetSafeString
        /// using 150. An unknown id does nothing.
        /// </summary>
        public void P06ConceptoCuentaPredial(string numero, string idConcepto)
        {
            var conceptoActual = LstConceptos.FirstOrDefault(x => x.Key == idConcepto).Value;
            if (conceptoActual == null)
            {
                return;
            }

            if (conceptoActual.CuentaPredial == null)
            {
                conceptoActual.CuentaPredial = new List<CfdV40.ComprobanteConceptoCuentaPredial>();
            }

            var cuentaPredial = new CfdV40.ComprobanteConceptoCuentaPredial();
            cuentaPredial.Numero = CGlobal.GetSafeString(numero, 150);
            conceptoActual.CuentaPredial.Add(cuentaPredial);

        }




        /// <summary>
        /// Rebuilds the comprobante-level tax summary from every concept's taxes and replaces any
        /// earlier summary. Transfers are summed per combination of Impuesto, TasaOCuota and
        /// TipoFactor. Retentions are summed per Impuesto only. Amounts are rounded to the currency
        /// decimals only after all summing is done.
        /// </summary>
        public void P07ImpuestosCrearResumenPorConceptos()
        {
            // Transfer documents carry no tax node, so any earlier summary is removed.
            if (CfdV4.TipoDeComprobante == "T")
            {
                CfdV4.Impuestos = null;
                return;
            }

            CfdV4.Impuestos = new CfdV40.ComprobanteImpuestos();

            // With no concepts, an empty Impuestos node is left in place rather than null.
            if (CfdV4.Conceptos == null)
                return;


            // This list collects transfer summaries across all concepts. It is written to CfdV4
            // only after the loop ends.
            List<CfdV40.ComprobanteImpuestosTraslado> LstTrasaladosTmp = new List<CfdV40.ComprobanteImpuestosTraslado>();
            foreach(var itemConcepto in CfdV4.Conceptos)
            {
                if (itemConcepto.Impuestos == null) continue;

                if (itemConcepto.Impuestos.Traslados != null)
                {

                    if (CfdV4.Impuestos.Traslados != null)
                    {
                        LstTrasaladosTmp.AddRange(CfdV4.Impuestos.Traslados);
                    }

                    foreach (var itemConceptoTrasalado in itemConcepto.Impuestos.Traslados)
                    {
                        //Buscaremos si existe y sumaremos agrupando por impuesto | tipoFactor | tasaocuota
                        var itemFind = LstTrasaladosTmp.FirstOrDefault(x => x.Impuesto == itemConceptoTrasalado.Impuesto && x.TasaOCuota == itemConceptoTrasalado.TasaOCuota && x.TipoFactor == itemConceptoTrasalado.TipoFactor);


                        if (itemFind == null)
                        {
                            // The summary entry is a new object with copied values, so the
                            // additions below never change the concept-level tax.
                            var itemTemporal = new CfdV40.ComprobanteImpuestosTraslado
                            {
                                Base = itemConceptoTrasalado.Base,
                                Importe = itemConceptoTrasalado.Importe,
                                ImporteSpecified = true,
                                Impuesto = itemConceptoTrasalado.Impuesto,
                                TasaOCuota = itemConceptoTrasalado.TasaOCuota,
                                TasaOCuotaSpecified = true,
                                TipoFactor = itemConceptoTrasalado.TipoFactor
                            };

                            // Exento entries form their own group because they match on
                            // TipoFactor, and their rate and amount are flagged as not specified,
                            // as on the concept.
                            if(string.Equals(itemTemporal.TipoFactor, "Exento", StringComparison.InvariantCultureIgnoreCase))
                            {
                                itemTemporal.TasaOCuotaSpecified = false;
                                itemTemporal.ImporteSpecified = false;
                            }

                            LstTrasaladosTmp.Add(itemTemporal);
                        }
                        else
                        {
                            // The base and amount are summed unrounded. Rounding happens once,
                            // after the loop.
                            itemFind.Importe += itemConceptoTrasalado.Importe;
                            itemFind.Base += itemConceptoTrasalado.Base;
                        }
                    }
                }

                if (itemConcepto.Impuestos.Retenciones != null)
                {
                    // This list starts from the summary built so far and is assigned back at the
                    // end of this block. It holds the same entry objects, so totals carry over
                    // from one concept to the next.
                    var LstRetencionesTmp = new List<CfdV40.ComprobanteImpuestosRetencion>();

                    if (CfdV4.Impuestos.Retenciones != null)
                    {
                        LstRetencionesTmp.AddRange(CfdV4.Impuestos.Retenciones);
                    }

                    foreach (var itemConceptoRetenciones in itemConcepto.Impuestos.Retenciones)
                    {
                        //Buscaremos si existe y sumaremos agrupando por impuesto
                        var itemFind = LstRetencionesTmp.FirstOrDefault(x => x.Impuesto == itemConceptoRetenciones.Impuesto);

                        if (itemFind == null)
                        {
                            var itemTemporal = new CfdV40.ComprobanteImpuestosRetencion
                            {
                                Importe = itemConceptoRetenciones.Importe,
                                Impuesto = itemConceptoRetenciones.Impuesto
                            };

                            LstRetencionesTmp.Add(itemTemporal);
                        }
                        else
                        {
                            itemFind.Importe += itemConceptoRetenciones.Importe;
                        }
                    }

                    CfdV4.Impuestos.Retenciones = new List<CfdV40.ComprobanteImpuestosRetencion>(LstRetencionesTmp);
                }
            }

            // Rounding is done away from zero with the currency decimals. For example, 16.005 with
            // 2 decimals becomes 16.01.
            CfdV4.Impuestos.Retenciones?.ForEach(a =>
            {
                a.Importe = Math.Round(a.Importe, _decimalesMoneda, MidpointRounding.AwayFromZero);
            });

            CfdV4.Impuestos.TotalImpuestosRetenidos = CfdV4.Impuestos.Retenciones?.Sum(x => x.Importe) ?? 0;
            // The total is marked for output only when the rounded retentions add up to more than
            // zero.
            CfdV4.Impuestos.TotalImpuestosRetenidosSpecified = CfdV4.Impuestos.TotalImpuestosRetenidos > 0;

            LstTrasaladosTmp.ForEach(a => 
            {
                a.Importe = Math.Round(a.Importe, _decimalesMoneda, MidpointRounding.AwayFromZero);
            });

            // Bases are rounded to the currency decimals like the amounts, which gives fewer
            // places than the six used on concepts.
            LstTrasaladosTmp.ForEach(a =>
            {
                a.Base = Math.Round(a.Base, _decimalesMoneda, MidpointRounding.AwayFromZero);
            });
            
            CfdV4.Impuestos.Traslados = new List<CfdV40.ComprobanteImpuestosTraslado>(LstTrasaladosTmp);
            
            // The total adds up every transfer entry, including Exento entries whose amount is
            // flagged as not specified.
            CfdV4.Impuestos.TotalImpuestosTrasladados = LstTrasaladosTmp.Sum(x => x.Importe);
            CfdV4.Impuestos.TotalImpuestosTrasladadosSpecified = true;

            // When every transfer is Exento, none has an amount to show, so the transfer total is
            // hidden.
            if (CfdV4.Impuestos.Traslados?.Where(x => x.ImporteSpecified == true).Count() == 0)
            {
                CfdV4.Impuestos.TotalImpuestosTrasladadosSpecified = false;
            }
            // With no transfer entries at all, the node is removed entirely instead of being
            // written as an empty list.
            if (CfdV4.Impuestos.Traslados.Count == 0 && CfdV4.Impuestos.TotalImpuestosTrasladados == 0)
            {
                CfdV4.Impuestos.Traslados = null;
                CfdV4.Impuestos.TotalImpuestosTrasladadosSpecified = false;
            }
        }

        /// <summary>
        /// Recalculates SubTotal, Descuento and Total from the concepts. It calls P07 itself, so
        /// the tax summary is always rebuilt before Total is computed. Transfer documents return
        /// early and keep the zeros that P01 set.
        /// </summary>
        public void P071OpcionalTotalizar()
        {
            if (CfdV4.TipoDeComprobante == "T")
            {
                return;
            }

            decimal subTotalTmp = 0;
            decimal descuentoTmp = 0;
            decimal totalImpTmp = 0;
            decimal totalImpRetTmp = 0;
            // Requires at least one P06Concepto call, because the loop reads CfdV4.Conceptos
            // directly.
            foreach (var item in CfdV4.Conceptos)
            {
                // Adds up the concepts' six-decimal amounts first and rounds only the final sums,
                // so rounding errors do not build up per concept.
                subTotalTmp += item.Importe;
                descuentoTmp += item.Descuento;
            }

            this.P07ImpuestosCrearResumenPorConceptos();

            CfdV4.Descuento = Math.Round(descuentoTmp, _decimalesMoneda, MidpointRounding.AwayFromZero);
            // The discount is marked for output when the unrounded sum is positive. A sum that
            // rounds to 0.00 is therefore still marked.
            CfdV4.DescuentoSpecified = descuentoTmp > 0;

            CfdV4.SubTotal = Math.Round(subTotalTmp, _decimalesMoneda, MidpointRounding.AwayFromZero);


            // Every complement element that deserializes as ImpuestosLocales adds its transfer
            // total and retention total. Elements of other kinds are skipped.
            if (CfdV4.Complemento != null && CfdV4.Complemento.Any != null)
            {   
                foreach(var itemCompl in CfdV4.Complemento.Any)
                {
                    if(ImpuestosLocales.Deserialize(itemCompl.OuterXml, out ImpuestosLocales impuestosLocales))
                    {
                        totalImpTmp += impuestosLocales.TotaldeTraslados;
                        totalImpRetTmp += impuestosLocales.TotaldeRetenciones;
                    }

                }
            }

            decimal totalIva = 0;
            decimal totalIvaRetenido = 0;
            if(CfdV4.Impuestos != null)
            {
                totalIva = CfdV4.Impuestos.TotalImpuestosTrasladados;
                totalIvaRetenido = CfdV4.Impuestos.TotalImpuestosRetenidos;
            }

            // Total = SubTotal − Descuento + transfers − retentions + local transfers − local
            // retentions. For example, 150 − 0 + 24 − 0 + 0 − 0 = 174.00 with 2 decimals.
            CfdV4.Total = Math.Round(CfdV4.SubTotal - CfdV4.Descuento + totalIva - totalIvaRetenido + totalImpTmp - totalImpRetTmp, _decimalesMoneda, MidpointRounding.AwayFromZero);

        }
        /// <summary>
        /// Builds the original string from CfdV4 as it stands now, so run it after all fields and
        /// totals are final. The generator result is returned so callers can read why it failed.
        /// </summary>
        public CadenaOriginalGenerador P08GenerarCadenaOriginal()
        {
            var cod = CadenaOriginalGenerador.GenerarCadenaCfdV4(CfdV4);
            if (cod.Success)
            {
                this.CadenaOriginal = cod.CadenaOriginal;
            }
            else
            {
                // Clearing the string on failure makes P09 do nothing instead of signing an older
                // string.
                this.CadenaOriginal = null;
            }
            
            return cod;
        }

        /// <summary>
        /// Needs P00Setup for the key and P08 for the string. With no string, it returns without
        /// touching Sello.
        /// </summary>
        public void P09GenerarSelloDigital()
        {
            if (string.IsNullOrEmpty(CadenaOriginal))
                return;

            var sello = OpenSslKey.SignString(_keyFile, _keyPassword, CadenaOriginal);

            SelloDigital = sello.SelloDigital;

            // The seal is written into the comprobante only after signing, so it is included in
            // the XML that P10 serializes.
            CfdV4.Sello = SelloDigital;
        }




        /// <summary>
        /// Serializes CfdV4 exactly as it is, so an unsealed or incomplete document is sent as is.
        /// Returns null without sending when CfdV4 is null.
        /// </summary>
        public CfdiResponse P10TimbrarCfdi(bool esPrueba,  string idServicio, string referenceId)
        {
            if (CfdV4 == null)
                return null;

            var bytesXml = CfdV4.SerializeBytes();

            // The XML bytes go Base64-encoded inside a JSON body together with the test flag,
            // service id and reference id.
            string jsonParaEnviar = JsonConvert.SerializeObject(new CfdiRequest
            {
                TestMode = esPrueba,
                Base64XmlFile = Convert.ToBase64String(bytesXml),
                IdServicio = idServicio,
                ReferenceId = referenceId,
                Source = "Lib7"
            });

            RequestsCollection rc = new RequestsCollection();
            CfdiResponse response = rc.SendRequestCfdi(jsonParaEnviar);
            
            // Only a successful, non-null response replaces ResumenCfdi. On failure the caller
            // must inspect the response object itself.
            if(response != null && response.Success == true)
            {
                this.ResumenCfdi = ResumenCfdi.LeerCfdi(response.Base64XmlFile);
            }

            return response;
        }

        /// <summary>
        /// Sends an XML file read from disk without involving CfdV4. A successful response still
        /// replaces ResumenCfdi on this instance.
        /// </summary>
        public CfdiResponse P10TimbrarCfdi(string rutaXml, bool esPrueba, string idServicio, string referenceId)
        {
            var bytesXml = CfdV40.Comprobante.LoadFromFileToBytes(rutaXml);

            string jsonParaEnviar = JsonConvert.SerializeObject(new CfdiRequest
            {
                TestMode = esPrueba,
                Base64XmlFile = Convert.ToBase64String(bytesXml),
                IdServicio = idServicio,
                ReferenceId = referenceId,
                Source = "Lib7"
            });

            RequestsCollection rc = new RequestsCollection();
            CfdiResponse response = rc.SendRequestCfdi(jsonParaEnviar);

            if (response != null && response.Success == true)
            {
                this.ResumenCfdi = ResumenCfdi.LeerCfdi(response.Base64XmlFile);
            }

            return response;
        }
        
        /// <summary>
        /// Sends a comprobante supplied by the caller instead of CfdV4, with the same request
        /// fields and response handling as the other overloads.
        /// </summary>
        public CfdiResponse P10TimbrarCfdi(CfdV40.Comprobante cfd, bool esPrueba, string idServicio, string referenceId)
        {
            var bytesXml = cfd.SerializeBytes();

            string jsonParaEnviar = JsonConvert.SerializeObject(new CfdiRequest
            {
                TestMode = esPrueba,
                Base64XmlFile = Convert.ToBase64String(bytesXml),
                IdServicio = idServicio,
                ReferenceId = referenceId,
                Source = "Lib7"
            });

            RequestsCollection rc = new RequestsCollection();
            CfdiResponse response = rc.SendRequestCfdi(jsonParaEnviar);

            if (response != null && response.Success == true)
            {
                this.ResumenCfdi = ResumenCfdi.LeerCfdi(response.Base64XmlFile);
            }

            return response;
        }



        /// <summary>
        /// Integrar Addendas al cfd tipo Fachada
        /// </summary>
        /// <param name="nodoAddenda">Cadena XML en formato estandar con las especificaciones de addenda correspondientes</param>
        public void IntegrarAddenda(string nodoAddenda)
        {
            // Parses the XML text and sets its root element as the only addenda element. This
            // replaces any addenda already on CfdV4.
            try
            {
                CfdV40.ComprobanteAddenda nuevaAddenda = new CfdV40.ComprobanteAddenda();
                System.Xml.XmlDocument xmlDocumentAddenda = new System.Xml.XmlDocument { InnerXml = nodoAddenda };
                nuevaAddenda.Any = new List<System.Xml.XmlElement>() { xmlDocumentAddenda.DocumentElement };

                CfdV4.Addenda = nuevaAddenda;
            }
            catch (Exception ex)
            {
                // Only the message from the exception returned by CGlobal.EnvuelveException is
                // carried into the new exception.
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        /// <summary>
        /// Función que permite agregar addenda a un cfd tipo retorna como *.xml
        /// </summary>
        /// <param name="rutaXmlOrigen">Xml origen es el xml proporcionado por algun proveedor autorizado</param>
        /// <param name="rutaXmlDestino">Xml destino es el xml con los datos solicitados</param>
        /// <param name="nodoAddenda">Addenda en formato xml estandar </param>
        public void IntegrarAddenda(string rutaXmlOrigen, string rutaXmlDestino, string nodoAddenda)
        {
            // Loads the source file, attaches the parsed addenda and saves the result to the
            // destination path. CfdV4 on this instance is not changed.
            try
            {
                CfdV40.ComprobanteAddenda nuevaAddenda = new CfdV40.ComprobanteAddenda();
                System.Xml.XmlDocument xmlDocumentAddenda = new System.Xml.XmlDocument { InnerXml = nodoAddenda };
                nuevaAddenda.Any = new List<System.Xml.XmlElement>() { xmlDocumentAddenda.DocumentElement };
                var cfdTmp = CfdV40.Comprobante.LoadFromFile(rutaXmlOrigen);
                cfdTmp.Addenda = nuevaAddenda;
                cfdTmp.SaveToFile(rutaXmlDestino);
           
            }            
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        /// <summary>
        /// Guarda el comprobante en la ruta indicada.
        /// </summary>
        public bool SalvarXML(string xmlfile)
        {
            // Errors from SaveToFile propagate as exceptions, so a return value is produced only
            // on success, and it is always true.
            CfdV4.SaveToFile(xmlfile);
            return true;
        }

        /// <summary>
        /// Lee del certificado su RFC, número y vigencia (fechas en formato yyyy-MM-ddTHH:mm:ss).
        /// </summary>
        public bool datosCertificado(ref string RFC, ref string NumCertificado, ref string Validfrom, ref string ValidTo, string cerPath)
        {
            // The ref arguments are left unchanged when reading fails. On success, both dates are
            // formatted with the sortable "s" pattern, for example 2024-01-31T23:59:59.
            var certificado = Certificado.LeerCertificado(cerPath);
            if (certificado.Success == false)
            {
                ErrorMessage = certificado.ErrorMessage;
                return false;
            }
            RFC = certificado.Rfc;
            NumCertificado = certificado.NoCertificado;
            Validfrom = certificado.ValidoDesde.ToString("s");
            ValidTo = certificado.ValidoHasta.ToString("s");
            return true;
        }

        /// <summary>
        /// Guarda en imgFile la imagen del código QR del CFDI timbrado xmlFile.
        /// </summary>
        public bool generaQR(string imgFile, string xmlFile)
        {
            // Reads the XML file and takes the QR image from its summary. If there is no image,
            // the method returns false and writes no file. This instance's ResumenCfdi property is
            // not assigned.
            byte[] qr = ResumenCfdi.LeerCfdi(System.IO.File.ReadAllBytes(xmlFile)).QrImage;
            if (qr == null) return false;
            System.IO.File.WriteAllBytes(imgFile, qr);
            return true;
        }
        #endregion
    }
}
