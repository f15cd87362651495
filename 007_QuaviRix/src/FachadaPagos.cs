/*
 * Exposes a step-by-step payment receipt builder to COM clients: P00Setup creates the inner
 * builder, the numbered steps forward their arguments to it unchanged, and P10TimbrarDocumento
 * stamps the document and copies the results into this object's properties. GuardarCfdi and
 * GuardarCbb then write the stamped XML and the QR image to disk. Three private fields carry state
 * between these calls: the builder, the last stamping response and the QR bytes. The calls must
 * come in order: P00Setup first, then the data steps, then P10TimbrarDocumento, and only after
 * that the two save methods.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using QuasaRo;
using QuasaRo.Complementos.Comprobante.Pagos10;
using QuasaRo.Utilerias.CBB;
using QuasaRo.WebServices.TimbradoCfdi.v33;

namespace QuaviRix
{
    [ProgId("QuaviRix.FachadaPagos")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("17312ADB-9C03-4A40-85B8-2B1AB50DCD0F")]
    [ComVisible(true)]
    public class FachadaPagos : IFachadaPagos
    {
        [ComVisible(true)]
        public string MensajeError { get; private set; }

        #region Propiedades publicas del cfd solamente

        /// <summary>
        /// These properties are filled only by a successful P10TimbrarDocumento. Before that they
        /// hold null or whatever a COM client assigned through their public setters.
        /// </summary>
        [ComVisible(true)]
        public string CfdCadenaOriginal { get; set; }
        [ComVisible(true)]
        public string CfdSello { get; set; }
        [ComVisible(true)]
        public string CsdSerie { get; private set; }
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
        public string TfdLeyenda { get; set; }
        [ComVisible(true)]
        public string TfdRfcProvCertif { get; set; }

        #endregion

        /// <summary>
        /// Holds the document under construction, and P00Setup replaces it with a new one. Every
        /// other member reads it without a null check, so calling any of them before P00Setup
        /// throws NullReferenceException.
        /// </summary>
        private FachadaCfdi33Pagos10 _fachada;
        /// <summary>
        /// Holds the response from the last stamping. GuardarCfdi reads its XmlFile and does
        /// nothing while the response is null.
        /// </summary>
        private RespuestaTFD _respuestaTfd;
        /// <summary>
        /// Holds the QR image bytes from the last successful stamping and is set to null when
        /// stamping fails. GuardarCbb replaces it whenever the file name it gets has an extension.
        /// </summary>
        private byte[] _qrImagen;

        //Metodo para cargar las dependencias de la libreria
        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // Returns whatever EmbeddedAssembly.Get gives for the requested full assembly name. A
            // null result lets the runtime report the failed load as it normally would.
            return EmbeddedAssembly.Get(args.Name);
        }

        public FachadaPagos()
        {
            EmbeddedAssembly.Load("QuaviRix.QuasaRo.dll", "QuasaRo.dll");
            // Removing the handler before adding it leaves exactly one subscription of this static
            // handler per AppDomain, however many instances are created. Removing a handler that
            // is not subscribed has no effect.
            AppDomain.CurrentDomain.AssemblyResolve -= CurrentDomain_AssemblyResolve;
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
        }

        #region Metodos publicos del Cfdi33

        [ComVisible(true)]
        public void P00Setup(string cerFile, string keyFile, string passwordKey)
        {
            // Each call creates a new builder, so any document built so far is dropped and
            // P00Setup also starts a new receipt.
            _fachada = new FachadaCfdi33Pagos10();
            _fachada.P00Setup(cerFile, keyFile, passwordKey);
        }

        [ComVisible(true)]
        public void P01Generales(string serie, string folio, string fecha, string lugarExpedicion)
        {
            _fachada.P01Generales(serie, folio, fecha, lugarExpedicion);
        }

        [ComVisible(true)]
        public void P02CfdisRelacionadosAgregar(string uuid)
        {
            _fachada.P02CfdisRelacionadosAgregar(uuid);
        }

        [ComVisible(true)]
        public void P02CfdisRelacionadosAgregar(string uuid, string tipoRelacion)
        {
            _fachada.P02CfdisRelacionadosAgregar(uuid, tipoRelacion);
        }

        [ComVisible(true)]
        public void P03Emisor(string rfc, string nombre, string regimenFiscal)
        {
            _fachada.P03Emisor(rfc, nombre, regimenFiscal);
        }

        [ComVisible(true)]
        public void P04Receptor(string rfc, string nombre, string numRegIdTrib, string residenciaFiscal)
        {
            _fachada.P04Receptor(rfc, nombre, numRegIdTrib, residenciaFiscal);
        }

        [ComVisible(true)]
        public string P05AgregarPago(string fechaPago, string formaPago, string moneda, string tipoCambioP, string monto, string numOperacion, string rfcEmisorCtaOrd,
            string nomBancoOrdExt, string ctaOrdenante, string rfcEmisorCtaBen, string ctaBeneficiario, string tipoCadPago, string certPagoBase64, string cadPago,
            string selloPagoBas64)
        {
            return _fachada.P05AgregarPago(fechaPago, formaPago, moneda, tipoCambioP, monto, numOperacion, rfcEmisorCtaOrd,
             nomBancoOrdExt, ctaOrdenante, rfcEmisorCtaBen, ctaBeneficiario, tipoCadPago, certPagoBase64, cadPago,
             selloPagoBas64);
        }

        [ComVisible(true)]
        public void P06AgregarDoctoRelacionado(string idPago, string idDocumento, string serie, string folio, string monedaDr, string tipoCambioDr, string metodoPagoDr, 
            string numParcialidad, string impSaldoAnt, string impPagado, string impSaldoInsoluto)
        {
            _fachada.P06AgregarDoctoRelacionado(idPago, idDocumento, serie, folio, monedaDr, tipoCambioDr, metodoPagoDr, numParcialidad, impSaldoAnt, impPagado, impSaldoInsoluto);
        }

        [ComVisible(true)]
        public void P07AgregarImpuestoRetenido(string idPago, string impuesto, string importe)
        {
            _fachada.P07AgregarImpuestoRetenido(idPago, impuesto, importe);

        }

        [ComVisible(true)]
        public void P08AgregarImpuestoTraslado(string idPago, string impuesto, string tipoFactor, string tasaOCuota, string importe)
        {
            _fachada.P08AgregarImpuestoTraslado(idPago, impuesto, tipoFactor, tasaOCuota, importe);
        }
        
        [ComVisible(true)]
        public string P08GenerarCadenaOriginal()
        {
            return _fachada.P08GenerarCadenaOriginal();
        }

        [ComVisible(true)]
        public string P09GenerarSelloDigital()
        {
            return _fachada.P09GenerarSelloDigital();
        }
        
        [ComVisible(true)]
        public RespuestaTFD P10TimbrarDocumento(bool esPrueba, bool validacionPrevia, string key, string referencia)
        {
            // The fully qualified name selects the library's response type. Without it, the name
            // would refer to this assembly's COM-visible RespuestaTFD.
            QuasaRo.WebServices.TimbradoCfdi.v33.RespuestaTFD respuestaTFD = _fachada.P10TimbrarDocumento(esPrueba, validacionPrevia, key, referencia);

            // The status fields are copied whether stamping succeeds or fails, so callers get the
            // code, the messages and the remaining credits in both cases.
            _respuestaTfd = new RespuestaTFD
            {
                CodigoRespuesta = respuestaTFD.CodigoRespuesta,
                CreditosRestantes = respuestaTFD.CreditosRestantes,
                MensajeError = respuestaTFD.MensajeError,
                MensajeErrorDetallado = respuestaTFD.MensajeErrorDetallado,
                MensajeOperacion = respuestaTFD.MensajeOperacion,
                OperacionExitosa = respuestaTFD.OperacionExitosa
            };

            if (respuestaTFD.OperacionExitosa)
            {
                // The stamped XML arrives as bytes and is decoded as UTF-8 text. When stamping
                // fails, XmlFile stays null and GuardarCfdi then writes nothing.
                _respuestaTfd.XmlFile = Encoding.UTF8.GetString(respuestaTFD.XmlFile);

                // The summary is read from the builder's ResumenCfdv33 at this moment, and only
                // after a successful stamping.
                CsdSerie = _fachada.CsdSerie;
                CfdCadenaOriginal = _fachada.ResumenCfdv33.CfdCadenaOriginal;
                CfdSello = _fachada.ResumenCfdv33.CfdSello;
                QrCadena = _fachada.ResumenCfdv33.QrCadena;
                TfdCadenaOriginal = _fachada.ResumenCfdv33.TfdCadenaOriginal;
                TfdFechaTimbrado = _fachada.ResumenCfdv33.TfdFechaTimbrado;
                TfdNoCertificadoSat = _fachada.ResumenCfdv33.TfdNoCertificadoSat;
                TfdSelloSat = _fachada.ResumenCfdv33.TfdSelloSat;
                TfdUuid = _fachada.ResumenCfdv33.TfdUuid;
                TfdRfcProvCertif = _fachada.ResumenCfdv33.TfdRfcProvCertif;
                TfdLeyenda = _fachada.ResumenCfdv33.TfdLeyenda;
                _qrImagen = _fachada.ResumenCfdv33.QrImagen;
            }
            else
            {
                // Only the UUID and the QR bytes are cleared on failure. The other Cfd and Tfd
                // properties keep the values from any earlier successful stamping.
                TfdUuid = null;
                _qrImagen = null;
            }

            return _respuestaTfd;
        }

        #endregion

        #region Metodos publicos extra para VB6

        [ComVisible(true)]
        public void GuardarCfdi(string directorio, string nombreArchivo)
        {
            try
            {
                // When there is no response yet, or the last stamping failed, the method returns
                // silently and does not create the directory.
                if (_respuestaTfd == null)
                    return;

                if (string.IsNullOrEmpty(_respuestaTfd.XmlFile))
                    return;

                // CreateDirectory also creates any missing parent folders.
                if (!Directory.Exists(directorio))
                    Directory.CreateDirectory(directorio);

                // ".xml" is always appended. For example, folder "out" with name "F1" gives
                // out\F1.xml, while the name "F1.xml" gives out\F1.xml.xml.
                string path = Path.Combine(directorio, nombreArchivo) + ".xml";
                File.WriteAllText(path, _respuestaTfd.XmlFile, new UTF8Encoding(false)); //false indica que no se añade el BOM
            }
            catch (Exception ex)
            {
                // Any failure reaches the caller as a plain Exception that carries only the
                // original message.
                throw new Exception(ex.Message);
            }
        }

        [ComVisible(true)]
        public void GuardarCbb(string directorio, string nombreArchivo)
        {
            try
            {
                if (!Directory.Exists(directorio))
                    Directory.CreateDirectory(directorio);

                // The extension decides the branch. The name "qr.png" gives ".png", so a new QR
                // image is built in that format and saved as dir\qr.png. The name "qr" gives an
                // empty extension, so the bytes kept from stamping are saved as dir\qr.jpeg.
                var extension = Path.GetExtension(nombreArchivo);
                var rutaCompleta = string.Empty;

                if (!String.IsNullOrEmpty(extension))
                {
                    var generador = new GeneradorCbb();
                    // Building the QR string reads TfdUuid and the builder's Cfd, so it needs a
                    // successful P10TimbrarDocumento first. If TfdUuid is null, ToUpper throws and
                    // the catch below rethrows the message. The new bytes replace _qrImagen, so a
                    // later call without an extension writes this image.
                    string cadena = generador.GenerarCadenaQrCfdi33(TfdUuid.ToUpper(), _fachada.Cfd.Emisor.Rfc, _fachada.Cfd.Receptor.Rfc, _fachada.Cfd.Total, _fachada.Cfd.Sello);
                    this._qrImagen = generador.ObtenerCbbBytes(cadena, extension);

                    rutaCompleta = Path.Combine(directorio, nombreArchivo);
                }
                else
                {
                    rutaCompleta = Path.Combine(directorio, nombreArchivo) + ".jpeg";
                }

                // In the branch without an extension, _qrImagen is null after a failed stamping.
                // WriteAllBytes then throws ArgumentNullException, which is rethrown below as a
                // plain Exception.
                File.WriteAllBytes(rutaCompleta, this._qrImagen);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

    }
}
