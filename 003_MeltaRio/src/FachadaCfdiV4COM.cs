/*
 * Exposes building, sealing and stamping of a CFDI document to COM callers by wrapping a FenlaTix
 * FachadaCfdiV4. The constructor only loads the embedded FenlaTix assembly and hooks
 * AssemblyResolve; P00Setup creates the wrapped object, and every further P00Setup replaces it,
 * discarding whatever was built before. Until then the builder methods return silently, with
 * string.Empty or false where they return a value. Dates and amounts arrive as strings and are
 * converted through CGlobal before forwarding, and this class checks no order between the
 * P-numbered steps.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using FenlaTix;
using FenlaTix.Complementos.Comprobante.Donatarias;
using FenlaTix.Utilerias;
using MeltaRio.Models.Cfdi;

namespace MeltaRio
{
    [ComVisible(true)]
    [ComSourceInterfacesAttribute(typeof(IFachadaCfdiV4COM))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [GuidAttribute("2EC207D3-A53C-4C0C-AC2D-40406E130C8F")]
    [ProgId("MeltaRio.FachadaCfdiV4COM")]
    public class FachadaCfdiV4COM : IFachadaCfdiV4COM
    {
        private FachadaCfdiV4 _fachada;

        /// <summary>
        /// Only assemblies cached by EmbeddedAssembly.Load are returned, looked up by full name;
        /// other names get null.
        /// </summary>
        static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            return EmbeddedAssembly.Get(args.Name);
        }

        #region Contructor

        public FachadaCfdiV4COM()
        {
            try
            {
                // LOAD EmbeddedAssembly
                EmbeddedAssembly.Load("MeltaRio.FenlaTix.dll", "FenlaTix.dll");
                // Removing first means repeated construction leaves a single subscription of this
                // class's handler.
                AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(CurrentDomain_AssemblyResolve);
                AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
            }
            finally
            {
            }
        }

        #endregion

        #region getLastError

        [ComVisible(true)]
        public string getLastError()
        {
            // Empty Object comes back while neither P00Setup nor a lazy creation has made the
            // wrapped object.
            if (_fachada == null) return "Empty Object";
            return _fachada.ErrorMessage;
        }

        #endregion

        #region P00Setup

        [ComVisible(true)]
        public bool P00Setup(string cerPath, string keyPath, string keyPassword)
        {
            // A new wrapped object is made on every call, so calling P00Setup again starts a fresh
            // document and drops one created lazily by datosCertificado or generaQR.
            _fachada = new FachadaCfdiV4();
            return _fachada.P00Setup(cerPath, keyPath, keyPassword);
        }

        #endregion

        #region P01DatosGenerales

        [ComVisible(true)]
        public void P01DatosGenerales(
            string serie,
            string folio,
            string fecha,
            string formaPago,
            string condicionesDePago,
            string subTotal,
            string descuento,
            string moneda,
            string tipoCambio,
            string total,
            string tipoDeComprobante,
            string exportacion,
            string metodoPago,
            string lugarExpedicion,
            string confirmacion)
        {

            // Before P00Setup the call has no effect, and getLastError then reports Empty Object.
            if (_fachada == null) return;
            _fachada.P01DatosGenerales(
                serie,
                folio,
                CGlobal.GetSafeDateTime(fecha, FormatoFecha.YyyyMMddThHmmss),
                formaPago,
                condicionesDePago,
                CGlobal.GetSafeDecimal(subTotal),
                CGlobal.GetSafeDecimal(descuento),
                moneda,
                CGlobal.GetSafeDecimal(tipoCambio),
                CGlobal.GetSafeDecimal(total),
                tipoDeComprobante,
                exportacion,
                metodoPago,
                lugarExpedicion,
                confirmacion);
        }

        #endregion

        #region P02InformacionGlobal

        [ComVisible(true)]
        public void P02InformacionGlobal(
            string periodicidad,
            string meses,
            short anio)
        {
            if (_fachada == null) return;
            // anio is the only value taken as a short; periodicidad and meses are forwarded as
            // strings.
            _fachada.P02InformacionGlobal(
                periodicidad,
                meses,
                anio);
        }

        #endregion

        #region P03CfdiRelacionadoAgregar

        [ComVisible(true)]
        public void P03CfdiRelacionadoAgregar(string tipoRelacion, string uuid)
        {
            if (_fachada == null) return;
            // Each call forwards one tipoRelacion and uuid pair unchanged.
            _fachada.P03CfdiRelacionadoAgregar(tipoRelacion, uuid);
        }

        #endregion

        #region P04Emisor

        [ComVisible(true)]
        public void P04Emisor(
            string rfc,
            string nombre,
            string regimenFiscal,
            string facAtrAdquirente)
        {
            if (_fachada == null) return;
            _fachada.P04Emisor(
                rfc,
                nombre,
                regimenFiscal,
                facAtrAdquirente);
        }

        #endregion

        #region P05Receptor

        [ComVisible(true)]
        public void P05Receptor(
            string rfc,
            string nombre,
            string domicilioFiscalReceptor,
            string residenciaFiscal,
            string numRegIdTrib,
            string regimenFiscalReceptor,
            string usoCFDI)
        {
            if (_fachada == null) return;
            // Receptor values, including residence and tax registration number, are forwarded
            // unchanged.
            _fachada.P05Receptor(
                rfc,
                nombre,
                domicilioFiscalReceptor,
                residenciaFiscal,
                numRegIdTrib,
                regimenFiscalReceptor,
                usoCFDI);
        }

        #endregion

        #region P06Concepto
        [ComVisible(true)]
        public string P06Concepto(
    string claveProdServ,
    string noIdentificacion,
    string cantidad,
    string claveUnidad,
    string unidad,
    string descripcion,
    string valorUnitario,
    string importe,
    string descuento,
    string objetoImp)
        {
            if (_fachada == null) return string.Empty;
            // Returns the wrapped object's string result, or string.Empty before setup; the
            // concept-level methods below each take an idConcepto that they forward unchanged.
            return _fachada.P06Concepto(
                claveProdServ,
                noIdentificacion,
                CGlobal.GetSafeDecimal(cantidad),
                claveUnidad,
                unidad,
                descripcion,
                CGlobal.GetSafeDecimal(valorUnitario),
                CGlobal.GetSafeDecimal(importe),
                CGlobal.GetSafeDecimal(descuento),
                objetoImp);
        }
        #endregion

        #region P06ConceptoImpuestosTraslados
        [ComVisible(true)]
        public void P06ConceptoImpuestosTraslados(
            string baseCalculoImpuesto,
            string impuesto,
            string tipoFactor,
            string tasaOCuota,
            string importe,
            string idConcepto)
        {
            if (_fachada == null) return;
            // Base, rate and amount are converted to decimal, and idConcepto is passed last.
            _fachada.P06ConceptoImpuestosTraslados(
                CGlobal.GetSafeDecimal(baseCalculoImpuesto),
                impuesto,
                tipoFactor,
                CGlobal.GetSafeDecimal(tasaOCuota),
                CGlobal.GetSafeDecimal(importe),
                idConcepto);
        }
        #endregion

        #region P06ConceptoImpuestoRetencion
        [ComVisible(true)]
        public void P06ConceptoImpuestoRetencion(
            string baseCalculoImpuesto,
            string impuesto,
            string tipoFactor,
            string tasaOCuota,
            string importe,
            string idConcepto)
        {
            if (_fachada == null) return;
            // Same conversions and argument order as the transferred-tax method.
            _fachada.P06ConceptoImpuestoRetencion(
                CGlobal.GetSafeDecimal(baseCalculoImpuesto),
                impuesto,
                tipoFactor,
                CGlobal.GetSafeDecimal(tasaOCuota),
                CGlobal.GetSafeDecimal(importe),
                idConcepto);
        }
        #endregion

        #region P06ConceptoACuentaTerceros
        [ComVisible(true)]
        public void P06ConceptoACuentaTerceros(
            string rfcACuentaTerceros,
            string nombreACuentaTerceros,
            string regimenFiscalACuentaTerceros,
            string domicilioFiscalACuentaTerceros,
            string idConcepto)
        {
            if (_fachada == null) return;
            // The third-party data is forwarded entirely as strings.
            _fachada.P06ConceptoACuentaTerceros(
                rfcACuentaTerceros,
                nombreACuentaTerceros,
                regimenFiscalACuentaTerceros,
                domicilioFiscalACuentaTerceros,
                idConcepto);
        }
        #endregion

        #region P06ConceptoInformacionAduanera
        [ComVisible(true)]
        public void P06ConceptoInformacionAduanera(
            string numeroPedimento,
            string idConcepto)
        {
            if (_fachada == null) return;
            _fachada.P06ConceptoInformacionAduanera(numeroPedimento,
                idConcepto);
        }
        #endregion

        #region P06ConceptoCuentaPredial
        [ComVisible(true)]
        public void P06ConceptoCuentaPredial(
            string numero,
            string idConcepto)
        {
            if (_fachada == null) return;
            _fachada.P06ConceptoCuentaPredial(numero, idConcepto);
        }
        #endregion

        #region P07ImpuestosCrearResumenPorConceptos

        [ComVisible(true)]
        public void P07ImpuestosCrearResumenPorConceptos()
        {
            if (_fachada == null) return;
            // No data is passed in, so it works only from state the wrapped object already holds.
            _fachada.P07ImpuestosCrearResumenPorConceptos();
        }

        #endregion

        #region P08CadenaOriginal

        [ComVisible(true)]
        public string P08GenerarCadenaOriginal()
        {
            if (_fachada == null) return string.Empty;
            // Success returns the original chain and failure returns the generator's error message
            // in the same string, so the return value alone does not show which case occurred.
            CadenaOriginalGenerador result = _fachada.P08GenerarCadenaOriginal();
            if (result.Success)
            {
                return result.CadenaOriginal;
            }
            else
            {
                return result.ErrorMessage;
            }
        }

        #endregion

        #region P09SelloDigital

        [ComVisible(true)]
        public void P09GenearSelloDigital()
        {
            if (_fachada == null) return;
            // The COM-side name is spelled P09GenearSelloDigital, but it forwards to
            // P09GenerarSelloDigital.
            _fachada.P09GenerarSelloDigital();
        }

        #endregion

        #region P10TimbrarCfdi

        [ComVisible(true)]
        public CfdiResponseCOM P10TimbrarCfdi(bool esPrueba, string idServicio, string referenceId)
        {
            // The result object always exists, carrying an error text when setup has not run.
            CfdiResponseCOM result = new CfdiResponseCOM();
            if (_fachada == null)
            {
                result.ErrorMessages = "No se ha inicializado la Fachada";
                return result;
            }
            var respuesta = _fachada.P10TimbrarCfdi(esPrueba, idServicio, referenceId);
            result.Success = respuesta.Success;
            // On success the XML comes from the reply, while stamp fields, chain and QR image come
            // from the wrapped object's ResumenCfdi, with the QR bytes Base64-encoded for COM.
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
                result.ErrorMessages = respuesta.ErrorMessages;
            }
            return result;
        }

        #endregion

        #region AgregaComplementoDonataria
        [ComVisible(true)]
        public void AgregaComplementoDonataria(
            string noAutorizacion,
            string fechaAutorizacion,
            string leyenda)
        {
            if (_fachada == null) return;
            // A separate FachadaDonatarias is created per call and handed this wrapped object's
            // CfdV4, so the complement goes onto the document the wrapped object currently holds.
            FachadaDonatarias fachada = new FachadaDonatarias();
            fachada.AgregaComplementoDonataria(
                noAutorizacion,
                fechaAutorizacion,
                leyenda,
                this._fachada.CfdV4);
        }
        #endregion

        #region SalvarXML

        public bool SalvarXML(string xmlfile)
        {
            // Returns false without writing when setup has not run.
            if (_fachada == null) return false;
            return _fachada.SalvarXML(xmlfile);
        }

        #endregion
        
        #region datosCertificado
        public bool datosCertificado(ref string RFC, ref string NumCertificado, ref string Validfrom, ref string ValidTo, string cerPath)
        {
            // Unlike the builder steps, this creates the wrapped object on demand, so it works
            // without P00Setup; a later P00Setup replaces that object.
            if (_fachada == null)
            {
                _fachada = new FachadaCfdiV4();
            }
            // The four strings are passed by reference, so values the wrapped call assigns reach
            // the COM caller.
            return _fachada.datosCertificado(ref RFC, ref NumCertificado, ref Validfrom, ref ValidTo, cerPath);
        }
        #endregion

        #region generaQR

        public bool generaQR(string imgFile, string xmlFile)
        {
            if (_fachada == null)
            {
                // Same on-demand creation as datosCertificado.
                _fachada = new FachadaCfdiV4();
            }

            return _fachada.generaQR(imgFile, xmlFile);
        }

        #endregion

        #region validaKeyPassword

        public bool validaKeyPassword(string cert, string key, string pass)
        {
            // Does not touch the wrapped object: both files are read whole with File.ReadAllBytes,
            // which throws if a path is missing, and only the Success flag of the pair check is
            // returned.
            FenlaTix.Utilerias.OpenSslKey OpenKey = FenlaTix.Utilerias.OpenSslKey.VerifyPair(File.ReadAllBytes(cert), File.ReadAllBytes(key), pass);
            return OpenKey.Success;
        }
        #endregion
    }
}
