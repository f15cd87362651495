using System;
using System.Collections.Generic;
using System.Linq;
using FenlaTix.Extensions;


namespace FenlaTix.Complementos.Comprobante.Nomina
{
	/// <summary>
	/// Establece los metodos para integrar el complemento de nominas
	/// </summary>
	// ReSharper disable once InconsistentNaming
	public class FachadaNomina
	{
		private readonly Nomina nomina;


		/// <summary>
		/// Inicializa una nueva instancia de la clase <see cref="FachadaNomina"/> que soporta el manejo del complemento de nominas
		/// </summary>
		public FachadaNomina()
		{
			this.nomina = new Nomina
			{
				Version = kj.bor(-1324910983)
			};
		}


		/// <summary>
		/// Cierra la integración del complemento, usualmente se agrega con la llamada al metodo del cfd
		/// </summary>
		/// <param name="cfd"></param>
		public void Cerrar(CfdV40.Comprobante cfd)
		{
			if (this.nomina == null) { return; }
			cfd.IntegrarComplemento(this.nomina.Serialize(), kj.bor(-1325028605), kj.bor(-1325028187), kj.bor(-1325028174));
		}


		/// <summary>
		/// Obtiene la antigüedad entre la fecha de Inicio Laboral y la fecha de fin del pago del periodo en cuestion
		/// </summary>
		/// <param name="fechaInicioRelLaboral">La fecha en que inicia la relación de Contratación</param>
		/// <param name="fechaFinalPago">La fecha final del periodo de pago</param>
		/// <returns>El número de semanas correspondiente al periodo</returns>
		public string GetAntiguedad(DateTime fechaInicioRelLaboral, DateTime fechaFinalPago)
		{
			return NominaAntiguedad.GetAntiguedad(fechaInicioRelLaboral, fechaFinalPago);
		}

		#region Paso 01: se integran los datos generales del comprobante
		/// <summary>
		/// Registra los datos generales de la nomina
		/// </summary>
		/// <param name="tipoNomina"></param>
		/// <param name="fechaPago"></param>
		/// <param name="fechaInicialPago"></param>
		/// <param name="fechaFinalPago"></param>
		/// <param name="numDiasPagados"></param>
		/// <param name="totalPercepciones"></param>
		/// <param name="totalDeducciones"></param>
		/// <param name="totalOtrosPagos"></param>
		public void P01Generales
		(
			c_TipoNomina tipoNomina,
			DateTime fechaPago,
			DateTime fechaInicialPago,
			DateTime fechaFinalPago,
			decimal numDiasPagados,
			decimal? totalPercepciones,
			decimal? totalDeducciones,
			decimal? totalOtrosPagos
		)
		{
			this.nomina.TipoNomina = tipoNomina;
			this.nomina.FechaPago = fechaPago;
			this.nomina.FechaInicialPago = fechaInicialPago;
			this.nomina.FechaFinalPago = fechaFinalPago;
			this.nomina.NumDiasPagados = numDiasPagados;
			this.nomina.TotalPercepciones = totalPercepciones ?? 0;
			this.nomina.TotalPercepcionesSpecified = totalPercepciones.HasValue;
			this.nomina.TotalDeducciones = totalDeducciones ?? 0;
			this.nomina.TotalDeduccionesSpecified = totalDeducciones.HasValue;
			this.nomina.TotalOtrosPagos = totalOtrosPagos ?? 0;
			this.nomina.TotalOtrosPagosSpecified = totalOtrosPagos.HasValue;
		}
		/// <summary>
		/// Registra los datos generales de la nomina
		/// </summary>
		/// <param name="tipoNomina"></param>
		/// <param name="fechaPago"></param>
		/// <param name="fechaInicialPago"></param>
		/// <param name="fechaFinalPago"></param>
		/// <param name="numDiasPagados"></param>
		/// <param name="totalPercepciones"></param>
		/// <param name="totalDeducciones"></param>
		/// <param name="totalOtrosPagos"></param>
		public void P01Generales
		(
			string tipoNomina,
			DateTime fechaPago,
			DateTime fechaInicialPago,
			DateTime fechaFinalPago,
			decimal numDiasPagados,
			decimal? totalPercepciones,
			decimal? totalDeducciones,
			decimal? totalOtrosPagos
		)
		{
			var tipoNominaCfdi = string.Equals(tipoNomina, kj.bor(-1324897289), StringComparison.CurrentCultureIgnoreCase) ? c_TipoNomina.E : c_TipoNomina.O;

			P01Generales(tipoNominaCfdi, fechaPago, fechaInicialPago, fechaFinalPago, numDiasPagados, totalPercepciones, totalDeducciones, totalOtrosPagos);
		}
		/// <summary>
		/// Registra los datos generales de la nomina
		/// </summary>
		/// <param name="tipoNomina">Los valores aceptados son O-Nómina ordinaria, E-Nómina extraordinaria</param>
		/// <param name="fechaPago">La fecha efectiva de erogación del gasto</param>
		/// <param name="fechaInicialPago">La fecha inicial del periodo</param>
		/// <param name="fechaFinalPago">La fecha final del periodo</param>
		/// <param name="numDiasPagados">Número de dias pagados</param>
		/// <param name="totalPercepciones">Total de percepciones</param>
		/// <param name="totalDeducciones">Total de deducciones</param>
		/// <param name="totalOtrosPagos">Total de otros pagos</param>
		public void P01Generales(string tipoNomina, string fechaPago, string fechaInicialPago, string fechaFinalPago, string numDiasPagados, string totalPercepciones, string totalDeducciones, string totalOtrosPagos)
		{
			var tipoNominaCfdi = string.Equals(tipoNomina, kj.bor(-1324897289), StringComparison.CurrentCultureIgnoreCase) ? c_TipoNomina.E : c_TipoNomina.O;

			P01Generales(tipoNominaCfdi, Convert.ToDateTime(fechaPago), Convert.ToDateTime(fechaInicialPago), Convert.ToDateTime(fechaFinalPago), CGlobal.GetSafeDecimal(numDiasPagados), CGlobal.GetSafeDecimal(totalPercepciones, true), CGlobal.GetSafeDecimal(totalDeducciones, true), CGlobal.GetSafeDecimal(totalOtrosPagos, true));
		}
		#endregion


		#region Paso 02: se integran los datos del emisor
		/// <summary>
		/// Registra los datos del emisor
		/// </summary>
		/// <param name="curp"></param>
		/// <param name="registroPatronal"></param>
		/// <param name="rfcPatronOrigen"></param>
		public void P02Emisor(string curp, string registroPatronal, string rfcPatronOrigen)
		{
			if (this.nomina.Emisor == null)
			{
				this.nomina.Emisor = new NominaEmisor();
			}
			this.nomina.Emisor.Curp = CGlobal.GetSafeString(curp);
			this.nomina.Emisor.RegistroPatronal = CGlobal.GetSafeString(registroPatronal);
			this.nomina.Emisor.RfcPatronOrigen = CGlobal.GetSafeString(rfcPatronOrigen);
		}
		/// <summary>
		/// Registra los datos de la entidad SNCF
		/// </summary>
		/// <param name="origenRecurso">IM-impuestos Municipales, IP-Ingresos propios, IF-Ingresos Federales</param>
		/// <param name="montoRecursoPropio">Monto del recurso propio</param>
		public void P02EmisorEntidadSncf(string origenRecurso, decimal? montoRecursoPropio)
		{
			if (this.nomina.Emisor == null) { this.nomina.Emisor = new NominaEmisor(); }
			if (this.nomina.Emisor.EntidadSNCF == null) { this.nomina.Emisor.EntidadSNCF = new NominaEmisorEntidadSNCF(); }
			this.nomina.Emisor.EntidadSNCF.OrigenRecurso = CGlobal.GetSafeString(origenRecurso);
			this.nomina.Emisor.EntidadSNCF.MontoRecursoPropio = montoRecursoPropio ?? 0;
			this.nomina.Emisor.EntidadSNCF.MontoRecursoPropioSpecified = montoRecursoPropio.HasValue;
		}
		/// <summary>
		/// Registra los datos de la entidad SNCF
		/// </summary>
		/// <param name="origenRecurso">IM-impuestos Municipales, IP-Ingresos propios, IF-Ingresos Federales</param>
		/// <param name="montoRecursoPropio">Monto del recurso propio</param>
		public void P02EmisorEntidadSncf(string origenRecurso, string montoRecursoPropio)
		{
			P02EmisorEntidadSncf(origenRecurso, CGlobal.GetSafeDecimal(montoRecursoPropio, true));
		}
		#endregion


		#region Paso 03: se integran los datos del receptor

		/// <summary>
		/// Registra los datos del receptor
		/// </summary>
		/// <param name="curp"></param>
		/// <param name="numSeguridadSocial"></param>
		/// <param name="fechaInicioRelLaboral"></param>
		/// <param name="antiguedad"></param>
		/// <param name="tipoContrato"></param>
		/// <param name="sindicalizado"></param>
		/// <param name="tipoJornada"></param>
		/// <param name="tipoRegimen"></param>
		/// <param name="numEmpleado"></param>
		/// <param name="departamento"></param>
		/// <param name="puesto"></param>
		/// <param name="riesgoPuesto"></param>
		/// <param name="periodicidadPago"></param>
		/// <param name="banco"></param>
		/// <param name="cuentaBancaria"></param>
		/// <param name="salarioBaseCotApor"></param>
		/// <param name="salarioDariarioIntegrado"></param>
		/// <param name="claveEntFed"></param>
		public void P03Receptor
		(
			string curp,
			string numSeguridadSocial, /*opcional*/
			DateTime? fechaInicioRelLaboral, /*opcional*/
			string antiguedad, /*opcional*/
			string tipoContrato,
			bool sindicalizado, /*opcional*/
			string tipoJornada, /*opcional*/
			string tipoRegimen,
			string numEmpleado,
			string departamento, /*opcional*/
			string puesto, /*opcional*/
			string riesgoPuesto, /*opcional*/
			string periodicidadPago,
			string banco, /*opcional*/
			string cuentaBancaria, /*opcional*/
			decimal? salarioBaseCotApor, /*opcional*/
			decimal? salarioDariarioIntegrado, /*opcional*/
			string claveEntFed
		)
		{
			var sindiClic = sindicalizado ? NominaReceptorSindicalizado.Sí : NominaReceptorSindicalizado.No;

			P03Receptor(curp, numSeguridadSocial, fechaInicioRelLaboral, antiguedad, tipoContrato, sindiClic, tipoJornada, tipoRegimen, numEmpleado, departamento, puesto, riesgoPuesto, periodicidadPago, banco, cuentaBancaria, salarioBaseCotApor, salarioDariarioIntegrado, claveEntFed);
		}
		/// <summary>
		/// Registra los datos del receptor
		/// </summary>
		/// <param name="curp"></param>
		/// <param name="numSeguridadSocial"></param>
		/// <param name="fechaInicioRelLaboral"></param>
		/// <param name="antiguedad"></param>
		/// <param name="tipoContrato"></param>
		/// <param name="sindicalizado"></param>
		/// <param name="tipoJornada"></param>
		/// <param name="tipoRegimen"></param>
		/// <param name="numEmpleado"></param>
		/// <param name="departamento"></param>
		/// <param name="puesto"></param>
		/// <param name="riesgoPuesto"></param>
		/// <param name="periodicidadPago"></param>
		/// <param name="banco"></param>
		/// <param name="cuentaBancaria"></param>
		/// <param name="salarioBaseCotApor"></param>
		/// <param name="salarioDariarioIntegrado"></param>
		/// <param name="claveEntFed"></param>
		public void P03Receptor
		(
			string curp,
			string numSeguridadSocial, /*opcional*/
			DateTime? fechaInicioRelLaboral, /*opcional*/
			string antiguedad, /*opcional*/
			string tipoContrato,
			NominaReceptorSindicalizado? sindicalizado, /*opcional*/
			string tipoJornada, /*opcional*/
			string tipoRegimen,
			string numEmpleado,
			string departamento, /*opcional*/
			string puesto, /*opcional*/
			string riesgoPuesto, /*opcional*/
			string periodicidadPago,
			string banco, /*opcional*/
			string cuentaBancaria, /*opcional*/
			decimal? salarioBaseCotApor, /*opcional*/
			decimal? salarioDariarioIntegrado, /*opcional*/
			string claveEntFed
		)
		{
			if (this.nomina.Receptor == null) { this.nomina.Receptor = new NominaReceptor(); }
			this.nomina.Receptor.Curp = CGlobal.GetSafeString(curp);
			this.nomina.Receptor.NumSeguridadSocial = CGlobal.GetSafeString(numSeguridadSocial);
			this.nomina.Receptor.FechaInicioRelLaboral = fechaInicioRelLaboral ?? DateTime.Now;
			this.nomina.Receptor.FechaInicioRelLaboralSpecified = fechaInicioRelLaboral.HasValue;
			if (string.IsNullOrEmpty(antiguedad))
			{
				if (fechaInicioRelLaboral.HasValue)
				{
					this.nomina.Receptor.Antigüedad = this.GetAntiguedad(this.nomina.Receptor.FechaInicioRelLaboral, this.nomina.FechaFinalPago);
				}
				else
				{
					this.nomina.Receptor.Antigüedad = null;
				}
			}
			else
			{
				this.nomina.Receptor.Antigüedad = CGlobal.GetSafeString(antiguedad);
			}
			this.nomina.Receptor.TipoContrato = tipoContrato;
			this.nomina.Receptor.Sindicalizado = sindicalizado ?? NominaReceptorSindicalizado.No;
			this.nomina.Receptor.SindicalizadoSpecified = sindicalizado.HasValue;
			this.nomina.Receptor.TipoJornada = tipoJornada ?? kj.bor(-1325027114);
			this.nomina.Receptor.TipoJornadaSpecified = tipoJornada != null;
			this.nomina.Receptor.TipoRegimen = tipoRegimen;
			this.nomina.Receptor.NumEmpleado = CGlobal.GetSafeString(numEmpleado);
			this.nomina.Receptor.Departamento = CGlobal.GetSafeString(departamento);
			this.nomina.Receptor.Puesto = CGlobal.GetSafeString(puesto);
			this.nomina.Receptor.RiesgoPuesto = riesgoPuesto ?? kj.bor(-1324910927);
			this.nomina.Receptor.RiesgoPuestoSpecified = riesgoPuesto != null;
			this.nomina.Receptor.PeriodicidadPago = periodicidadPago;
			this.nomina.Receptor.Banco = banco ?? kj.bor(-1325028501);
			this.nomina.Receptor.BancoSpecified = banco != null;
			this.nomina.Receptor.CuentaBancaria = CGlobal.GetSafeString(cuentaBancaria);
			if (!string.IsNullOrEmpty(this.nomina.Receptor.CuentaBancaria))
			{
				//si tiene cuenta bancaria no debe llevar el código de instución bancaria
				this.nomina.Receptor.Banco = null;
				this.nomina.Receptor.BancoSpecified = false;
			}
			this.nomina.Receptor.SalarioBaseCotApor = salarioBaseCotApor ?? 0;
			this.nomina.Receptor.SalarioBaseCotAporSpecified = salarioBaseCotApor.HasValue;
			this.nomina.Receptor.SalarioDiarioIntegrado = salarioDariarioIntegrado ?? 0;
			this.nomina.Receptor.SalarioDiarioIntegradoSpecified = salarioDariarioIntegrado.HasValue;
			this.nomina.Receptor.ClaveEntFed = CGlobal.GetSafeString(claveEntFed);
		}
		/// <summary>
		/// Registra los datos del receptor
		/// </summary>
		/// <param name="curp"></param>
		/// <param name="numSeguridadSocial"></param>
		/// <param name="fechaInicioRelLaboral"></param>
		/// <param name="antiguedad"></param>
		/// <param name="tipoContrato"></param>
		/// <param name="sindicalizado"></param>
		/// <param name="tipoJornada"></param>
		/// <param name="tipoRegimen"></param>
		/// <param name="numEmpleado"></param>
		/// <param name="departamento"></param>
		/// <param name="puesto"></param>
		/// <param name="riesgoPuesto"></param>
		/// <param name="periodicidadPago"></param>
		/// <param name="banco"></param>
		/// <param name="cuentaBancaria"></param>
		/// <param name="salarioBaseCotApor"></param>
		/// <param name="salarioDariarioIntegrado"></param>
		/// <param name="claveEntFed"></param>
		public void P03Receptor
		(
			string curp,
			string numSeguridadSocial,
			string fechaInicioRelLaboral,
			string antiguedad,
			string tipoContrato,
			string sindicalizado,
			string tipoJornada,
			string tipoRegimen,
			string numEmpleado,
			string departamento,
			string puesto,
			string riesgoPuesto,
			string periodicidadPago,
			string banco,
			string cuentaBancaria,
			string salarioBaseCotApor,
			string salarioDariarioIntegrado,
			string claveEntFed
		)
		{
			var itemFechaInicialLaboral = CGlobal.GetSafeDateTime(fechaInicioRelLaboral, true);
			var itemTipoContrato = CGlobal.GetSafeString(tipoContrato);
			var itemSindicalizado = CGlobal.GetSafeEnumParse<NominaReceptorSindicalizado>(sindicalizado, true);
			var itemTipoJornada = CGlobal.GetSafeString(tipoJornada);
			var itemTipoRegimen = CGlobal.GetSafeString(tipoRegimen);
			var itemRiesgoPuesto = CGlobal.GetSafeString(riesgoPuesto);
			var itemPeriodicidadPago = CGlobal.GetSafeString(periodicidadPago);
			var itemBanco = CGlobal.GetSafeString(banco);
			var itemSalarioBaseCotApor = CGlobal.GetSafeDecimal(salarioBaseCotApor, true);
			var itemSalarioDariarioIntegrado = CGlobal.GetSafeDecimal(salarioDariarioIntegrado, true);
			var itemClaveEntFed = CGlobal.GetSafeString(claveEntFed);

			this.P03Receptor(curp, numSeguridadSocial, itemFechaInicialLaboral, antiguedad, itemTipoContrato, itemSindicalizado, itemTipoJornada, itemTipoRegimen, numEmpleado, departamento, puesto, itemRiesgoPuesto, itemPeriodicidadPago, itemBanco, cuentaBancaria, itemSalarioBaseCotApor, itemSalarioDariarioIntegrado, itemClaveEntFed);
		}
		#endregion


		#region Paso 04: se integras los datos de subcontratación
		/// <summary>
		/// Registra los datos de subcontratación del receptor
		/// </summary>
		/// <param name="rfcLabora"></param>
		/// <param name="porcentajeTiempo"></param>
		public void P04SubContratacion(string rfcLabora, decimal porcentajeTiempo)
		{
			if (this.nomina.Receptor.SubContratacion == null)
			{
				this.nomina.Receptor.SubContratacion = new List<NominaReceptorSubContratacion>();
			}
			this.nomina.Receptor.SubContratacion.Add(new NominaReceptorSubContratacion
			{
				RfcLabora = CGlobal.GetSafeString(rfcLabora),
				PorcentajeTiempo = CGlobal.GetSafeDecimal(porcentajeTiempo, 3, false)
			});
		}
		/// <summary>
		/// Registra los datos de subcontratación del receptor
		/// </summary>
		/// <param name="rfcLabora"></param>
		/// <param name="porcentajeTiempo"></param>
		public void P04SubContratacion(string rfcLabora, string porcentajeTiempo)
		{
			this.P04SubContratacion(rfcLabora, CGlobal.GetSafeDecimal(porcentajeTiempo));
		}
		#endregion

		#region Paso 05: Se integran los datos generales de las percepciones
		/// <summary>
		/// Registra los totales de las percepciones
		/// </summary>
		/// <param name="totalSueldos"></param>
		/// <param name="totalSeparacionIndemnizacion"></param>
		/// <param name="totalJubilacionPensionRetiro"></param>
		/// <param name="totalGravado"></param>
		/// <param name="totalExento"></param>
		public void P05Percepciones(decimal? totalSueldos, decimal? totalSeparacionIndemnizacion, decimal? totalJubilacionPensionRetiro, decimal totalGravado, decimal totalExento)
		{
			if (this.nomina.Percepciones == null) { this.nomina.Percepciones = new NominaPercepciones(); }
			this.nomina.Percepciones.TotalSueldos = totalSueldos ?? 0;
			this.nomina.Percepciones.TotalSueldosSpecified = totalSueldos.HasValue;
			this.nomina.Percepciones.TotalSeparacionIndemnizacion = totalSeparacionIndemnizacion ?? 0;
			this.nomina.Percepciones.TotalSeparacionIndemnizacionSpecified = totalSeparacionIndemnizacion.HasValue;
			this.nomina.Percepciones.TotalJubilacionPensionRetiro = totalJubilacionPensionRetiro ?? 0;
			this.nomina.Percepciones.TotalJubilacionPensionRetiroSpecified = totalJubilacionPensionRetiro.HasValue;
			this.nomina.Percepciones.TotalGravado = totalGravado;
			this.nomina.Percepciones.TotalExento = totalExento;
		}
		/// <summary>
		/// Registra los totales de las percepciones
		/// </summary>
		/// <param name="totalSueldos"></param>
		/// <param name="totalSeparacionIndemnizacion"></param>
		/// <param name="totalJubilacionPensionRetiro"></param>
		/// <param name="totalGravado"></param>
		/// <param name="totalExento"></param>
		public void P05Percepciones(string totalSueldos, string totalSeparacionIndemnizacion, string totalJubilacionPensionRetiro, string totalGravado, string totalExento)
		{
			P05Percepciones(CGlobal.GetSafeDecimal(totalSueldos, true), CGlobal.GetSafeDecimal(totalSeparacionIndemnizacion, true), CGlobal.GetSafeDecimal(totalJubilacionPensionRetiro, true), CGlobal.GetSafeDecimal(totalGravado), CGlobal.GetSafeDecimal(totalExento));
		}
		#endregion

		#region Paso 06: se integran los datos detallados de las percepciones
		/// <summary>
		/// Agrega un elemento de percepción
		/// </summary>
		/// <param name="tipoPercepcion"></param>
		/// <param name="clave"></param>
		/// <param name="concepto"></param>
		/// <param name="importeGravado"></param>
		/// <param name="importeExento"></param>
		public void P06PercepcionesAgregarPercepcion(string tipoPercepcion, string clave, string concepto, decimal importeGravado, decimal importeExento)
		{
			if (this.nomina.Percepciones == null) { this.nomina.Percepciones = new NominaPercepciones(); }
			if (this.nomina.Percepciones.Percepcion == null) { this.nomina.Percepciones.Percepcion = new List<NominaPercepcionesPercepcion>(); }
			this.nomina.Percepciones.Percepcion.Add(new NominaPercepcionesPercepcion
			{
				TipoPercepcion = tipoPercepcion,
				Clave = CGlobal.GetSafeString(clave),
				Concepto = CGlobal.GetSafeString(concepto),
				ImporteGravado = importeGravado,
				ImporteExento = importeExento,
				AccionesOTitulos = null,
				HorasExtra = null
			});
		}
		/// <summary>
		/// Agrega un elemento de percepción
		/// </summary>
		/// <param name="tipoPercepcion"></param>
		/// <param name="clave"></param>
		/// <param name="concepto"></param>
		/// <param name="importeGravado"></param>
		/// <param name="importeExento"></param>
		/// <param name="accionesOTitulos"></param>
		/// <param name="horasExtras"></param>
		public void P06PercepcionesAgregarPercepcion(string tipoPercepcion, string clave, string concepto, decimal importeGravado, decimal importeExento, NominaPercepcionesPercepcionAccionesOTitulos accionesOTitulos, List<NominaPercepcionesPercepcionHorasExtra> horasExtras)
		{
			if (this.nomina.Percepciones == null)
			{
				this.nomina.Percepciones = new NominaPercepciones();
			}
			if (this.nomina.Percepciones.Percepcion == null)
			{
				this.nomina.Percepciones.Percepcion = new List<NominaPercepcionesPercepcion>();
			}
			this.nomina.Percepciones.Percepcion.Add(new NominaPercepcionesPercepcion
			{
				TipoPercepcion = tipoPercepcion,
				Clave = CGlobal.GetSafeString(clave),
				Concepto = CGlobal.GetSafeString(concepto),
				ImporteGravado = importeGravado,
				ImporteExento = importeExento,
				AccionesOTitulos = accionesOTitulos,
				HorasExtra = horasExtras
			});
		}
		/// <summary>
		/// Agrega un elemento de percepción
		/// </summary>
		/// <param name="tipoPercepcion"></param>
		/// <param name="clave"></param>
		/// <param name="concepto"></param>
		/// <param name="importeGravado"></param>
		/// <param name="importeExento"></param>
		public void P06PercepcionesAgregarPercepcion(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento)
		{
			P06PercepcionesAgregarPercepcion(tipoPercepcion, clave, concepto, CGlobal.GetSafeDecimal(importeGravado), CGlobal.GetSafeDecimal(importeExento));
		}
		/// <summary>
		/// Agrega un elemento de percepción
		/// </summary>
		/// <param name="tipoPercepcion"></param>
		/// <param name="clave"></param>
		/// <param name="concepto"></param>
		/// <param name="importeGravado"></param>
		/// <param name="importeExento"></param>
		/// <param name="valorMercado"></param>
		/// <param name="precioAlOtorgarse"></param>
		public void P06PercepcionesAgregarPercepcionConAccionesOTitulos(string tipoPercepcion, string clave, string concepto, decimal importeGravado, decimal importeExento, decimal valorMercado, decimal precioAlOtorgarse)
		{
			if (this.nomina.Percepciones == null)
			{
				this.nomina.Percepciones = new NominaPercepciones();
			}
			if (this.nomina.Percepciones.Percepcion == null)
			{
				this.nomina.Percepciones.Percepcion = new List<NominaPercepcionesPercepcion>();
			}
			this.nomina.Percepciones.Percepcion.Add(new NominaPercepcionesPercepcion
			{
				TipoPercepcion = tipoPercepcion,
				Clave = CGlobal.GetSafeString(clave),
				Concepto = CGlobal.GetSafeString(concepto),
				ImporteGravado = importeGravado,
				ImporteExento = importeExento,
				AccionesOTitulos = new NominaPercepcionesPercepcionAccionesOTitulos
				{
					ValorMercado = valorMercado,
					PrecioAlOtorgarse = precioAlOtorgarse
				},
				HorasExtra = null
			});
		}
		/// <summary>
		/// Agrega un elemento de percepción
		/// </summary>
		/// <param name="tipoPercepcion"></param>
		/// <param name="clave"></param>
		/// <param name="concepto"></param>
		/// <param name="importeGravado"></param>
		/// <param name="importeExento"></param>
		/// <param name="valorMercado"></param>
		/// <param name="precioAlOtorgarse"></param>
		public void P06PercepcionesAgregarPercepcionConAccionesOTitulos(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string valorMercado, string precioAlOtorgarse)
		{
			P06PercepcionesAgregarPercepcionConAccionesOTitulos(tipoPercepcion, clave, concepto, CGlobal.GetSafeDecimal(importeGravado), CGlobal.GetSafeDecimal(importeExento), CGlobal.GetSafeDecimal(valorMercado), CGlobal.GetSafeDecimal(precioAlOtorgarse));
		}
		/// <summary>
		/// Agrega un elemento de percepción
		/// </summary>
		/// <param name="tipoPercepcion"></param>
		/// <param name="clave"></param>
		/// <param name="concepto"></param>
		/// <param name="importeGravado"></param>
		/// <param name="importeExento"></param>
		/// <param name="dias"></param>
		/// <param name="tipoHoras"></param>
		/// <param name="horasExtras"></param>
		/// <param name="importePagado"></param>
		public void P06PercepcionesAgregarPercepcionConHorasExtras(string tipoPercepcion, string clave, string concepto, decimal importeGravado, decimal importeExento, int dias, string tipoHoras, int horasExtras, decimal importePagado)
		{

			if (this.nomina.Percepciones == null)
			{
				this.nomina.Percepciones = new NominaPercepciones();
			}
			if (this.nomina.Percepciones.Percepcion == null)
			{
				this.nomina.Percepciones.Percepcion = new List<NominaPercepcionesPercepcion>();
			}
			this.nomina.Percepciones.Percepcion.Add(new NominaPercepcionesPercepcion
			{
				TipoPercepcion = tipoPercepcion,
				Clave = CGlobal.GetSafeString(clave),
				Concepto = CGlobal.GetSafeString(concepto),
				ImporteGravado = importeGravado,
				ImporteExento = importeExento,
				AccionesOTitulos = null,
				HorasExtra = new List<NominaPercepcionesPercepcionHorasExtra>
				{
					new NominaPercepcionesPercepcionHorasExtra
					{
						Dias = dias,
						TipoHoras = tipoHoras,
						HorasExtra = horasExtras,
						ImportePagado = importePagado
					}
				}
			});
		}
		/// <summary>
		/// Agrega un elemento de percepción
		/// </summary>
		/// <param name="tipoPercepcion"></param>
		/// <param name="clave"></param>
		/// <param name="concepto"></param>
		/// <param name="importeGravado"></param>
		/// <param name="importeExento"></param>
		/// <param name="dias"></param>
		/// <param name="tipoHoras"></param>
		/// <param name="horasExtras"></param>
		/// <param name="importePagado"></param>
		public void P06PercepcionesAgregarPercepcionConHorasExtras(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string dias, string tipoHoras, string horasExtras, string importePagado)
		{
			P06PercepcionesAgregarPercepcionConHorasExtras(tipoPercepcion, clave, concepto, CGlobal.GetSafeDecimal(importeGravado), CGlobal.GetSafeDecimal(importeExento), int.Parse(dias), tipoHoras, int.Parse(horasExtras), CGlobal.GetSafeDecimal(importePagado));
		}
		#endregion


		#region Paso 07 - se registran los detalles de Jubilacion y Retiro
		/// <summary>
		/// Registra los datos de jubilacion y retiro de la seccion de percepciones
		/// </summary>
		/// <param name="totalUnaExhibicion"></param>
		/// <param name="totalParcialidad"></param>
		/// <param name="montoDiario"></param>
		/// <param name="ingresoAcumulable"></param>
		/// <param name="ingresoNoAcumulable"></param>
		public void P07JubilacionPensionRetiro(decimal? totalUnaExhibicion, decimal? totalParcialidad, decimal? montoDiario, decimal ingresoAcumulable, decimal ingresoNoAcumulable)
		{
			if (this.nomina.Percepciones.JubilacionPensionRetiro == null) { this.nomina.Percepciones.JubilacionPensionRetiro = new NominaPercepcionesJubilacionPensionRetiro(); }
			this.nomina.Percepciones.JubilacionPensionRetiro.TotalUnaExhibicion = totalUnaExhibicion ?? 0;
			this.nomina.Percepciones.JubilacionPensionRetiro.TotalUnaExhibicionSpecified = totalUnaExhibicion.HasValue;
			this.nomina.Percepciones.JubilacionPensionRetiro.TotalParcialidad = totalParcialidad ?? 0;
			this.nomina.Percepciones.JubilacionPensionRetiro.TotalParcialidadSpecified = totalParcialidad.HasValue;
			this.nomina.Percepciones.JubilacionPensionRetiro.MontoDiario = montoDiario ?? 0;
			this.nomina.Percepciones.JubilacionPensionRetiro.MontoDiarioSpecified = montoDiario.HasValue;
			this.nomina.Percepciones.JubilacionPensionRetiro.IngresoAcumulable = ingresoAcumulable;
			this.nomina.Percepciones.JubilacionPensionRetiro.IngresoNoAcumulable = ingresoNoAcumulable;
		}
		/// <summary>
		/// Registra los datos de jubilacion y retiro de la seccion de percepciones
		/// </summary>
		/// <param name="totalUnaExhibicion"></param>
		/// <param name="totalParcialidad"></param>
		/// <param name="montoDiario"></param>
		/// <param name="ingresoAcumulable"></param>
		/// <param name="ingresoNoAcumulable"></param>
		public void P07JubilacionPensionRetiro(string totalUnaExhibicion, string totalParcialidad, string montoDiario, string ingresoAcumulable, string ingresoNoAcumulable)
		{
			P07JubilacionPensionRetiro(CGlobal.GetSafeDecimal(totalUnaExhibicion, true), CGlobal.GetSafeDecimal(totalParcialidad, true), CGlobal.GetSafeDecimal(montoDiario, true), CGlobal.GetSafeDecimal(ingresoAcumulable), CGlobal.GetSafeDecimal(ingresoNoAcumulable));
		}
		#endregion

		#region Paso 08 - se registran los detalles de Separacion y Indemnización
		/// <summary>
		/// Registra los datos de Separacion e Indemnizacion
		/// </summary>
		/// <param name="totalPagado"></param>
		/// <param name="numAniosServicio"></param>
		/// <param name="ultimoSueldoMensOrd"></param>
		/// <param name="ingresoAcumulable"></param>
		/// <param name="ingresoNoAcumulable"></param>
		public void P08SeparacionIndemnizacion(decimal totalPagado, int numAniosServicio, decimal ultimoSueldoMensOrd, decimal ingresoAcumulable, decimal ingresoNoAcumulable)
		{
			if (this.nomina.Percepciones.SeparacionIndemnizacion == null) { this.nomina.Percepciones.SeparacionIndemnizacion = new NominaPercepcionesSeparacionIndemnizacion(); }
			this.nomina.Percepciones.SeparacionIndemnizacion.TotalPagado = totalPagado;
			this.nomina.Percepciones.SeparacionIndemnizacion.NumAñosServicio = numAniosServicio;
			this.nomina.Percepciones.SeparacionIndemnizacion.UltimoSueldoMensOrd = ultimoSueldoMensOrd;
			this.nomina.Percepciones.SeparacionIndemnizacion.IngresoAcumulable = ingresoAcumulable;
			this.nomina.Percepciones.SeparacionIndemnizacion.IngresoNoAcumulable = ingresoNoAcumulable;
		}
		/// <summary>
		/// Registra los datos de Separacion e Indemnizacion
		/// </summary>
		/// <param name="totalPagado"></param>
		/// <param name="numAniosServicio"></param>
		/// <param name="ultimoSueldoMensOrd"></param>
		/// <param name="ingresoAcumulable"></param>
		/// <param name="ingresoNoAcumulable"></param>
		public void P08SeparacionIndemnizacion(string totalPagado, string numAniosServicio, string ultimoSueldoMensOrd, string ingresoAcumulable, string ingresoNoAcumulable)
		{
			P08SeparacionIndemnizacion(CGlobal.GetSafeDecimal(totalPagado), int.Parse(numAniosServicio), CGlobal.GetSafeDecimal(ultimoSueldoMensOrd), CGlobal.GetSafeDecimal(ingresoAcumulable), CGlobal.GetSafeDecimal(ingresoNoAcumulable));
		}
		#endregion


		#region Paso 09: se registran datos generales de las deducciones
		/// <summary>
		/// Registra datos generales de las deducciones
		/// </summary>
		/// <param name="totalOtrasDeducciones"></param>
		/// <param name="totalImpuestosRetenidos"></param>
		public void P09Deducciones(decimal? totalOtrasDeducciones, decimal? totalImpuestosRetenidos)
		{
			if (this.nomina.Deducciones == null) { this.nomina.Deducciones = new NominaDeducciones(); }
			this.nomina.Deducciones.TotalOtrasDeducciones = totalOtrasDeducciones ?? 0;
			this.nomina.Deducciones.TotalOtrasDeduccionesSpecified = totalOtrasDeducciones.HasValue;
			this.nomina.Deducciones.TotalImpuestosRetenidos = totalImpuestosRetenidos ?? 0;
			this.nomina.Deducciones.TotalImpuestosRetenidosSpecified = totalImpuestosRetenidos.HasValue;
		}
		/// <summary>
		/// Registra datos generales de las deducciones
		/// </summary>
		/// <param name="totalOtrasDeducciones"></param>
		/// <param name="totalImpuestosRetenidos"></param>
		public void P09Deducciones(string totalOtrasDeducciones, string totalImpuestosRetenidos)
		{
			P09Deducciones(CGlobal.GetSafeDecimal(totalOtrasDeducciones, true), CGlobal.GetSafeDecimal(totalImpuestosRetenidos, true));
		}
		#endregion

		#region Paso 09: se registran los detalles de deducciones
		/// <summary>
		/// Registra un elemento de deducción
		/// </summary>
		/// <param name="tipoDeduccion"></param>
		/// <param name="clave"></param>
		/// <param name="concepto"></param>
		/// <param name="importe"></param>
		public void P09DeduccionesAgregarDeduccion(string tipoDeduccion, string clave, string concepto, decimal importe)
		{
			if (this.nomina.Deducciones == null) { this.nomina.Deducciones = new NominaDeducciones(); }
			if (this.nomina.Deducciones.Deduccion == null) { this.nomina.Deducciones.Deduccion = new List<NominaDeduccionesDeduccion>(); }
			this.nomina.Deducciones.Deduccion.Add(new NominaDeduccionesDeduccion
			{
				TipoDeduccion = tipoDeduccion,
				Clave = CGlobal.GetSafeString(clave),
				Concepto = CGlobal.GetSafeString(concepto),
				Importe = importe
			});
		}
		/// <summary>
		/// Registra un elemento de deducción
		/// </summary>
		/// <param name="tipoDeduccion"></param>
		/// <param name="clave"></param>
		/// <param name="concepto"></param>
		/// <param name="importe"></param>
		public void P09DeduccionesAgregarDeduccion(string tipoDeduccion, string clave, string concepto, string importe)
		{
			P09DeduccionesAgregarDeduccion(tipoDeduccion, clave, concepto, CGlobal.GetSafeDecimal(importe));
		}
		#endregion


		#region Paso 10: se integran los detalles de otros pagos
		/// <summary>
		/// Registra un elemento de otros pagos
		/// </summary>
		/// <param name="tipoOtroPago"></param>
		/// <param name="clave"></param>
		/// <param name="concepto"></param>
		/// <param name="importe"></param>
		public void P10OtrosPagosAgregar(string tipoOtroPago, string clave, string concepto, decimal importe)
		{
			if (this.nomina.OtrosPagos == null) { this.nomina.OtrosPagos = new List<NominaOtroPago>(); }
			this.nomina.OtrosPagos.Add(new NominaOtroPago()
			{
				TipoOtroPago = tipoOtroPago,
				Clave = CGlobal.GetSafeString(clave),
				Concepto = CGlobal.GetSafeString(concepto),
				Importe = importe,
				SubsidioAlEmpleo = null,
				CompensacionSaldosAFavor = null
			});
			this.nomina.TotalOtrosPagos = this.nomina.OtrosPagos.Sum(_ => _.Importe);
			this.nomina.TotalOtrosPagosSpecified = true;
		}
		/// <summary>
		/// Registra un elemento de otros pagos
		/// </summary>
		/// <param name="tipoOtroPago"></param>
		/// <param name="clave"></param>
		/// <param name="concepto"></param>
		/// <param name="importe"></param>
		public void P10OtrosPagosAgregar(string tipoOtroPago, string clave, string concepto, string importe)
		{
			P10OtrosPagosAgregar(tipoOtroPago, clave, concepto, CGlobal.GetSafeDecimal(importe));
		}
		/// <summary>
		/// Registra un elemento de otros pagos con detalle de compensación de saldos a favor
		/// </summary>
		/// <param name="tipoOtroPago"></param>
		/// <param name="clave"></param>
		/// <param name="concepto"></param>
		/// <param name="importe"></param>
		/// <param name="saldoAFavor"></param>
		/// <param name="anio"></param>
		/// <param name="remanenteSalFav"></param>
		public void P10OtrosPagosAgregarConCompensacionSaldosAFavor(string tipoOtroPago, string clave, string concepto, decimal importe, decimal saldoAFavor, short anio, decimal remanenteSalFav)
		{
			if (this.nomina.OtrosPagos == null) { this.nomina.OtrosPagos = new List<NominaOtroPago>(); }
			this.nomina.OtrosPagos.Add(new NominaOtroPago()
			{
				TipoOtroPago = tipoOtroPago,
				Clave = CGlobal.GetSafeString(clave),
				Concepto = CGlobal.GetSafeString(concepto),
				Importe = importe,
				SubsidioAlEmpleo = null,
				CompensacionSaldosAFavor = new NominaOtroPagoCompensacionSaldosAFavor
				{
					SaldoAFavor = saldoAFavor,
					Año = anio,
					RemanenteSalFav = remanenteSalFav
				}
			});
			this.nomina.TotalOtrosPagos = this.nomina.OtrosPagos.Sum(_ => _.Importe);
			this.nomina.TotalOtrosPagosSpecified = true;
		}
		/// <summary>
		/// Registra un elemento de otros pagos con detalle de compensación de saldos a favor
		/// </summary>
		/// <param name="tipoOtroPago"></param>
		/// <param name="clave"></param>
		/// <param name="concepto"></param>
		/// <param name="importe"></param>
		/// <param name="saldoAFavor"></param>
		/// <param name="anio"></param>
		/// <param name="remanenteSalFav"></param>
		public void P10OtrosPagosAgregarConCompensacionSaldosAFavor(string tipoOtroPago, string clave, string concepto, string importe, string saldoAFavor, string anio, string remanenteSalFav)
		{
			P10OtrosPagosAgregarConCompensacionSaldosAFavor(tipoOtroPago, clave, concepto, CGlobal.GetSafeDecimal(importe), CGlobal.GetSafeDecimal(saldoAFavor), short.Parse(anio), CGlobal.GetSafeDecimal(remanenteSalFav));
		}
		/// <summary>
		/// Registra un elemento de otros pagos con Subsidio al empleo
		/// </summary>
		/// <param name="tipoOtroPago"></param>
		/// <param name="clave"></param>
		/// <param name="concepto"></param>
		/// <param name="importe"></param>
		/// <param name="subsidioCausado"></param>
		public void P10OtrosPagosAgregarConSubsidioAlEmpleo(string tipoOtroPago, string clave, string concepto, decimal importe, decimal subsidioCausado)
		{
			if (this.nomina.OtrosPagos == null) { this.nomina.OtrosPagos = new List<NominaOtroPago>(); }
			this.nomina.OtrosPagos.Add(new NominaOtroPago()
			{
				TipoOtroPago = tipoOtroPago,
				Clave = CGlobal.GetSafeString(clave),
				Concepto = CGlobal.GetSafeString(concepto),
				Importe = importe,
				SubsidioAlEmpleo = new NominaOtroPagoSubsidioAlEmpleo { SubsidioCausado = subsidioCausado },
				CompensacionSaldosAFavor = null
			});
			this.nomina.TotalOtrosPagos = this.nomina.OtrosPagos.Sum(_ => _.Importe);
			this.nomina.TotalOtrosPagosSpecified = true;
		}
		/// <summary>
		/// Registra un elemento de otros pagos con Subsidio al empleo
		/// </summary>
		/// <param name="tipoOtroPago"></param>
		/// <param name="clave"></param>
		/// <param name="concepto"></param>
		/// <param name="importe"></param>
		/// <param name="subsidioCausado"></param>
		public void P10OtrosPagosAgregarConSubsidioAlEmpleo(string tipoOtroPago, string clave, string concepto, string importe, string subsidioCausado)
		{
			P10OtrosPagosAgregarConSubsidioAlEmpleo(tipoOtroPago, clave, concepto, CGlobal.GetSafeDecimal(importe), CGlobal.GetSafeDecimal(subsidioCausado));
		}
		/// <summary>
		/// Registra un elemento de otros pagos con Subsidio al empleo y compensación por saldos a favor
		/// </summary>
		/// <param name="tipoOtroPago"></param>
		/// <param name="clave"></param>
		/// <param name="concepto"></param>
		/// <param name="importe"></param>
		/// <param name="subsidioCausado"></param>
		/// <param name="compensacionSaldoAFavor"></param>
		/// <param name="compensacionAnio"></param>
		/// <param name="compensacionRemanenteSalFav"></param>
		public void P10OtrosPagosAgregarConSubsidioCompensacion(string tipoOtroPago, string clave, string concepto, decimal importe, decimal subsidioCausado, decimal compensacionSaldoAFavor, short compensacionAnio, decimal compensacionRemanenteSalFav)
		{
			if (this.nomina.OtrosPagos == null) { this.nomina.OtrosPagos = new List<NominaOtroPago>(); }
			this.nomina.OtrosPagos.Add(new NominaOtroPago()
			{
				TipoOtroPago = tipoOtroPago,
				Clave = CGlobal.GetSafeString(clave),
				Concepto = CGlobal.GetSafeString(concepto),
				Importe = importe,
				SubsidioAlEmpleo = new NominaOtroPagoSubsidioAlEmpleo
				{
					SubsidioCausado = subsidioCausado
				},
				CompensacionSaldosAFavor = new NominaOtroPagoCompensacionSaldosAFavor
				{
					SaldoAFavor = compensacionSaldoAFavor,
					Año = compensacionAnio,
					RemanenteSalFav = compensacionRemanenteSalFav
				}
			});
			this.nomina.TotalOtrosPagos = this.nomina.OtrosPagos.Sum(_ => _.Importe);
			this.nomina.TotalOtrosPagosSpecified = true;
		}
		/// <summary>
		/// Registra un elemento de otros pagos con Subsidio al empleo y compensación por saldos a favor
		/// </summary>
		/// <param name="tipoOtroPago"></param>
		/// <param name="clave"></param>
		/// <param name="concepto"></param>
		/// <param name="importe"></param>
		/// <param name="subsidioCausado"></param>
		/// <param name="compensacionSaldoAFavor"></param>
		/// <param name="compensacionAnio"></param>
		/// <param name="compensacionRemanenteSalFav"></param>
		public void P10OtrosPagosAgregarConSubsidioCompensacion(string tipoOtroPago, string clave, string concepto, string importe, string subsidioCausado, string compensacionSaldoAFavor, string compensacionAnio, string compensacionRemanenteSalFav)
		{
			P10OtrosPagosAgregarConSubsidioCompensacion(tipoOtroPago, clave, concepto, CGlobal.GetSafeDecimal(importe), CGlobal.GetSafeDecimal(subsidioCausado), CGlobal.GetSafeDecimal(compensacionSaldoAFavor), short.Parse(compensacionAnio), CGlobal.GetSafeDecimal(compensacionRemanenteSalFav));
		}
		#endregion

		#region Paso 11: se integran los detalles de incapacidades
		/// <summary>
		/// Registra un elemento de incapacidad
		/// </summary>
		/// <param name="diasIcapacidad"></param>
		/// <param name="tipoIncapacidad"></param>
		/// <param name="importeMonetario"></param>
		public void P11Incapacidades(int diasIcapacidad, string tipoIncapacidad, decimal? importeMonetario)
		{
			if (this.nomina.Incapacidades == null) { this.nomina.Incapacidades = new List<NominaIncapacidad>(); }
			this.nomina.Incapacidades.Add(new NominaIncapacidad
			{
				DiasIncapacidad = diasIcapacidad,
				TipoIncapacidad = tipoIncapacidad,
				ImporteMonetario = importeMonetario ?? 0,
				ImporteMonetarioSpecified = importeMonetario.HasValue
			});
		}
		/// <summary>
		/// Registra un elemento de incapacidad
		/// </summary>
		/// <param name="diasIcapacidad"></param>
		/// <param name="tipoIncapacidad"></param>
		/// <param name="importeMonetario"></param>
		public void P11Incapacidades(string diasIcapacidad, string tipoIncapacidad, string importeMonetario)
		{
			P11Incapacidades(int.Parse(diasIcapacidad), tipoIncapacidad, CGlobal.GetSafeDecimal(importeMonetario, true));
		}
		#endregion

	}
}
