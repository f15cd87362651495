/*
 * Declares the dual COM interface a client uses to build a CFDI 3.3 carrying payroll complement
 * 1.2, then sign and stamp it. Because it is InterfaceIsDual with fixed DispIds, clients can bind
 * early through the vtable or late through IDispatch by number, so renumbering DispIds or changing
 * the Guid changes what existing clients reach. Every input is a string, so callers must format
 * amounts, dates and counts as text themselves. The members fall into read-write string properties
 * for the Cfd and Tfd values, file-saving utilities, P-numbered data-entry methods, and closing
 * steps that return Boolean, RespuestaTFD or nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviRix.Complementos.Nomina
{
    /// <summary>
    /// Interface para exponer los metodos publicos del comprobante de nomina 1.2 sobre CFDI 3.3
    /// </summary>
    [
        ComVisible(true),
        Guid("51D14F9B-7FAA-45FD-B244-D6A2379A8673"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IFachadaCfdi33Nomina12
    {
        #region Propiedades

        /// <summary>
        /// The nine properties hold DispIds 1 to 9. The two Cfd-prefixed values come first, then
        /// QrCadena, then the Tfd-prefixed group; all are read-write strings.
        /// </summary>
        [ComVisible(true), DispId(1)]
        string CfdCadenaOriginal { get; set; }

        [ComVisible(true), DispId(2)]
        string CfdSello { get; set; }

        [ComVisible(true), DispId(3)]
        string QrCadena { get; set; }

        [ComVisible(true), DispId(4)]
        string TfdCadenaOriginal { get; set; }

        [ComVisible(true), DispId(5)]
        string TfdFechaTimbrado { get; set; }

        [ComVisible(true), DispId(6)]
        string TfdNoCertificadoSat { get; set; }

        [ComVisible(true), DispId(7)]
        string TfdRfcProvCertif { get; set; }

        [ComVisible(true), DispId(8)]
        string TfdSelloSat { get; set; }

        [ComVisible(true), DispId(9)]
        string TfdUuid { get; set; }

        #endregion Propiedades

        #region Metodos

        // Metodos utilitarios
        [ComVisible(true), DispId(10)]
        string GetAntiguedad(string fechaInicioRelLaboral, string fechaFinalPago);

        /// <summary>
        /// GuardarCbb and GuardarXml take the directory and the file name as two separate strings
        /// rather than one full path.
        /// </summary>
        [ComVisible(true), DispId(11)]
        void GuardarCbb(String directorio, string nombreArchivo);

        [ComVisible(true), DispId(12)]
        void GuardarXml(String directorio, string nombreArchivo);

        
        #region Sección 1 Basicos
        /// <summary>
        /// From here the DispIds rise with the P-number of each data-entry member, 13 for P01
        /// through 18 for P06, then 19 for P08.
        /// </summary>
        [ComVisible(true), DispId(13)]
        void P01CfdGenerales(string serie, string folio, string fechaEmision, string lugarExpedicion);

        [ComVisible(true), DispId(14)]
        void P02CfdEmisor(string rfc, string nombre, string regimenFiscal);

        [ComVisible(true), DispId(15)]
        void P03CfdReceptor(string rfc, string nombre);

        [ComVisible(true), DispId(16)]
        void P04NominaGenerales(string tipoNomina, string fechaPago, string fechaInicialPago, string fechaFinalPago, string numDiasPagados);

        [ComVisible(true), DispId(17)]
        void P05NominaEmisor(string curp, string registroPatronal, string rfcPatronOrigen);

        [ComVisible(true), DispId(18)]
        void P06NominaEmisorEntidadSNCF(string origenRecurso, string montoRecursoPropio);

        /// <summary>
        /// This member carries neither ComVisible nor DispId. It is still part of the interface,
        /// which is ComVisible as a whole, so late-bound callers reach it under a DispId the
        /// interop layer assigns. Its antiguedad parameter is a string, the same type GetAntiguedad
        /// returns.
        /// </summary>
        void P07NominaReceptor(
            string curp,
            string numSeguridadSocial,
            string fechaInicioRelLaboral,
            string antiguedad,
            string tipoContrato,
            string sindizalizado,
            string tipoJornada,
            string tipoRegimen,
            string numEmpleado,
            string departamento,
            string puesto,
            string riesgoPuesto,
            string periodicidadPago,
            string banco,
            string cuentaBancaria,
            string salarioBaseAcotApor,
            string salarioDiarioIntegrado,
            string claveEntFed);

        [ComVisible(true), DispId(19)]
        void P08NominaReceptorSubContratacion(string rfcLabora, string porcentajeTiempo);

        #endregion Sección 1 Basicos
        
        #region Sección 2 Percepciones

        /// <summary>
        /// The three P09 members share the same five leading parameters. COM has no overloading, so
        /// each longer variant needs its own name and DispId.
        /// </summary>
        [ComVisible(true), DispId(20)]
        void P09NominaPercepcionesAgregar(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento);

        /// <summary>
        /// This variant adds valorMercado and precioAlOtorgarse after the five shared parameters.
        /// </summary>
        [ComVisible(true), DispId(21)]
        void P09NominaPercepcionesAgregarPercepcionConAccionesOTitulos(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento,
            string valorMercado, string precioAlOtorgarse);

        /// <summary>
        /// This variant adds dias, tipoHoras, horasExtras and importePagado after the five shared
        /// parameters.
        /// </summary>
        [ComVisible(true), DispId(22)]
        void P09NominaPercepcionesAgregarPercepcionConHorasExtras(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento,
            string dias, string tipoHoras, string horasExtras, string importePagado);

        /// <summary>
        /// P10 and P11 each take five string amounts, and both end with ingresoAcumulable and
        /// ingresoNoAcumulable.
        /// </summary>
        [ComVisible(true), DispId(23)]
        void P10NominaJubilacionPensionRetiro(string totalUnaExhibicion, string totalParcialidad, string montoDiario, string ingresoAcumulable, string ingresoNoAcumulable);

        [ComVisible(true), DispId(24)]
        void P11NominaSeparacionIndemnizacion(string totalPagado, string numAniosServicio, string ultimoSueldoMensOrd, string ingresoAcumulable, string ingresoNoAcumulable);

        #endregion Sección 2 Percepciones

        #region Sección 3 Deduccciones

        [ComVisible(true), DispId(25)]
        void P12NominaDeduccionesAgregarDeduccion(string tipoDeduccion, string clave, string concepto, string importe);

        #endregion Sección 3 Deduccciones

        #region Sección 4 OtrosPagos

        /// <summary>
        /// P13 and P14 take the same four leading parameters, and P14 adds only subsidioCausado.
        /// </summary>
        [ComVisible(true), DispId(26)]
        void P13NominaOtrosPagosAgregar(string tipoOtroPago, string clave, string concepto, string importe);

        [ComVisible(true), DispId(27)]
        void P14NominaOtrosPagosAgregarConSubsidioAlEmpleo(string tipoOtroPago, string clave, string concepto,
            string importe, string subsidioCausado);

        #endregion Sección 4 OtrosPagos

        #region Sección 5 Incapacidades

        [ComVisible(true), DispId(28)]
        void P15NominaIncapacidades(string diasIcapacidad, string tipoIncapacidad, string importeMonetario);

        #endregion Sección 5 Incapacidades

        #region Sección Final

        // Obtiene certificado, serie y numero de certificado
        [ComVisible(true), DispId(29)]
        Boolean P20DatosGenerales(string rutaCertificado);

        // Crea la cadena original
        [ComVisible(true), DispId(30)]
        Boolean P21GenerarCadenaOriginal();

        // Crea el sello digital utilizando el certificado y  la cadena original
        [ComVisible(true), DispId(31)]
        Boolean P22GenerarSelloDigital(string rutaLlave, string passwordKey);

        // Timbra el documento
        [ComVisible(true), DispId(32)]
        RespuestaTFD P23TimbrarDocumento(Boolean esPrueba, Boolean validacionPrevia, string key);

        /// <summary>
        /// Takes the same three parameters as P23TimbrarDocumento but returns only a Boolean
        /// instead of the RespuestaTFD object.
        /// </summary>
        [ComVisible(true), DispId(33)]
        Boolean P23TimbrarDocumentoBool(Boolean esPrueba, Boolean validacionPrevia, string key);

        /// <summary>
        /// This third variant returns nothing. On this interface, the string properties above are
        /// the only members a caller can read afterwards.
        /// </summary>
        [ComVisible(true), DispId(34)]
        void P23TimbrarDocumentoVoid(Boolean esPrueba, Boolean validacionPrevia, string key);

        #endregion Sección Final

        #endregion Metodos

    }
}
