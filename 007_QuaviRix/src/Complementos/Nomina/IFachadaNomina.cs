/*
 * Declares the dual COM interface for filling a payroll complement piece by piece and then handing
 * a comprobante to one of two Cerrar members. Totals for the complement, its percepciones and its
 * deducciones are parameters of P01Generales, P05Percepciones and P09Deducciones, so the caller
 * supplies them as strings alongside the individual items. Only CerrarCfdv33 and CerrarCfdv32 take
 * an object: a QuasaRo.Cfdv33 Comprobante or a QuasaRo.Cfdv32 Comprobante, so one facade covers
 * both versions. DispIds 1 to 21 are fixed, and late-bound clients depend on them.
 */
using System;
using System.Runtime.InteropServices;
using QuasaRo;
using QuasaRo.Cfdv33;

namespace QuaviRix.Complementos.Nomina
{
    /// <summary>
    /// Interface para exponer los metodos publicos de la clase FachadaNomina
    /// </summary>
    [
    ComVisible(true),
    Guid("578323F9-87D1-4464-899B-1CB938E19031"),
    InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IFachadaNomina
    {
        // Nomina - Datos Generales
        [ComVisible(true), DispId(1)]
        void P01Generales(String tipoNomina, String fechaPago, String fechaInicialPago, String fechaFinalPago, String numDiasPagados,
            String totalPercepciones, String totalDeducciones, String totalOtrosPagos);

        // Nomina - Datos Emisor
        [ComVisible(true), DispId(2)]
        void P02Emisor(String curp, String registroPatronal, String rfcPatronOrigen);

        // Nomina - Datos Emisor
        [ComVisible(true), DispId(3)]
        void P02EmisorEntidadSNCF(String origenRecurso, String montoRecursoPropio);

        // Nomina - Datos Receptor
        [ComVisible(true), DispId(4)]
        void P03Receptor(String curp, String numSeguridadSocial, String fechaInicioRelLaboral, String antiguedad, String tipoContrato,
            String sindicalizado, String tipoJornada, String tipoRegimen, String numEmpleado, String departamento, String puesto,
            String riesgoPuesto, String periodicidadPago, String banco, String cuentaBancaria, String salarioBaseCotApor,
            String salarioDariarioIntegrado, String claveEntFed);       

        // Nomina - Nomina-Receptor-SubContratacion
        [ComVisible(true), DispId(5)]
        void P04SubContratacion(String rfcLabora, String porcentajeTiempo);

        // Nomina - Percepciones
        [ComVisible(true), DispId(6)]
        void P05Percepciones(String totalSueldos, String totalSeparacionIndemnizacion, String totalJubilacionPensionRetiro, String totalGravado, String totalExento);

        // Nomina - Percepciones - Agregar percepcion
        [ComVisible(true), DispId(7)]
        void P06PercepcionesAgregarPercepcion(String tipoPercepcion, String clave, String concepto, String importeGravado, String importeExento);

        /// <summary>
        /// This variant repeats the five parameters of P06PercepcionesAgregarPercepcion and appends
        /// valorMercado and precioAlOtorgarse. It has a distinct name because COM does not support
        /// overloads.
        /// </summary>
        [ComVisible(true), DispId(8)]
        void P06PercepcionesAgregarPercepcionConAccionesOTitulos(
            String tipoPercepcion, String clave, String concepto, String importeGravado, String importeExento,
            String valorMercado, String precioAlOtorgarse);

        /// <summary>
        /// This variant uses the same five leading parameters plus dias, tipoHoras, horasExtras and
        /// importePagado.
        /// </summary>
        [ComVisible(true), DispId(9)]
        void P06PercepcionesAgregarPercepcionConHorasExtras(
            String tipoPercepcion, String clave, String concepto, String importeGravado, String importeExento,
            String dias, String tipoHoras, String horasExtras, String importePagado);

        /// <summary>
        /// P07 and P08 both take five string amounts ending in ingresoAcumulable and
        /// ingresoNoAcumulable.
        /// </summary>
        [ComVisible(true), DispId(10)]
        void P07JubilacionPensionRetiro(String totalUnaExhibicion, String totalParcialidad, String montoDiario, String ingresoAcumulable, String ingresoNoAcumulable);

        [ComVisible(true), DispId(11)]
        void P08SeparacionIndemnizacion(String totalPagado, String numAniosServicio, String ultimoSueldoMensOrd, String ingresoAcumulable, String ingresoNoAcumulable);

        /// <summary>
        /// Takes only the two deduction totals; single deductions go through
        /// P09DeduccionesAgregarDeduccion.
        /// </summary>
        [ComVisible(true), DispId(12)]
        void P09Deducciones(String totalOtrasDeducciones, String totalImpuestosRetenidos);

        [ComVisible(true), DispId(13)]
        void P09DeduccionesAgregarDeduccion(String tipoDeduccion, String clave, String concepto, String importe);

        /// <summary>
        /// The four P10 variants all begin with tipoOtroPago, clave, concepto and importe, and
        /// differ only in the fields they append.
        /// </summary>
        [ComVisible(true), DispId(14)]
        void P10OtrosPagosAgregar(String tipoOtroPago, String clave, String concepto, String importe);

        [ComVisible(true), DispId(15)]
        void P10OtrosPagosAgregarConSubsidioAlEmpleo(String tipoOtroPago, String clave, String concepto, String importe, String subsidioCausado);

        /// <summary>
        /// This variant appends saldoAFavor, anio and remanenteSalFav.
        /// </summary>
        [ComVisible(true), DispId(16)]
        void P10OtrosPagosAgregarConCompensacionSaldosAFavor(String tipoOtroPago, String clave, String concepto, String importe, 
            String saldoAFavor, String anio, String remanenteSalFav);

        /// <summary>
        /// This variant combines subsidioCausado with the same three balance fields, here prefixed
        /// with compensacion.
        /// </summary>
        [ComVisible(true), DispId(17)]
        void P10OtrosPagosAgregarConSubsidioCompensacion(String tipoOtroPago, String clave, String concepto, String importe, String subsidioCausado,
            String compensacionSaldoAFavor, String compensacionAnio, String compensacionRemanenteSalFav);

        [ComVisible(true), DispId(18)]
        void P11Incapacidades(String diasIcapacidad, String tipoIncapacidad, String importeMonetario);

        /// <summary>
        /// CerrarCfdv33 and CerrarCfdv32 take comprobantes from two different namespaces, so a
        /// caller picks the member that matches its document version.
        /// </summary>
        [ComVisible(true), DispId(19)]
        void CerrarCfdv33(Comprobante cfd);

        [ComVisible(true), DispId(20)]
        void CerrarCfdv32(QuasaRo.Cfdv32.Comprobante cfd);

        // Metodos utilitarios
        [ComVisible(true), DispId(21)]
        string GetAntiguedad(string fechaInicioRelLaboral, string fechaFinalPago);
    }
}
