using System;
using System.Collections.Generic;
using System.IO;
using QuasaRo.Cfdv33;
using QuasaRo.Utilerias.Certificado;
using QuasaRo.Utilerias.CadenaOriginal;
using QuasaRo.Utilerias.SelloDigital;
using QuasaRo.Utilerias.Validador;
using QuasaRo.WebServices.TimbradoCfdi.v33;
using QuasaRo.Utilerias.Lector;

namespace QuasaRo.Complementos.Comprobante.Pagos10
{
    /// <summary>
    /// Fachada para generar un CFDI 3.3 con complemento de recepción de pagos versión 1.0.
    /// </summary>
    public class FachadaCfdi33Pagos10
    {
        private QuasaRo.Cfdv33.Comprobante comprobante;
        private FachadaPagos10 fachadaPagos;

        private string csdBase64;
        private string cadenaOriginal;
        private string csdSerie;
        private byte[] archivoCer;
        private byte[] archivoKey;
        private string passwordLlave;
        private RespuestaTFD respuestaTfd;
        private ResumenCfdv33 resumenCfdv33;

        /// <summary>
        /// Crea una nueva instancia de <see cref="FachadaCfdi33Pagos10"/>.
        /// </summary>
        public FachadaCfdi33Pagos10()
        {
            // Versión 3.3.
            Cfd = new QuasaRo.Cfdv33.Comprobante();

            // Inicializa la fachada del complemento de pagos 1.0.
            fachadaPagos = new FachadaPagos10();
        }

        /// <summary>
        /// Obtiene o asigna el comprobante que se desea timbrar.
        /// </summary>
        public QuasaRo.Cfdv33.Comprobante Cfd
        {
            get { return comprobante; }
            set { comprobante = value; }
        }

        /// <summary>
        /// Obtiene el certificado de sello digital (CSD) en Base64.
        /// </summary>
        public string CsdBase64
        {
            get { return csdBase64; }
            private set { csdBase64 = value; }
        }

        /// <summary>
        /// Obtiene la cadena original del comprobante.
        /// </summary>
        public string CadenaOriginalCfd
        {
            get { return cadenaOriginal; }
            private set { cadenaOriginal = value; }
        }

        /// <summary>
        /// Obtiene el número de serie del certificado de sello digital (CSD).
        /// </summary>
        public string CsdSerie
        {
            get { return csdSerie; }
            private set { csdSerie = value; }
        }

        /// <summary>
        /// Obtiene la respuesta generada por el <see cref="WsTimbrado33"/>.
        /// </summary>
        public RespuestaTFD RespuestaTfd
        {
            get { return respuestaTfd; }
            private set { respuestaTfd = value; }
        }

        /// <summary>
        /// Obtiene o asigna la referencia al objeto <see cref="ResumenCfdv33"/>.
        /// </summary>
        public ResumenCfdv33 ResumenCfdv33
        {
            get { return resumenCfdv33; }
            set { resumenCfdv33 = value; }
        }

        #region Tareas previas.

        /// <summary>
        /// Establece la información requerida para el sellado digital, a través de archivos físicos.
        /// </summary>
        /// <param name="cerFile">Ruta a un archivo .cer.</param>
        /// <param name="keyFile">Ruta a un archivo .key</param>
        /// <param name="passwordKey">Contraseña de la llave privada.</param>
        public void P00Setup(string cerFile, string keyFile, string passwordKey)
        {
            if (!File.Exists(cerFile))
            {
                throw new Exception(fm.arn(927043311) + cerFile + fm.arn(927043264));
            }

            if (!File.Exists(keyFile))
            {
                throw new Exception(fm.arn(927039801) + keyFile + fm.arn(927043264));
            }

            P00Setup(File.ReadAllBytes(cerFile), File.ReadAllBytes(keyFile), passwordKey);
        }

        /// <summary>
        /// Establece la información requerida para el sellado digital, a través de una arreglo de bytes.
        /// </summary>
        /// <param name="cerFile">Arreglo de bytes que contiene el archivo .cer</param>
        /// <param name="keyFile">Arreglo de bytes que contiene el archivo .key.</param>
        /// <param name="passwordKey">Contraseña de la llave privada.</param>
        public void P00Setup(byte[] cerFile, byte[] keyFile, string passwordKey)
        {
            archivoCer = cerFile;
            archivoKey = keyFile;
            passwordLlave = passwordKey;

            // Se lee el archivo cer y obtenemos sus componentes.
            Certificado certificado = new Certificado();
            bool correcto = certificado.LeerCertificado(cerFile);
            if (!correcto)
            {
                throw new Exception(certificado.MensajeError);
            }

            // Verificamos que no sea FIEL.
            if (certificado.TipoCertificado == TipoCertificado.Fiel)
            {
                throw new Exception(fm.arn(927039751));
            }

            Cfd.NoCertificado = CsdSerie = certificado.Serie;
            Cfd.Certificado = CsdBase64 = certificado.CertificadoBase64;

            // Se verifica que el archivo cer y key hagan pareja.
            SelloDigital sello = new SelloDigital();
            bool pareja = sello.ValidarPareja(cerFile, keyFile, passwordKey);
            // Si el archivo cer y key no hacen pareja.
            if (!pareja)
            {
                throw new Exception(sello.MensajeError);
            }
        }

        #endregion

        #region Generales del Comprobante.

        /// <summary>
        /// Establece los valores requeridos para el comprobante versión 3.3.
        /// </summary>
        /// <param name="serie">Serie.</param>
        /// <param name="folio">Folio.</param>
        /// <param name="fecha">Fecha.</param>
        /// <param name="lugarExpedicion">Lugar de expedición.</param>
        public void P01Generales(string serie, string folio, string fecha, string lugarExpedicion)
        {
            P01Generales(serie, folio, CGlobal.GetSafeDateTime(fecha, FormatoFecha.YyyyMMddThHmmss), lugarExpedicion);
        }

        /// <summary>
        /// Establece los valores requeridos para el comprobante versión 3.3.
        /// </summary>
        /// <param name="serie">Serie.</param>
        /// <param name="folio">Folio.</param>
        /// <param name="fecha">Fecha.</param>
        /// <param name="lugarExpedicion">Lugar de expedición.</param>
        public void P01Generales(string serie, string folio, DateTime fecha, string lugarExpedicion)
        {
            Cfd.Serie = CGlobal.GetSafeString(serie);
            Cfd.Folio = CGlobal.GetSafeString(folio);
            Cfd.Fecha = fecha;
            Cfd.FormaPago = null;
            Cfd.FormaPagoSpecified = false;
            Cfd.CondicionesDePago = null;
            Cfd.SubTotal = decimal.Zero;
            Cfd.Descuento = decimal.Zero;
            Cfd.DescuentoSpecified = false;
            Cfd.Moneda = fm.arn(927068398);
            Cfd.TipoCambio = decimal.Zero;
            Cfd.TipoCambioSpecified = false;
            Cfd.Total = decimal.Zero;
            Cfd.TipoDeComprobante = fm.arn(927042720);
            Cfd.MetodoPago = fm.arn(927042605);
            Cfd.MetodoPagoSpecified = false;
            Cfd.LugarExpedicion = CGlobal.GetSafeString(lugarExpedicion);
            Cfd.Conceptos = new ComprobanteConcepto[]
            {
                new ComprobanteConcepto()
                {
                    ClaveProdServ = fm.arn(927039912),
                    NoIdentificacion = null,
                    Cantidad = decimal.One,
                    ClaveUnidad = fm.arn(927071766),
                    Unidad = null,
                    Descripcion = fm.arn(927039911),
                    ValorUnitario = decimal.Zero,
                    Importe = decimal.Zero,
                    Descuento = decimal.Zero,
                    DescuentoSpecified = false,
                    Impuestos = null,
                    ComplementoConcepto = null,
                    CuentaPredial = null,
                    InformacionAduanera = null,
                    Parte = null
                }
            };
        }

        /// <summary>
        /// Agrega un CFDI relacionado con un tipo fijo de relación.
        /// </summary>
        /// <param name="uuid">Folio fiscal del CFDI relacionado.</param>
        public void P02CfdisRelacionadosAgregar(string uuid)
        {
            P02CfdisRelacionadosAgregar(uuid, fm.arn(927039922));
        }

        /// <summary>
        /// Información de los CFDI relacionados.
        /// </summary>
        /// <param name="uuid">Folio fiscal del CFDI relacionado.</param>
        /// <param name="tipoRelacion">Clave de la relación que existe entre éste que se esta generando y el o los CFDI previos.</param>
        public void P02CfdisRelacionadosAgregar(string uuid, string tipoRelacion)
        {
            List<ComprobanteCfdiRelacionadosCfdiRelacionado> relacionados = new List<ComprobanteCfdiRelacionadosCfdiRelacionado>();
            if (Cfd.CfdiRelacionados == null)
            {
                Cfd.CfdiRelacionados = new ComprobanteCfdiRelacionados() { TipoRelacion = CGlobal.GetSafeString(tipoRelacion) };
            }
            else
            {
                relacionados.AddRange(Cfd.CfdiRelacionados.CfdiRelacionado);
            }

            relacionados.Add(new ComprobanteCfdiRelacionadosCfdiRelacionado() { UUID = CGlobal.GetSafeString(uuid) });
            Cfd.CfdiRelacionados.CfdiRelacionado = relacionados.ToArray();
        }

        #endregion

        #region Emisor y receptor.

        /// <summary>
        /// Información fiscal del emisor.
        /// </summary>
        /// <param name="rfc">RFC del emisor.</param>
        /// <param name="nombre">Nombre o razón social del emisor.</param>
        /// <param name="regimenFiscal">Régimen fiscal del emisor.</param>
        public void P03Emisor(string rfc, string nombre, string regimenFiscal)
        {
            Cfd.Emisor = new ComprobanteEmisor()
            {
                Nombre = CGlobal.GetSafeString(nombre),
                RegimenFiscal = CGlobal.GetSafeString(regimenFiscal),
                Rfc = CGlobal.GetSafeString(rfc)
            };
        }

        /// <summary>
        /// Información fiscal del receptor.
        /// </summary>
        /// <param name="rfc">RFC del receptor.</param>
        /// <param name="nombre">Nombre o razón social del receptor.</param>
        /// <param name="numRegIdTrib">Registro de identidad fiscal del residente en el extranjero.</param>
        /// <param name="residenciaFiscal">Clave de país de residencia para efectos fiscales del receptor.</param>
        public void P04Receptor(string rfc, string nombre, string numRegIdTrib, string residenciaFiscal)
        {
            Cfd.Receptor = new ComprobanteReceptor()
            {
                Rfc = CGlobal.GetSafeString(rfc),
                Nombre = CGlobal.GetSafeString(nombre),
                NumRegIdTrib = !string.Equals(residenciaFiscal, fm.arn(927068251)) ? CGlobal.GetSafeString(numRegIdTrib) : null,
                ResidenciaFiscal = !string.Equals(residenciaFiscal, fm.arn(927068251)) ? CGlobal.GetSafeString(residenciaFiscal) : null,
                ResidenciaFiscalSpecified = !string.Equals(residenciaFiscal, fm.arn(927068251)),
                UsoCFDI = fm.arn(927042599)
            };
        }

        #endregion

        #region Complemento Pagos 1.0.

        /// <summary>
        /// Agrega la información de un pago al complemento.
        /// </summary>
        /// <returns>Identificador único del pago registrado.</returns>
        public string P05AgregarPago(string fechaPago, string formaPago, string moneda, string tipoCambioP, string monto, string numOperacion, string rfcEmisorCtaOrd, string nomBancoOrdExt, string ctaOrdenante, string rfcEmisorCtaBen, string ctaBeneficiario, string tipoCadPago, string certPagoBase64, string cadPago, string selloPagoBase64)
        {
            return fachadaPagos.P01AgregarPago
                (
                    fechaPago, formaPago, moneda, tipoCambioP, monto, numOperacion,
                    rfcEmisorCtaOrd, nomBancoOrdExt, ctaOrdenante, rfcEmisorCtaBen,
                    ctaBeneficiario, tipoCadPago, certPagoBase64, cadPago, selloPagoBase64
                );
        }

        /// <summary>
        /// Agrega la información de un pago al complemento.
        /// </summary>
        /// <returns>Identificador único del pago registrado.</returns>
        public string P05AgregarPago(DateTime fechaPago, string formaPago, string moneda, decimal tipoCambioP, decimal monto, string numOperacion, string rfcEmisorCtaOrd, string nomBancoOrdExt, string ctaOrdenante, string rfcEmisorCtaBen, string ctaBeneficiario, string tipoCadPago, byte[] certPago, string cadPago, byte[] selloPago)
        {
            return fachadaPagos.P01AgregarPago
                (
                    fechaPago, formaPago, moneda, tipoCambioP, monto, numOperacion,
                    rfcEmisorCtaOrd, nomBancoOrdExt, ctaOrdenante, rfcEmisorCtaBen,
                    ctaBeneficiario, tipoCadPago, certPago, cadPago, selloPago
                );
        }

        /// <summary>
        /// Registra los datos de los documentos relacionados del pago.
        /// Identificador único del pago al que se le desea asociar los documentos relacionados.
        /// Este valor se obtiene al guardar en la factura los datos del pago.
        /// </summary>
        public void P06AgregarDoctoRelacionado(string idPago, string idDocumento, string serie, string folio, string monedaDr, decimal tipoCambioDr, string metodoPagoDr, string numParcialidad, decimal impSaldoAnt, decimal impPagado, decimal impSaldoInsoluto)
        {
            fachadaPagos.P02AgregarDoctoRelacionado
                (
                    idPago, idDocumento, serie, folio, monedaDr, tipoCambioDr, metodoPagoDr,
                    numParcialidad, impSaldoAnt, impPagado, impSaldoInsoluto
                );
        }

        /// <summary>
        /// Registra los datos de los documentos relacionados del pago.
        /// Identificador único del pago al que se le desea asociar los documentos relacionados.
        /// Este valor se obtiene al guardar en la factura los datos del pago.
        /// </summary>
        public void P06AgregarDoctoRelacionado(string idPago, string idDocumento, string serie, string folio, string monedaDr, string tipoCambioDr, string metodoPagoDr, string numParcialidad, string impSaldoAnt, string impPagado, string impSaldoInsoluto)
        {
            fachadaPagos.P02AgregarDoctoRelacionado
                (
                    idPago, idDocumento, serie, folio, monedaDr,
                    tipoCambioDr, metodoPagoDr, numParcialidad,
                    impSaldoAnt, impPagado, impSaldoInsoluto
                );
        }

        /// <summary>
        /// Registra los datos de los impuestos retenidos del pago.
        /// Identificador único del pago al que se le desea asociar los impuestos retenidos.
        /// Este valor se obtiene al guardar en la factura los datos del pago.
        /// </summary>
        public void P07AgregarImpuestoRetenido(string idPago, string impuesto, string importe)
        {
            fachadaPagos.P03AgregarImpuestoRetenido(idPago, impuesto, importe);
        }

        /// <summary>
        /// Registra los datos de los impuestos trasladados del pago.
        /// Identificador único del pago al que se le desea asociar los impuestos trasladados.
        /// Este valor se obtiene al guardar en la factura los datos del pago.
        /// </summary>
        public void P08AgregarImpuestoTraslado(string idPago, string impuesto, string tipoFactor, string tasaOCuota, string importe)
        {
            fachadaPagos.P03AgregarImpuestoTraslado(idPago, impuesto, tipoFactor, tasaOCuota, importe);
        }

        #endregion

        #region Timbrado de la factura.

        /// <summary>
        /// Genera, guarda y obtiene la cadena original del comprobante fiscal digital.
        /// </summary>
        /// <returns>La cadena original generada.</returns>
        public string P08GenerarCadenaOriginal()
        {
            CadenaOriginal co = new CadenaOriginal();
            bool correcto = co.GenerarCadenaV33(Cfd);
            if (!correcto)
            {
                throw new Exception(co.MensajeError);
            }

            CadenaOriginalCfd = co.Cadena;
            return CadenaOriginalCfd;
        }

        /// <summary>
        /// Genera, guarda y obtiene el sello digital del comprobante fiscal digital.
        /// </summary>
        /// <returns>El sello digital del CFD.</returns>
        public string P09GenerarSelloDigital()
        {
            fachadaPagos.CerrarCfdv33(Cfd);
            P08GenerarCadenaOriginal();

            SelloDigital selloContainer = new SelloDigital();
            bool correcto = selloContainer.GenerarSelloDigitalSHA2(archivoKey, passwordLlave, CadenaOriginalCfd);
            if (!correcto)
            {
                throw new Exception(selloContainer.MensajeError);
            }

            Cfd.Sello = selloContainer.Sello;
            return selloContainer.Sello;
        }

        /// <summary>
        /// Manda a timbrar un documento generado previamente.
        /// </summary>
        public RespuestaTFD P10TimbrarDocumento(bool esPrueba, bool validacionPrevia, string key)
        {
            return P10TimbrarDocumento(esPrueba, validacionPrevia, key, fm.arn(927039883));
        }

        /// <summary>
        /// Manda a timbrar un documento generado previamente.
        /// </summary>
        public RespuestaTFD P10TimbrarDocumento(bool esPrueba, bool validacionPrevia, string key, string referencia)
        {
            try
            {
                P09GenerarSelloDigital();

                byte[] cff = Cfd.SerializeBytes(fm.arn(927065348));
                RespuestaTFD rechazo = XmlValidator.RechazoPrevio(cff, validacionPrevia);
                if (rechazo != null)
                    return rechazo;
                WsTimbrado33 timbradoFactura = new WsTimbrado33();
                RespuestaTfd = timbradoFactura.Timbrar33(cff, esPrueba, key, referencia);

                if (RespuestaTfd.OperacionExitosa)
                {
                    LectorCfdv33 lector = new LectorCfdv33();
                    ResumenCfdv33 = lector.LeerXml(RespuestaTfd.XmlFile);
                }
                else
                {
                    RespuestaTfd.XmlFile = null;
                }

                return RespuestaTfd;
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }
        #endregion
    }
}
