/*
 * Exposes the QuasaRo payroll complement facade to COM, passing each string argument unchanged to
 * one wrapped instance created with the object. Unlike the INE and legends wrappers, it does no
 * embedded-assembly loading or resolve hooking itself, so QuasaRo must already be resolvable when
 * an instance is built. The numbered P methods fill payroll sections in the wrapped facade.
 * CerrarCfdv33 or CerrarCfdv32 then applies what was built to a voucher. GetAntiguedad stands
 * apart: it only converts two date strings before calling NominaAntiguedad.
 */
#region

using System;
using System.Runtime.InteropServices;
using QuasaRo.Complementos.Comprobante.Nomina;
using QuasaRo.Cfdv32;
using QuasaRo.Cfdv33;

#endregion

namespace QuaviRix.Complementos.Nomina {

 /// <summary>
 /// COM clients bind to this GUID and ProgId, so changing either one breaks registered callers.
 /// </summary>
 [Guid("2AB7437B-5EE2-48A9-80F0-5CDADC337418")]
 [ProgId("QuaviRix.Complementos.Nomina.FachadaNomina")]
 [ClassInterface(ClassInterfaceType.None)]
 [ComVisible(true)]
 public class FachadaNomina : IFachadaNomina {
  /// <summary>
  /// The field initializer creates this builder when the object is created, and it is readonly, so
  /// all calls on this object share one builder.
  /// </summary>
  private readonly QuasaRo.Complementos.Comprobante.Nomina.FachadaNomina _fachada = new QuasaRo.Complementos.Comprobante.Nomina.FachadaNomina();

  #region CFDI

  /// <summary>
  /// All amounts and dates travel as strings; this layer parses none of them and leaves validation
  /// and format rules to the wrapped facade.
  /// </summary>
  [ComVisible(true)]
  public void P01Generales(
   string tipoNomina, string fechaPago, string fechaInicialPago, string fechaFinalPago, string numDiasPagados, string totalPercepciones, string totalDeducciones, string totalOtrosPagos) {
   _fachada.P01Generales(tipoNomina, fechaPago, fechaInicialPago, fechaFinalPago, numDiasPagados, totalPercepciones, totalDeducciones, totalOtrosPagos);
  }

  [ComVisible(true)]
  public void P02Emisor(string curp, string registroPatronal, string rfcPatronOrigen) {
   _fachada.P02Emisor(curp, registroPatronal, rfcPatronOrigen);
  }

  /// <summary>
  /// The COM name spells SNCF in capitals while the wrapped method is P02EmisorEntidadSncf; keep
  /// the exported name as it is for existing callers.
  /// </summary>
  [ComVisible(true)]
  public void P02EmisorEntidadSNCF(string origenRecurso, string montoRecursoPropio) {
   _fachada.P02EmisorEntidadSncf(origenRecurso, montoRecursoPropio);
  }

  /// <summary>
  /// Eighteen positional strings are forwarded in the same order, so inserting or reordering a
  /// parameter still compiles but shifts every later value.
  /// </summary>
  [ComVisible(true)]
  public void P03Receptor(
   string curp, string numSeguridadSocial, string fechaInicioRelLaboral, string antiguedad, string tipoContrato, string sindicalizado, string tipoJornada, string tipoRegimen, string numEmpleado,
   string departamento, string puesto, string riesgoPuesto, string periodicidadPago, string banco, string cuentaBancaria, string salarioBaseCotApor, string salarioDariarioIntegrado, string claveEntFed) {
   _fachada.P03Receptor(curp, numSeguridadSocial, fechaInicioRelLaboral, antiguedad, tipoContrato, sindicalizado, tipoJornada, tipoRegimen, numEmpleado,
    departamento, puesto, riesgoPuesto, periodicidadPago, banco, cuentaBancaria, salarioBaseCotApor, salarioDariarioIntegrado, claveEntFed);
  }

  [ComVisible(true)]
  public void P04SubContratacion(string rfcLabora, string porcentajeTiempo) {
   _fachada.P04SubContratacion(rfcLabora, porcentajeTiempo);
  }

  [ComVisible(true)]
  public void P05Percepciones(string totalSueldos, string totalSeparacionIndemnizacion, string totalJubilacionPensionRetiro,
   string totalGravado, string totalExento) {
   _fachada.P05Percepciones(totalSueldos, totalSeparacionIndemnizacion, totalJubilacionPensionRetiro,
    totalGravado, totalExento);
  }

  /// <summary>
  /// The three P06 variants share the first five arguments. The wider ones add a market value and a
  /// grant price, or days, hour type, hours and amount paid.
  /// </summary>
  [ComVisible(true)]
  public void P06PercepcionesAgregarPercepcion(
   string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento) {
   _fachada.P06PercepcionesAgregarPercepcion(tipoPercepcion, clave, concepto, importeGravado, importeExento);
  }

  [ComVisible(true)]
  public void P06PercepcionesAgregarPercepcionConAccionesOTitulos(
   string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string valorMercado, string precioAlOtorgarse) {
   _fachada.P06PercepcionesAgregarPercepcionConAccionesOTitulos(tipoPercepcion, clave, concepto, importeGravado, importeExento, valorMercado, precioAlOtorgarse);
  }

  [ComVisible(true)]
  public void P06PercepcionesAgregarPercepcionConHorasExtras(
   string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string dias, string tipoHoras, string horasExtras, string importePagado) {
   _fachada.P06PercepcionesAgregarPercepcionConHorasExtras(tipoPercepcion, clave, concepto, importeGravado, importeExento, dias, tipoHoras, horasExtras, importePagado);
  }

  [ComVisible(true)]
  public void P07JubilacionPensionRetiro(string totalUnaExhibicion, string totalParcialidad, string montoDiario, string ingresoAcumulable, string ingresoNoAcumulable) {
   _fachada.P07JubilacionPensionRetiro(totalUnaExhibicion, totalParcialidad, montoDiario, ingresoAcumulable, ingresoNoAcumulable);
  }

  [ComVisible(true)]
  public void P08SeparacionIndemnizacion(string totalPagado, string numAniosServicio, string ultimoSueldoMensOrd, string ingresoAcumulable, string ingresoNoAcumulable) {
   _fachada.P08SeparacionIndemnizacion(totalPagado, numAniosServicio, ultimoSueldoMensOrd, ingresoAcumulable, ingresoNoAcumulable);
  }

  [ComVisible(true)]
  public void P09Deducciones(string totalOtrasDeducciones, string totalImpuestosRetenidos) {
   _fachada.P09Deducciones(totalOtrasDeducciones, totalImpuestosRetenidos);
  }

  [ComVisible(true)]
  public void P09DeduccionesAgregarDeduccion(string tipoDeduccion, string clave, string concepto, string importe) {
   _fachada.P09DeduccionesAgregarDeduccion(tipoDeduccion, clave, concepto, importe);
  }

  /// <summary>
  /// As with P06, the P10 variants extend the basic four arguments. The combined variant carries
  /// both the employment subsidy and the favorable-balance compensation values.
  /// </summary>
  [ComVisible(true)]
  public void P10OtrosPagosAgregar(string tipoOtroPago, string clave, string concepto, string importe) {
   _fachada.P10OtrosPagosAgregar(tipoOtroPago, clave, concepto, importe);
  }

  [ComVisible(true)]
  public void P10OtrosPagosAgregarConSubsidioAlEmpleo(
   string tipoOtroPago, string clave, string concepto, string importe, string subsidioCausado) {
   _fachada.P10OtrosPagosAgregarConSubsidioAlEmpleo(tipoOtroPago, clave, concepto, importe, subsidioCausado);
  }

  [ComVisible(true)]
  public void P10OtrosPagosAgregarConCompensacionSaldosAFavor(
   string tipoOtroPago, string clave, string concepto, string importe, string saldoAFavor, string anio, string remanenteSalFav) {
   _fachada.P10OtrosPagosAgregarConCompensacionSaldosAFavor(tipoOtroPago, clave, concepto, importe, saldoAFavor, anio, remanenteSalFav);
  }

  [ComVisible(true)]
  public void P10OtrosPagosAgregarConSubsidioCompensacion(
   string tipoOtroPago, string clave, string concepto, string importe, string subsidioCausado, string compensacionSaldoAFavor, string compensacionAnio, string compensacionRemanenteSalFav) {
   _fachada.P10OtrosPagosAgregarConSubsidioCompensacion(tipoOtroPago, clave, concepto, importe, subsidioCausado, compensacionSaldoAFavor, compensacionAnio, compensacionRemanenteSalFav);
  }

  [ComVisible(true)]
  public void P11Incapacidades(string diasIcapacidad, string tipoIncapacidad, string importeMonetario) {
   _fachada.P11Incapacidades(diasIcapacidad, tipoIncapacidad, importeMonetario);
  }

  #endregion

  #region  Cierre

  /// <summary>
  /// Each close method takes a voucher of its own CFDI version, so the caller picks the one that
  /// matches the voucher it built.
  /// </summary>
  [ComVisible(true)]
  public void CerrarCfdv33(QuasaRo.Cfdv33.Comprobante cfd) {
   _fachada.CerrarCfdv33(cfd);
  }

  [ComVisible(true)]
  public void CerrarCfdv32(QuasaRo.Cfdv32.Comprobante cfd) {
   _fachada.CerrarCfdv32(cfd);
  }

  /// <summary>
  /// Returns whatever text NominaAntiguedad computes from the two parsed dates.
  /// </summary>
  [ComVisible(true)]
  public string GetAntiguedad(string fechaInicioRelLaboral, string fechaFinalPago) {
   // Convert.ToDateTime parses with the current culture, so a string like 03/04/2020 reads as
   // March or April depending on the machine. A null string becomes DateTime.MinValue, and
   // unparsable text throws FormatException.
   return NominaAntiguedad.GetAntiguedad(Convert.ToDateTime(fechaInicioRelLaboral), Convert.ToDateTime(fechaFinalPago));
  }
  #endregion

 }
}
