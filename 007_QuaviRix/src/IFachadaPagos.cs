/*
 * Declares a dual COM interface with eleven string properties at DispIds 1 to 11, methods at
 * DispIds 12 to 25, and two more members at 26 and 27. Most methods take and return strings.
 * P10TimbrarDocumento differs: it takes two bools and returns the RespuestaTFD class.
 * P05AgregarPago returns a string, while P06 to P08 each take an idPago. The interface enforces no
 * call order among these numbered steps.
 */
using System;
using System.Runtime.InteropServices;
using QuasaRo;

namespace QuaviRix
{
    /// <summary>
    /// The Guid and DispIds stay fixed so that registered clients keep binding after rebuilds;
    /// renumbering any member breaks late-bound callers.
    /// </summary>
    [
        ComVisible(true),
        Guid("BB6C1AF8-1F5C-4364-861C-58FD409D4046"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IFachadaPagos
    {
        #region Campos de Lectura
        /// <summary>
        /// Getter only; this is the one property in the region that COM clients cannot assign.
        /// </summary>
        [ComVisible(true),
        DispId(1)]
        string MensajeError { get; }
        /// <summary>
        /// Although it sits in the read-field region, this property and the nine after it also
        /// expose setters to COM clients.
        /// </summary>
        [ComVisible(true),
        DispId(2)]
        string CfdCadenaOriginal { get; set; }
        [ComVisible(true), DispId(3)]
        string CfdSello { get; set; }
        [ComVisible(true), DispId(4)]
        string QrCadena { get; set; }
        [ComVisible(true), DispId(5)]
        string TfdCadenaOriginal { get; set; }
        [ComVisible(true), DispId(6)]
        string TfdFechaTimbrado { get; set; }
        [ComVisible(true), DispId(7)]
        string TfdNoCertificadoSat { get; set; }
        [ComVisible(true), DispId(8)]
        string TfdSelloSat { get; set; }
        [ComVisible(true), DispId(9)]
        string TfdUuid { get; set; }
        [ComVisible(true), DispId(10)]
        string TfdLeyenda { get; set; }
        [ComVisible(true), DispId(11)]
        string TfdRfcProvCertif { get; set; }
        #endregion

        [ComVisible(true), DispId(12)]
        void P00Setup(String cerFile, string keyFile, string passwordKey);
        [ComVisible(true), DispId(13)]
        void P01Generales(string serie, string folio, string fecha,
            string lugarExpedicion);
        [ComVisible(true), DispId(14)]
        void P02CfdisRelacionadosAgregar(string uuid);
        [ComVisible(true), DispId(15)]
        void P03Emisor(string rfc, string nombre, string regimenFiscal);
        [ComVisible(true), DispId(16)]
        void P04Receptor(
            string rfc, string nombre, string numRegIdTrib, string residenciaFiscal);
        /// <summary>
        /// Returns a string, and P06AgregarDoctoRelacionado, P07AgregarImpuestoRetenido and
        /// P08AgregarImpuestoTraslado each take an idPago string as their first parameter.
        /// </summary>
        [ComVisible(true), DispId(17)]
        string P05AgregarPago(string fechaPago, string formaPago, string moneda,
            string tipoCambioP, string monto, string numOperacion,
            string rfcEmisorCtaOrd, string nomBancoOrdExt,
            string ctaOrdenante, string rfcEmisorCtaBen,
            string ctaBeneficiario, string tipoCadPago,
            string certPagoBase64, string cadPago, string selloPagoBas64);
        /// <summary>
        /// Takes eleven string parameters; every amount, such as impSaldoAnt, impPagado or
        /// impSaldoInsoluto, crosses COM as text with no numeric typing.
        /// </summary>
        [ComVisible(true), DispId(18)]
        void P06AgregarDoctoRelacionado(string idPago, string idDocumento,
                string serie, string folio,  string monedaDr,
                string tipoCambioDr, string metodoPagoDr,
                string numParcialidad, string impSaldoAnt,
                string impPagado, string impSaldoInsoluto);
        [ComVisible(true), DispId(19)]
        void P07AgregarImpuestoRetenido(string idPago, string impuesto,
            string importe);
        [ComVisible(true), DispId(20)]
        void P08AgregarImpuestoTraslado(string idPago, string impuesto,
            string tipoFactor, string tasaOCuota, string importe);
        [ComVisible(true), DispId(21)]
        string P08GenerarCadenaOriginal();
        [ComVisible(true), DispId(22)]
        string P09GenerarSelloDigital();
        /// <summary>
        /// The only method with non-string inputs: esPrueba and validacionPrevia marshal as COM
        /// booleans, and the result is the RespuestaTFD class rather than the IRespuestaTFD
        /// interface.
        /// </summary>
        [ComVisible(true), DispId(23)]
        RespuestaTFD P10TimbrarDocumento(bool esPrueba, bool validacionPrevia,
            string key, string referencia);
        [ComVisible(true), DispId(24)]
        void GuardarCfdi(string directorio, string nombreArchivo);
        [ComVisible(true), DispId(25)]
        void GuardarCbb(string directorio, string nombreArchivo);
        /// <summary>
        /// Getter only, and placed at DispId 26 after the methods, so the DispIds do not keep the
        /// property-then-method grouping used above.
        /// </summary>
        [ComVisible(true), DispId(26)]
        string CsdSerie { get; }
        /// <summary>
        /// Overloads the DispId 14 method with an extra tipoRelacion string. Type library export
        /// gives this overload a decorated name, so late-bound callers reach each version through
        /// its own DispId, 14 or 27.
        /// </summary>
        [ComVisible(true), DispId(27)]
        void P02CfdisRelacionadosAgregar(string uuid, string tipoRelacion);
    }
}
