/*
 * Declares the dual COM interface for a retentions document. It covers general, issuer, receptor,
 * period, totals and retained-tax data, two optional complements for interest and dividends, and
 * closing steps for certificate, original chain, seal and stamping, each returning Boolean.
 * Results are exposed afterwards through string properties. The receptor has two alternative
 * members, national with RFC and CURP or foreign with a tax registration number. DispIds run from
 * 1 to 24, with the dividends complement last at 24.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviRix.Retenciones
{
    /// <summary>
    /// Interface para exponer los metodos publicos de la clase FachadaRetenciones
    /// </summary>
    [
    ComVisible(true),
    Guid("4D853B5D-8B18-41A3-BB15-2675B6440D41"),
    InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IFachadaRetenciones
    {
        #region Datos

        // Datos Generales
        [ComVisible(true), DispId(1)]
        void P01DatosGenerales(String folioInt, String fechaExp, String cveRetenc, String descRetenc);

        // Emisor - Persona física/moral
        [ComVisible(true), DispId(2)]
        void P02Emisor(String rfcEmisor, String nomDenRazSocE, String cURPE);

        // Receptor - Nacional
        [ComVisible(true), DispId(3)]
        void P03ReceptorNacional(String rfcRecep, String nomDenRazSocR, String cURPR);

        // Receptor - Extranjero
        [ComVisible(true), DispId(4)]
        void P03ReceptorExtranjero(String numRegIdTrib, String nomDenRazSocR);

        // Periodo
        [ComVisible(true), DispId(5)]
        void P04Periodo(String mesIni, String mesFin, String ejerc);

        // Totales
        [ComVisible(true), DispId(6)]
        void P05Totales(String montoTotOperacion, String montoTotGrav,
                            String montoTotExent, String montoTotRet);

        // Impuestos retenidos
        // Usar cuando Nacional
        [ComVisible(true), DispId(7)]
        void P06ImpRetenidosAgregar(String baseRet, String impuesto, String montoRet, String tipoPagoRet);

        // Cierre
        [ComVisible(true), DispId(8)]
        Boolean P07DatosGenerales(string rutaCertificado);

        /// <summary>
        /// P08 takes no arguments, so it can only work from state set by the earlier calls on the
        /// same object.
        /// </summary>
        [ComVisible(true), DispId(9)]
        Boolean P08GenerarCadenaOriginal();

        /// <summary>
        /// Takes the key path and its password as plain strings, in the same way as the other
        /// facades.
        /// </summary>
        [ComVisible(true), DispId(10)]
        Boolean P09GenerarSelloDigital(string rutaKey, string passwordKey);

        /// <summary>
        /// Takes a file path for the stamped XML and a Boolean test-mode flag, and reports the
        /// outcome only as a Boolean.
        /// </summary>
        [ComVisible(true), DispId(11)]
        Boolean P10Timbrar(string rutaGuardarXmlTimbrado, Boolean modoPrueba);
    #endregion Datos

        #region ComplementoRetIntereses
        /// <summary>
        /// All six interest-complement values are strings, including the three amounts.
        /// </summary>
        [ComVisible(true), DispId(12)]
        void ComplementoIntereses(
            String sistFinanciero, String retiroAoresRetInt, String operFinancDerivad,
            String montIntNominal, String montIntReal, String perdida);
        #endregion ComplementoRetIntereses

        #region Get - Set
        // Obtener datos al finalizar la timbración
        [ComVisible(true), DispId(13)]
        string NoCertificadoEmisor { get; }

        /// <summary>
        /// NoCertificadoEmisor and MensajeError are read-only, unlike the read-write properties
        /// that follow.
        /// </summary>
        [ComVisible(true), DispId(14)]
        string MensajeError { get; }
        
        #region Get - Set
        
        /// <summary>
        /// CadenaOriginal and Sello have no Cfd prefix here, unlike the matching properties on the
        /// payroll CFDI facade.
        /// </summary>
        [ComVisible(true), DispId(15)]
        string CadenaOriginal { get; set; }

        [ComVisible(true), DispId(16)]
        string Sello { get; set; }

        /// <summary>
        /// Together these Tfd-prefixed properties expose the stamp fields as strings.
        /// </summary>
        [ComVisible(true), DispId(17)]
        string QrCadena { get; set; }

        [ComVisible(true), DispId(18)]
        string TfdCadenaOriginal { get; set; }

        [ComVisible(true), DispId(19)]
        string TfdFechaTimbrado { get; set; }

        [ComVisible(true), DispId(20)]
        string TfdNoCertificadoSat { get; set; }

        [ComVisible(true), DispId(21)]
        string TfdSelloSat { get; set; }

        [ComVisible(true), DispId(22)]
        string TfdUuid { get; set; }

        /// <summary>
        /// P11GuardarQr takes one complete path, unlike the payroll facade, which splits directory
        /// and file name.
        /// </summary>
        [ComVisible(true), DispId(23)]
        void P11GuardarQr(string rutaCompleta);


        #endregion
        #endregion Get - Set

        #region ComplementoDivUti
        /// <summary>
        /// The dividend amounts and proporcionRemanente are passed as strings.
        /// </summary>
        [ComVisible(true), DispId(24)]
        void ComplementoDividendos(
            String cveTipDivOUtil, String montISRAcredRetMexico, String montISRAcredRetExtranjero,
            String montRetExtDivExt, String tipoSocDistrDiv, String montISRAcredNal, String montDivAcumNal,
            String montDivAcumExt, String proporcionRemanente);
        #endregion ComplementoDivUti
    }
}
