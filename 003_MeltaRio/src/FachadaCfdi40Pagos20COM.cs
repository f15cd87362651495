/*
 * Exposes building and stamping of a CFDI payments document to COM callers by wrapping a FenlaTix
 * FachadaCfdi40Pagos20. The constructor loads the embedded FenlaTix assembly, hooks
 * AssemblyResolve and then creates the wrapped object, so the object exists from construction on.
 * Each P-numbered method takes COM-friendly strings, converts dates with CGlobal.GetSafeDateTime
 * and amounts with CGlobal.GetSafeDecimal, and forwards them; this class imposes no order between
 * the calls. P08TimbrarCfdi flattens the stamping reply and the wrapped object's ResumenCfdi into
 * a CfdiResponseCOM.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using FenlaTix;
using FenlaTix.Complementos.Comprobante.Pagos20;
using MeltaRio.Models.Cfdi;

namespace MeltaRio
{
    [ComVisible(true)]
    [ComSourceInterfacesAttribute(typeof(IFachadaCfdi40Pagos20COM))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [GuidAttribute("A4B5120C-92CA-4A8F-A4F4-F35D104D6282")]
    [ProgId("MeltaRio.FachadaCfdi40Pagos20COM")]
    public class FachadaCfdi40Pagos20COM : IFachadaCfdi40Pagos20COM
    {
        private FachadaCfdi40Pagos20 _fachada;

        /// <summary>
        /// Answers assembly lookups only from EmbeddedAssembly's cache, by full name; other names
        /// get null from this handler.
        /// </summary>
        static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            return EmbeddedAssembly.Get(args.Name);
        }

        #region Contructor

        public FachadaCfdi40Pagos20COM()
        {
            try
            {
                // LOAD EmbeddedAssembly
                EmbeddedAssembly.Load("MeltaRio.FenlaTix.dll", "FenlaTix.dll");
                // Removing first means repeated construction still leaves one subscription of this
                // handler; the Load call above is a no-op after the first time.
                AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(CurrentDomain_AssemblyResolve);
                AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
                // Creation comes after the handler registration so the FenlaTix type can be
                // resolved from the embedded cache when it is first needed.
                CrearFachada();
            }
            finally
            {

            }
        }

        /// <summary>
        /// Keeping the construction out of line means the FenlaTix type is only bound when this
        /// method is compiled, which happens after the constructor has registered the resolve
        /// handler; inlined into the constructor, the type would be needed while the constructor
        /// itself is compiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CrearFachada()
        {
            _fachada = new FachadaCfdi40Pagos20();
        }

        #endregion

        #region P00Setup

        [ComVisible(true)]
        public bool P00Setup(string cerPath, string keyPath, string keyPassword)
        {
            // No null check is made here because the constructor always assigns the wrapped object
            // before it returns.
            return _fachada.P00Setup(cerPath, keyPath, keyPassword);
        }

        #endregion

        #region P01DatosGenerales

        [ComVisible(true)]
        public void P01DatosGenerales(
            string serie,
            string folio,
            string fecha,
            string lugarExpedicion,
            string confirmacion)
        {
            // The date string is parsed with the FormatoFecha.YyyyMMddThHmmss pattern before
            // forwarding; the other values go through unchanged.
            _fachada.P01DatosGenerales(
                serie,
                folio,
                CGlobal.GetSafeDateTime(fecha, FormatoFecha.YyyyMMddThHmmss),
                lugarExpedicion,
                confirmacion);
        }

        #endregion

        #region P02Emisor

        [ComVisible(true)]
        public void P02Emisor(
            string rfc,
            string nombre,
            string regimenFiscal,
            string facAtrAdquirente)
        {
            // All four values are forwarded as given; this layer does no validation.
            _fachada.P02Emisor(
                rfc,
                nombre,
                regimenFiscal,
                facAtrAdquirente);
        }

        #endregion

        #region P03Receptor

        [ComVisible(true)]
        public void P03Receptor(
            string rfc,
            string nombre,
            string domicilioFiscalReceptor,
            string residenciaFiscal,
            string numRegIdTrib,
            string regimenFiscalReceptor,
            string usoCFDI)
        {
            // The seven receptor values are forwarded unchanged; empty strings and null reach the
            // wrapped object as they are.
            _fachada.P03Receptor(
                rfc,
                nombre,
                domicilioFiscalReceptor,
                residenciaFiscal,
                numRegIdTrib,
                regimenFiscalReceptor,
                usoCFDI);
        }

        #endregion

        #region Pagos

        #region P04Pago

        /// <summary>
        /// Hands back the wrapped object's string result unchanged; the P05 and P06 methods each
        /// take an idPago argument, which they forward as is.
        /// </summary>
        [ComVisible(true)]
        public string P04Pago(
            string fechaPago,
            string formaDePagoP,
            string monedaP,
            string tipoCambioP,
            string monto,
            string numOperacion,
            string rfcEmisorCtaOrd,
            string nomBancoOrdExt,
            string ctaOrdenante,
            string rfcEmisorCtaBen,
            string ctaBeneficiario,
            string tipoCadPago,
            string certPago,
            string cadPago,
            string selloPago)
        {
            // Certificate and seal arrive as Base64 text because COM callers pass strings; null or
            // empty text becomes a null byte array, while text that is not valid Base64 makes
            // Convert.FromBase64String throw a FormatException.
            byte[] bCertPago = null;
            byte[] bSelloPago = null;
            if (!string.IsNullOrEmpty(certPago))
            {
                bCertPago = Convert.FromBase64String(certPago);
            }
            if (!string.IsNullOrEmpty(selloPago))
            {
                bSelloPago = Convert.FromBase64String(selloPago);
            }
            // The payment date uses the same pattern as P01DatosGenerales, and tipoCambioP and
            // monto both go through CGlobal.GetSafeDecimal.
            return _fachada.P04Pago(
                CGlobal.GetSafeDateTime(fechaPago, FormatoFecha.YyyyMMddThHmmss),
                formaDePagoP,
                monedaP,
                CGlobal.GetSafeDecimal(tipoCambioP),
                CGlobal.GetSafeDecimal(monto),
                numOperacion,
                rfcEmisorCtaOrd,
                nomBancoOrdExt,
                ctaOrdenante,
                rfcEmisorCtaBen,
                ctaBeneficiario,
                tipoCadPago,
                bCertPago, //certPago
                cadPago,
                bSelloPago); //selloPago
        }

        #endregion

        #region P05DoctoRelacionado

        [ComVisible(true)]
        public void P05DoctoRelacionado(
            string idPago,
            string idDocumento,
            string serie,
            string folio,
            string monedaDR,
            string equivalenciaDR,
            int numParcialidad,
            string impSaldoAnt,
            string impPagado,
            string impSaldoInsoluto,
            string objetoImpDR)
        {
            // numParcialidad is the only numeric argument taken directly as int; the equivalence
            // and the three balance amounts are converted from strings.
            _fachada.P05DoctoRelacionado(
                idPago,
                idDocumento,
                serie,
                folio,
                monedaDR,
                CGlobal.GetSafeDecimal(equivalenciaDR),
                numParcialidad,
                CGlobal.GetSafeDecimal(impSaldoAnt),
                CGlobal.GetSafeDecimal(impPagado),
                CGlobal.GetSafeDecimal(impSaldoInsoluto),
                objetoImpDR);
        }

        #endregion

        #region P05DoctoRelacionadoImpuestoRetenido

        [ComVisible(true)]
        public void P05DoctoRelacionadoImpuestoRetenido(
            string idPago,
            string idDocumento,
            string baseDR,
            string impuestoDR,
            string tipoFactorDR,
            string tasaOCuotaDR,
            string importeDR)
        {
            // idPago and idDocumento pass through unchanged beside the converted base, rate and
            // amount.
            _fachada.P05DoctoRelacionadoImpuestoRetenido(
                idPago,
                idDocumento,
                CGlobal.GetSafeDecimal(baseDR),
                impuestoDR,
                tipoFactorDR,
                CGlobal.GetSafeDecimal(tasaOCuotaDR),
                CGlobal.GetSafeDecimal(importeDR));
        }

        #endregion

        #region P05DoctoRelacionadoImpuestoTraslado

        [ComVisible(true)]
        public void P05DoctoRelacionadoImpuestoTraslado(
            string idPago,
            string idDocumento,
            string baseDR,
            string impuestoDR,
            string tipoFactorDR,
            string tasaOCuotaDR,
            string importeDR)
        {
            // Same conversions as the retained-tax method; only the wrapped method called differs.
            _fachada.P05DoctoRelacionadoImpuestoTraslado(
                idPago,
                idDocumento,
                CGlobal.GetSafeDecimal(baseDR),
                impuestoDR,
                tipoFactorDR,
                CGlobal.GetSafeDecimal(tasaOCuotaDR),
                CGlobal.GetSafeDecimal(importeDR));
        }

        #endregion

        #region P06ImpuestosRetenciones

        [ComVisible(true)]
        public void P06ImpuestosRetenciones(
            string idPago,
            string impuestoP,
            string importeP)
        {
            // Only the amount is converted; idPago and the tax code stay strings.
            _fachada.P06ImpuestosRetenciones(
                idPago,
                impuestoP,
                CGlobal.GetSafeDecimal(importeP));
        }

        #endregion

        #region P06ImpuestosTraslados

        [ComVisible(true)]
        public void P06ImpuestosTraslados(
            string idPago,
            string baseP,
            string impuestoP,
            string tipoFactorP,
            string tasaOCuotaP,
            string importeP)
        {
            // Base, rate and amount become decimals; the factor type and tax code stay strings.
            _fachada.P06ImpuestosTraslados(
                idPago,
                CGlobal.GetSafeDecimal(baseP),
                impuestoP,
                tipoFactorP,
                CGlobal.GetSafeDecimal(tasaOCuotaP),
                CGlobal.GetSafeDecimal(importeP));
        }

        #endregion

        #region P07Totales

        [ComVisible(true)]
        public void P07Totales(
            string totalRetencionesIVA,
            string totalRetencionesISR,
            string totalRetencionesIEPS,
            string totalTrasladosBaseIVA16,
            string totalTrasladosImpuestoIVA16,
            string totalTrasladosBaseIVA8,
            string totalTrasladosImpuestoIVA8,
            string totalTrasladosBaseIVA0,
            string totalTrasladosImpuestoIVA0,
            string totalTrasladosBaseIVAExento,
            string montoTotalPagos)
        {
            // All eleven totals arrive as strings and each is converted with
            // CGlobal.GetSafeDecimal, kept in the same order as the parameters.
            _fachada.P07Totales(
                CGlobal.GetSafeDecimal(totalRetencionesIVA),
                CGlobal.GetSafeDecimal(totalRetencionesISR),
                CGlobal.GetSafeDecimal(totalRetencionesIEPS),
                CGlobal.GetSafeDecimal(totalTrasladosBaseIVA16),
                CGlobal.GetSafeDecimal(totalTrasladosImpuestoIVA16),
                CGlobal.GetSafeDecimal(totalTrasladosBaseIVA8),
                CGlobal.GetSafeDecimal(totalTrasladosImpuestoIVA8),
                CGlobal.GetSafeDecimal(totalTrasladosBaseIVA0),
                CGlobal.GetSafeDecimal(totalTrasladosImpuestoIVA0),
                CGlobal.GetSafeDecimal(totalTrasladosBaseIVAExento),
                CGlobal.GetSafeDecimal(montoTotalPagos));
        }

        #endregion

        #endregion

        #region P08TimbrarCfdi

        [ComVisible(true)]
        public CfdiResponseCOM P08TimbrarCfdi(bool esPrueba, string idServicio, string referenceId)
        {
            // The response is created first so that even the uninitialised case returns a non-null
            // result carrying an error text.
            CfdiResponseCOM result = new CfdiResponseCOM();
            if (_fachada == null)
            {
                result.ErrorMessages = "No se ha inicializado la Fachada";
                return result;
            }
            var respuesta = _fachada.P08TimbrarCfdi(esPrueba, idServicio, referenceId);
            result.Success = respuesta.Success;
            // On success the XML comes from the stamping reply, while the stamp data, original
            // chain and QR image are read from the wrapped object's ResumenCfdi; the QR bytes are
            // Base64-encoded so they can cross COM as a string.
            if (respuesta.Success)
            {
                result.Base64XmlFile = respuesta.Base64XmlFile;
                result.TfdUuid = _fachada.ResumenCfdi.TimbreFiscalDigital.UUID;
                result.TfdFechaTimbrado = _fachada.ResumenCfdi.TimbreFiscalDigital.FechaTimbradoString;
                result.TfdNoCertificadoSAT = _fachada.ResumenCfdi.TimbreFiscalDigital.NoCertificadoSAT;
                result.TfdRfcProvCertif = _fachada.ResumenCfdi.TimbreFiscalDigital.RfcProvCertif;
                result.TfdCadenaOriginal = _fachada.ResumenCfdi.TimbreFiscalDigitalCadenaOriginal;
                result.Base64CbbFile = Convert.ToBase64String(_fachada.ResumenCfdi.QrImage);
                result.TfdSelloCFD = _fachada.ResumenCfdi.TimbreFiscalDigital.SelloCFD;
                result.TfdSelloSAT = _fachada.ResumenCfdi.TimbreFiscalDigital.SelloSAT;
            }
            else
            {
                // On failure only Success and ErrorMessages are set; the other string fields stay
                // null.
                result.ErrorMessages = respuesta.ErrorMessages;
            }
            return result;
        }

        #endregion

        #region getLastError

        [ComVisible(true)]
        public string getLastError()
        {
            // Returns the fixed text Empty Object when nothing is wrapped, otherwise the wrapped
            // object's last error text.
            if (this._fachada == null) return "Empty Object";
            return this._fachada.ErrorMessage;
        }

        #endregion

        #region P08CadenaOriginal

        [ComVisible(true)]
        public string getCadenaOriginal()
        {
            // Same Empty Object reply as getLastError when nothing is wrapped.
            if (this._fachada == null) return "Empty Object";
            return this._fachada.getCadenaOriginal();
        }

        #endregion

        #region SalvarXML

        [ComVisible(true)]
        public bool SalvarXML(string xmlfile)
        {
            // Without a wrapped object nothing is written and false is returned; otherwise the
            // wrapped object's own result is passed back.
            if (_fachada == null)
            {
                return false;
            }
            return _fachada.SalvarXML(xmlfile);
        }

        #endregion
    }
}
