/*
 * Wraps the library's retention document builder for COM clients as numbered steps.
 * P01DatosGenerales creates the inner builder. P02 to P09 and the two complement methods add data
 * and produce the original string and the seal, P10Timbrar stamps the document, and P11GuardarQr
 * writes the QR image. All steps share the private _fachada, and P02 to P10 quietly do nothing or
 * return false when it is null. After a successful P10Timbrar, the public properties and the QR
 * bytes mirror the inner builder; after a failure, only MensajeError is refreshed.
 */
using System.Runtime.InteropServices;
using QuasaRo.Retenciones;
using QuasaRo.Utilerias.CadenaOriginal;
using QuasaRo.Utilerias.SelloDigital;

namespace QuaviRix.Retenciones
{
    [ProgId("QuaviRix.Retenciones.FachadaRetenciones")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("821AF595-3FD2-4230-B0CB-F43DD9715998")]
    [ComVisible(true)]
    public class FachadaRetenciones : IFachadaRetenciones
    {
        #region Metodos públicos

        /// <summary>
        /// These result properties are assigned from the inner builder only when P10Timbrar
        /// succeeds; otherwise they keep their earlier values.
        /// </summary>
        [ComVisible(true)]
        public string NoCertificadoEmisor { get; private set; }
        /// <summary>
        /// Set only when P10Timbrar fails and never cleared, so after a later success it can still
        /// hold the message from an earlier failure.
        /// </summary>
        [ComVisible(true)]
        public string MensajeError { get; private set; }
        [ComVisible(true)]
        public string CadenaOriginal { get; set; }
        [ComVisible(true)]
        public string Sello { get; set; }
        [ComVisible(true)]
        public string QrCadena { get; set; }
        [ComVisible(true)]
        public string TfdCadenaOriginal { get; set; }
        [ComVisible(true)]
        public string TfdFechaTimbrado { get; set; }
        [ComVisible(true)]
        public string TfdNoCertificadoSat { get; set; }
        [ComVisible(true)]
        public string TfdSelloSat { get; set; }
        [ComVisible(true)]
        public string TfdUuid { get; set; }
        


        [ComVisible(true)]
        public void P01DatosGenerales(string folioInt, string fechaExp, string cveRetenc, string descRetenc)
        {
            // Each call starts a new document and discards every step and complement added to the
            // previous builder. The result properties and the QR bytes are not reset here.
            _fachada = new QuasaRo.Retenciones.FachadaRetenciones();
            _fachada.P01DatosGenerales(folioInt, fechaExp, cveRetenc, descRetenc);
        }

        [ComVisible(true)]
        public void P02Emisor(string rfcEmisor, string nomDenRazSocE, string cURPE)
        {
            // Without P01DatosGenerales the call is ignored, and the void steps give no sign that
            // this happened.
            if (_fachada == null)
                return;

            _fachada.P02Emisor(rfcEmisor, nomDenRazSocE, cURPE);
        }

        [ComVisible(true)]
        public void P03ReceptorNacional(string rfcRecep, string nomDenRazSocR, string cURPR)
        {
            if (_fachada == null)
                return;

            _fachada.P03ReceptorNacional(rfcRecep, nomDenRazSocR, cURPR);
        }

        [ComVisible(true)]
        public void P03ReceptorExtranjero(string numRegIdTrib, string nomDenRazSocR)
        {
            if (_fachada == null)
                return;

            _fachada.P03ReceptorExtranjero(numRegIdTrib, nomDenRazSocR);

        }

        [ComVisible(true)]
        public void P04Periodo(string mesIni, string mesFin, string ejerc)
        {
            if (_fachada == null)
                return;

            _fachada.P04Periodo(mesIni, mesFin, ejerc);
        }

        [ComVisible(true)]
        public void P05Totales(string montoTotOperacion, string montoTotGrav, string montoTotExent, string montoTotRet)
        {
            if (_fachada == null)
                return;

            _fachada.P05Totales(montoTotOperacion, montoTotGrav, montoTotExent, montoTotRet);
        }

        [ComVisible(true)]
        public void P06ImpRetenidosAgregar(string baseRet, string impuesto, string montoRet, string tipoPagoRet)
        {
            if (_fachada == null)
                return;

            _fachada.P06ImpRetenidosAgregar(baseRet, impuesto, montoRet, tipoPagoRet);
        }

        [ComVisible(true)]
        public bool P07DatosGenerales(string rutaCertificado)
        {
            // A false here for a missing builder looks the same as a false returned by the inner
            // builder.
            if (_fachada == null)
                return false;

            return _fachada.P07DatosGenerales(rutaCertificado);
        }




        [ComVisible(true)]
        public bool P08GenerarCadenaOriginal()
        {
            if (_fachada == null)
                return false;

            return _fachada.P08GenerarCadenaOriginal();
        }


        [ComVisible(true)]
        public bool P09GenerarSelloDigital(string rutaKey, string passwordKey)
        {
            if (_fachada == null)
                return false;

            return _fachada.P09GenerarSelloDigital(rutaKey, passwordKey);
        }

        [ComVisible(true)]
        public bool P10Timbrar(string rutaGuardarXmlTimbrado, bool modoPrueba)
        {
            if (_fachada == null)
                return false;

            // Passes an empty string and the fixed text QuasaRo as the last two arguments.
            // rutaGuardarXmlTimbrado and modoPrueba pass through unchanged.
            var timbrado = _fachada.P10Timbrar(rutaGuardarXmlTimbrado, modoPrueba, "", "QuasaRo");

            if (timbrado)
            {
                // On success, each result field and the QR bytes are copied from the inner
                // builder. A failed attempt leaves the values of an earlier success in place.
                NoCertificadoEmisor = _fachada.NoCertificadoEmisor;
                CadenaOriginal = _fachada.CadenaOriginal;
                Sello = _fachada.Sello;
                QrCadena = _fachada.QrCadena;
                TfdCadenaOriginal = _fachada.TfdCadenaOriginal;
                TfdFechaTimbrado = _fachada.TfdFechaTimbrado;
                TfdNoCertificadoSat = _fachada.TfdNoCertificadoSat;
                TfdSelloSat = _fachada.TfdSelloSat;
                TfdUuid = _fachada.TfdUuid;
                _qrBytes = _fachada.QrBytes;
                return true;
            }

            MensajeError = _fachada.MensajeError;
            return false;
        }

        #region complementoIntereses

        [ComVisible(true)]
        public void ComplementoIntereses(string sistFinanciero, string retiroAoresRetInt, string operFinancDerivad, string montIntNominal, string montIntReal, string perdida)
        {
            // Creates a new complement object on each call, fills it, then hands it to Cerrar
            // together with the document's Retenciones.
            var intereses = new QuasaRo.Retenciones.Complementos.Intereses.FachadaIntereses();
            intereses.P01Generales(sistFinanciero, retiroAoresRetInt, operFinancDerivad, montIntNominal, montIntReal, perdida);

            // _fachada is not checked here, so calling this before P01DatosGenerales throws
            // NullReferenceException.
            intereses.Cerrar(_fachada.Retenciones);
        }

        #endregion

        [ComVisible(true)]
        public void ComplementoDividendos(string cveTipDivOUtil, string montISRAcredRetMexico, string montISRAcredRetExtranjero, string montRetExtDivExt,
            string tipoSocDistrDiv, string montISRAcredNal, string montDivAcumNal, string montDivAcumExt, string proporcionRemanente)
        {
            var dividendos = new QuasaRo.Retenciones.Complementos.Dividendos.FachadaDividendos();
            // The complement is filled in two calls before it is closed into the document: eight
            // values go to DividOUtil, and proporcionRemanente goes separately to Remanente.
            dividendos.DividOUtil(cveTipDivOUtil, montISRAcredRetMexico, montISRAcredRetExtranjero, montRetExtDivExt,
                tipoSocDistrDiv, montISRAcredNal, montDivAcumNal, montDivAcumExt);

            dividendos.Remanente(proporcionRemanente);

            // Uses the same unchecked _fachada as ComplementoIntereses, so calling this before
            // P01DatosGenerales throws NullReferenceException.
            dividendos.Cerrar(_fachada.Retenciones);
        }


        [ComVisible(true)]
        public void P11GuardarQr(string rutaCompleta)
        {
            // There are no QR bytes until a P10Timbrar succeeds, so before then the call does
            // nothing and reports nothing.
            if (_qrBytes == null)
                return;

            try
            {
                System.IO.File.WriteAllBytes(rutaCompleta, _qrBytes);
            }
            catch (System.Exception)
            {

                // Rethrows the original exception unchanged, with its stack trace.
                throw;
            }
        }

        #endregion

        #region private members

        /// <summary>
        /// The inner builder shared by every step. It is null until P01DatosGenerales runs.
        /// </summary>
        private QuasaRo.Retenciones.FachadaRetenciones _fachada;
        /// <summary>
        /// Holds the QR image bytes copied on a successful P10Timbrar. Neither a later failure nor
        /// a new P01DatosGenerales clears them, so P11GuardarQr can write an older image.
        /// </summary>
        private byte[] _qrBytes;

        #endregion
    }
}
