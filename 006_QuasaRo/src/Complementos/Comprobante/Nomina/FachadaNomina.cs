/*
 * Builds one payroll complement (Nomina version 1.2) in memory and attaches it to a version 3.2 or
 * 3.3 comprobante. Callers fill the single Nomina object section by section through the P01 to P11
 * methods. Most of these come in a typed form and a string form; the string form parses its
 * arguments with CGlobal helpers and calls the typed form. Nullable inputs become a value plus a
 * matching Specified flag, so XmlSerializer leaves out what the caller did not supply.
 * CerrarCfdv32 or CerrarCfdv33 then serializes the object into the comprobante's Complemento.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using QuasaRo.Cfdv32;

namespace QuasaRo.Complementos.Comprobante.Nomina
{
    /// <summary>
    /// http://www.sat.gob.mx/informacion_fiscal/factura_electronica/Documents/Complementoscfdi/GuiadosuscomplementosNomina12.pdf
    /// </summary>
    public class FachadaNomina
    {
        /// <summary>
        /// The one Nomina instance shared by every method: the P methods change it, cdt adjusts it,
        /// and the Cerrar methods serialize it. Lists in it are only ever appended to, so reusing
        /// one facade for a second employee carries over the first one's entries.
        /// </summary>
        readonly Complementos.Comprobante.Nomina.Nomina cds;
        /// <summary>
        /// Fachada de Comprobante Fiscal Digital - Nómina 1.2
        /// </summary>
        public FachadaNomina()
        {
            // The version attribute is fixed here, and nothing else in the class changes it.
            cds = new Complementos.Comprobante.Nomina.Nomina() { Version = "1.2" };
        }

        /// <summary>
        /// Registra el complemento Nomina en el comprobante
        /// </summary>
        public void CerrarCfdv32(Cfdv32.Comprobante cfd)
        {
            if (cds == null)
                return;

            #region Defaults Propiedades del Comprobante
            // Must run before Serialize. Besides the comprobante header, cdt drops an empty
            // Deducciones node and recomputes Percepciones.TotalSueldos on the Nomina object.
            // Those changes reach the XML only if they happen first.
            cdt(cfd);
            #endregion

            string sXml = cds.Serialize();

            #region Nominas
            // The complement slot holds XmlElement objects, so the serialized string is parsed
            // back into a DOM. Its root element, the Nomina node, is what gets inserted.
            XmlDocument docXml = new XmlDocument();
            docXml.LoadXml(sXml);
            XmlElement any1 = docXml.DocumentElement;

            //Establece las referencias al namespace de nomina
            cfd.AddXsiSchemaLocationNameSpaces(
                Complementos.Comprobante.Nomina.Nomina._XmlNamespacePrefix,
                Complementos.Comprobante.Nomina.Nomina._XmlNamespace,
                Complementos.Comprobante.Nomina.Nomina._XmlSchemaLocation);

            if (cfd.Complemento == null)
                cfd.Complemento = new ComprobanteComplemento();

            // * Si el cfdi tenia otro complemento se pierde
            ComprobanteComplemento complemento = new ComprobanteComplemento()
            {
                Any = new System.Xml.XmlElement[] { any1 }
            };
            cfd.Complemento = complemento;
            #endregion
        }

        /// <summary>
        /// Registra el complemento Nomina en el comprobante
        /// </summary>
        public void CerrarCfdv33(Cfdv33.Comprobante cfd)
        {
            if (cds == null)
                return;

            #region Nominas
            XmlDocument docXml = new XmlDocument();
            // Unlike CerrarCfdv32, this path does not call cdt. The comprobante totals, the
            // removal of an empty Deducciones node and the TotalSueldos recomputation are
            // therefore left as the caller set them.
            docXml.LoadXml(cds.Serialize());
            XmlElement any1 = docXml.DocumentElement;

            //Establece las referencias al namespace de nomina
            cfd.AddXsiSchemaLocationNameSpaces(
                Complementos.Comprobante.Nomina.Nomina._XmlNamespacePrefix,
                Complementos.Comprobante.Nomina.Nomina._XmlNamespace,
                Complementos.Comprobante.Nomina.Nomina._XmlSchemaLocation);

            // Complements already on the comprobante are copied first, and the payroll element is
            // appended after them. Calling this twice on the same comprobante therefore adds two
            // payroll entries.
            var lComp = new List<Cfdv33.ComprobanteComplemento>();
            if (cfd.Complemento != null)
                lComp.AddRange(cfd.Complemento);

            Cfdv33.ComprobanteComplemento complemento = new Cfdv33.ComprobanteComplemento()
            {
                Any = new System.Xml.XmlElement[] { any1 }
            };
            lComp.Add(complemento);
            // Arrays cannot grow, so a new array replaces the one the comprobante held.
            cfd.Complemento = lComp.ToArray();
            #endregion
        }

        /// <summary>
        /// Delegates to NominaAntiguedad. P03Receptor calls it with the employment start date and
        /// cds.FechaFinalPago when the caller passes no seniority text.
        /// </summary>
        public string GetAntiguedad(DateTime fechaInicioRelLaboral, DateTime fechaFinalPago)
        {
            return NominaAntiguedad.GetAntiguedad(fechaInicioRelLaboral, fechaFinalPago);
        }

        /// <summary>
        /// Sección P01. Tipos y fechas iniciales de la cabecera del complemento
        /// </summary>
        public void P01Generales(c_TipoNomina tipoNomina, DateTime fechaPago, DateTime fechaInicialPago, DateTime fechaFinalPago, decimal numDiasPagados, decimal? totalPercepciones, decimal? totalDeducciones, decimal? totalOtrosPagos)
        {
            // The dates and day count are stored as given. P03Receptor later reads FechaFinalPago
            // to compute seniority, so this method should run before it.
            cds.TipoNomina = tipoNomina;
            cds.FechaPago = fechaPago;
            cds.FechaInicialPago = fechaInicialPago;
            cds.FechaFinalPago = fechaFinalPago;
            cds.NumDiasPagados = numDiasPagados;
            // Each nullable total becomes its value or 0, plus a Specified flag. For example, a
            // null totalDeducciones stores 0 with TotalDeduccionesSpecified false, so the
            // attribute is left out, while cdt still uses that 0 for the comprobante totals.
            cds.TotalPercepciones = totalPercepciones.GetValueOrDefault();
            cds.TotalPercepcionesSpecified = totalPercepciones.HasValue;
            cds.TotalDeducciones = totalDeducciones.GetValueOrDefault();
            cds.TotalDeduccionesSpecified = totalDeducciones.HasValue;
            // Each P10 method overwrites TotalOtrosPagos with the sum of all other payments.
            // Calling P01 after P10 with a null total therefore resets it to 0 and unspecified.
            cds.TotalOtrosPagos = totalOtrosPagos.GetValueOrDefault();
            cds.TotalOtrosPagosSpecified = totalOtrosPagos.HasValue;
        }

        /// <summary>
        /// Sección P01. Tipos y fechas iniciales de la cabecera del complemento
        /// </summary>
        public void P01Generales(string tipoNomina, DateTime fechaPago, DateTime fechaInicialPago, DateTime fechaFinalPago, decimal numDiasPagados, decimal? totalPercepciones, decimal? totalDeducciones, decimal? totalOtrosPagos)
        {
            // Only "O", in any letter case, maps to c_TipoNomina.O. Every other value, null and
            // empty included, maps to E. The comparison uses the current culture.
            var cTipoNomina = string.Equals(tipoNomina, "O", StringComparison.CurrentCultureIgnoreCase) ?
                c_TipoNomina.O : c_TipoNomina.E;

            P01Generales(cTipoNomina, fechaPago, fechaInicialPago, fechaFinalPago, numDiasPagados, totalPercepciones, totalDeducciones, totalOtrosPagos);
        }

        /// <summary>
        /// Sección P01. Tipos y fechas iniciales de la cabecera del complemento
        /// </summary>
        public void P01Generales(
            string tipoNomina, 
            string fechaPago, 
            string fechaInicialPago, 
            string fechaFinalPago, 
            string numDiasPagados, 
            string totalPercepciones = null, 
            string totalDeducciones = null, 
            string totalOtrosPagos = null)
        {
            // Same O-or-else-E mapping as the other string overload.
            var cTipoNomina = string.Equals(tipoNomina, "O", StringComparison.CurrentCultureIgnoreCase) ?
                c_TipoNomina.O : c_TipoNomina.E;

            // Convert.ToDateTime parses with the current culture and throws FormatException on
            // text it cannot read; a null string yields DateTime.MinValue. The three totals use
            // the nullable form of GetSafeDecimal, and its results drive the Specified flags.
            P01Generales(
                cTipoNomina,
                Convert.ToDateTime(fechaPago),
                Convert.ToDateTime(fechaInicialPago),
                Convert.ToDateTime(fechaFinalPago),
                CGlobal.GetSafeDecimal(numDiasPagados),
                CGlobal.GetSafeDecimal(totalPercepciones, true),
                CGlobal.GetSafeDecimal(totalDeducciones, true),
                CGlobal.GetSafeDecimal(totalOtrosPagos, true));
        }

        #region P02. Datos del patrón

        /// <summary>
        /// Sección P02. Emisor, Datos del Patrón
        /// </summary>
        public void P02Emisor(string curp, string registroPatronal, string rfcPatronOrigen = null)
        {
            // Emisor is created on first use and reused afterwards. This method and
            // P02EmisorEntidadSncf can therefore run in either order without losing each other's
            // fields.
            if (cds.Emisor == null)
                cds.Emisor = new NominaEmisor();

            // Every call overwrites all three fields. Omitting rfcPatronOrigen on a second call
            // replaces an earlier value with whatever GetSafeString returns for null.
            cds.Emisor.Curp = CGlobal.GetSafeString(curp);
            cds.Emisor.RegistroPatronal = CGlobal.GetSafeString(registroPatronal);
            cds.Emisor.RfcPatronOrigen = CGlobal.GetSafeString(rfcPatronOrigen);
        }

        /// <summary>
        /// Sección P02. Emisor, Datos del Patrón
        /// </summary>
        public void P02EmisorEntidadSncf(string origenRecurso, decimal? montoRecursoPropio = null)
        {
            if (cds.Emisor == null)
                cds.Emisor = new NominaEmisor();

            // EntidadSNCF sits under Emisor, so both levels are created lazily.
            if (cds.Emisor.EntidadSNCF == null)
                cds.Emisor.EntidadSNCF = new NominaEmisorEntidadSNCF();

            cds.Emisor.EntidadSNCF.OrigenRecurso = CGlobal.GetSafeString(origenRecurso);
            // A null amount stores 0 with the Specified flag off, so only OrigenRecurso is
            // emitted.
            cds.Emisor.EntidadSNCF.MontoRecursoPropio = montoRecursoPropio.GetValueOrDefault();
            cds.Emisor.EntidadSNCF.MontoRecursoPropioSpecified = montoRecursoPropio.HasValue;
        }

        /// <summary>
        /// Sección P02. Emisor, Datos del Patrón
        /// </summary>
        public void P02EmisorEntidadSncf(string origenRecurso, string montoRecursoPropio = null)
        {
            // The amount is parsed in its nullable form, so empty text can leave
            // MontoRecursoPropio unspecified.
            P02EmisorEntidadSncf(origenRecurso, CGlobal.GetSafeDecimal(montoRecursoPropio, true));
        }
        #endregion

        #region P03. Datos del empleado (Información que ampara la nómina)
        /// <summary>
        /// Sección P03. Receptor, Datos del empleado (Información que ampara la nómina
        /// </summary>
        public void P03Receptor(
            string curp,
            string numSeguridadSocial,
            DateTime? fechaInicioRelLaboral,
            string antiguedad,
            string tipoContrato,
            bool sindicalizado,
            string tipoJornada,
            string tipoRegimen,
            string numEmpleado,
            string departamento,
            string puesto,
            string riesgoPuesto,
            string periodicidadPago,
            string banco,
            string cuentaBancaria,
            decimal? salarioBaseCotApor,
            decimal? salarioDariarioIntegrado,
            string claveEntFed)
        {
            // This overload always passes a concrete value, so Sindicalizado is always emitted,
            // "No" included. Only the nullable overload can leave it out.
            var sind = sindicalizado ? NominaReceptorSindicalizado.Sí : NominaReceptorSindicalizado.No;
            P03Receptor(
                curp, numSeguridadSocial, fechaInicioRelLaboral, antiguedad, tipoContrato, sind, tipoJornada, tipoRegimen, numEmpleado, departamento, puesto, riesgoPuesto, periodicidadPago, banco,
                cuentaBancaria, salarioBaseCotApor, salarioDariarioIntegrado, claveEntFed);
        }

        /// <summary>
        /// Sección P03. Receptor, Datos del empleado (Información que ampara la nómina
        /// </summary>
        public void P03Receptor(
            string curp,
            string numSeguridadSocial,
            DateTime? fechaInicioRelLaboral,
            string antiguedad,
            string tipoContrato,
            NominaReceptorSindicalizado? sindicalizado = null,
            string tipoJornada = null,
            string tipoRegimen = null,
            string numEmpleado = null,
            string departamento = null,
            string puesto = null,
            string riesgoPuesto = null,
            string periodicidadPago = null,
            string banco = null,
            string cuentaBancaria = null,
            decimal? salarioBaseCotApor = null,
            decimal? salarioDariarioIntegrado = null,
            string claveEntFed = null)
        {
            // Receptor is created lazily. P04SubContratacion relies on it already existing.
            if (cds.Receptor == null)
                cds.Receptor = new NominaReceptor();

            cds.Receptor.Curp = CGlobal.GetSafeString(curp);
            cds.Receptor.NumSeguridadSocial = CGlobal.GetSafeString(numSeguridadSocial);
            // A missing start date stores the current time only as a placeholder. With the
            // Specified flag off, XmlSerializer omits it.
            cds.Receptor.FechaInicioRelLaboral = fechaInicioRelLaboral ?? DateTime.Now;
            cds.Receptor.FechaInicioRelLaboralSpecified = fechaInicioRelLaboral.HasValue;

            // With no seniority text, seniority is computed from the start date to
            // cds.FechaFinalPago, so P01Generales must already have set that date. With neither
            // seniority text nor a start date, Antigüedad stays null.
            if (string.IsNullOrEmpty(antiguedad))
            {
                if (fechaInicioRelLaboral.HasValue)
                    cds.Receptor.Antigüedad = this.GetAntiguedad(cds.Receptor.FechaInicioRelLaboral, cds.FechaFinalPago);
                else
                    cds.Receptor.Antigüedad = null;
            }
            else
            {
                // An explicit seniority string always wins over the computed value.
                cds.Receptor.Antigüedad = CGlobal.GetSafeString(antiguedad);
            }
            // tipoContrato, tipoRegimen and periodicidadPago are stored raw here. Only the string
            // overload runs them through GetSafeString first.
            cds.Receptor.TipoContrato = tipoContrato;
            // A null value stores No only as a placeholder; the false Specified flag keeps it out
            // of the XML.
            cds.Receptor.Sindicalizado = sindicalizado ?? NominaReceptorSindicalizado.No;
            cds.Receptor.SindicalizadoSpecified = sindicalizado.HasValue;
            // Optional catalog fields get a placeholder code when null, and the Specified flag
            // decides what is emitted, so the placeholder never appears. An empty string is not
            // null, so it is stored and flagged as specified.
            cds.Receptor.TipoJornada = tipoJornada ?? "01";
            cds.Receptor.TipoJornadaSpecified = tipoJornada != null;
            cds.Receptor.TipoRegimen = tipoRegimen;
            cds.Receptor.NumEmpleado = CGlobal.GetSafeString(numEmpleado);
            cds.Receptor.Departamento = CGlobal.GetSafeString(departamento);
            cds.Receptor.Puesto = CGlobal.GetSafeString(puesto);
            // Same placeholder pattern as TipoJornada, for RiesgoPuesto and then for Banco.
            cds.Receptor.RiesgoPuesto = riesgoPuesto ?? "1";
            cds.Receptor.RiesgoPuestoSpecified = riesgoPuesto != null;
            cds.Receptor.PeriodicidadPago = periodicidadPago;
            cds.Receptor.Banco = banco ?? "002";
            cds.Receptor.BancoSpecified = banco != null;
            cds.Receptor.CuentaBancaria = CGlobal.GetSafeString(cuentaBancaria);
            // An account of exactly 18 characters removes the bank, even when the caller passed a
            // bank code. A shorter account keeps the bank as given. The length check runs on the
            // GetSafeString result.
            if (cds.Receptor.CuentaBancaria != null && cds.Receptor.CuentaBancaria.Length == 18)
            {
                cds.Receptor.Banco = null;
                cds.Receptor.BancoSpecified = false;
            }

            // Both salaries follow the nullable pattern: a null input stores 0 and marks the
            // attribute as not specified.
            cds.Receptor.SalarioBaseCotApor = salarioBaseCotApor.GetValueOrDefault();
            cds.Receptor.SalarioBaseCotAporSpecified = salarioBaseCotApor.HasValue;
            cds.Receptor.SalarioDiarioIntegrado = salarioDariarioIntegrado.GetValueOrDefault();
            cds.Receptor.SalarioDiarioIntegradoSpecified = salarioDariarioIntegrado.HasValue;
            // ClaveEntFed has no placeholder; it is stored as GetSafeString returns it.
            cds.Receptor.ClaveEntFed = CGlobal.GetSafeString(claveEntFed);
        }

        /// <summary>
        /// Sección P03. Receptor, Datos del empleado (Información que ampara la nómina
        /// </summary>
        public void P03Receptor(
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
            string claveEntFed)
        {
            // Each text argument is converted to the type the typed overload expects. The forms
            // called with a second argument of true produce nullable values, which feed that
            // overload's defaults and Specified flags.
            DateTime? fechainiciorellab = CGlobal.GetSafeDateTime(fechaInicioRelLaboral, true);
            string tipocontrato = CGlobal.GetSafeString(tipoContrato);
            NominaReceptorSindicalizado? sind = CGlobal.GetSafeEnumParse<NominaReceptorSindicalizado>(sindicalizado, true);
            string tipojornada = CGlobal.GetSafeString(tipoJornada);
            string tiporegimen = CGlobal.GetSafeString(tipoRegimen);
            string riesgopuesto = CGlobal.GetSafeString(riesgoPuesto);
            string periodicidadpago = CGlobal.GetSafeString(periodicidadPago);
            string banco2 = CGlobal.GetSafeString(banco);
            decimal? salariobasecotapor = CGlobal.GetSafeDecimal(salarioBaseCotApor, true);
            decimal? salariodariariointegr = CGlobal.GetSafeDecimal(salarioDariarioIntegrado, true);
            string claveentfed = CGlobal.GetSafeString(claveEntFed);

            // curp, numSeguridadSocial, antiguedad, numEmpleado, departamento, puesto and
            // cuentaBancaria pass through unchanged, because the typed overload already runs them
            // through GetSafeString.
            P03Receptor(curp, numSeguridadSocial, fechainiciorellab, antiguedad, tipocontrato, sind, tipojornada,
                tiporegimen, numEmpleado, departamento, puesto, riesgopuesto, periodicidadpago, banco2,
                cuentaBancaria, salariobasecotapor, salariodariariointegr, claveentfed);
        }
        #endregion

        #region P04SubContratacion

        /// <summary>
        /// Requires P03Receptor to have run first: cds.Receptor is read directly, and a null
        /// receptor throws NullReferenceException. Each call appends one entry; two calls with the
        /// same RFC give two entries.
        /// </summary>
        public void P04SubContratacion(string rfcLabora, decimal porcentajeTiempo)
        {
            if (cds.Receptor.SubContratacion == null)
                cds.Receptor.SubContratacion = new List<NominaReceptorSubContratacion>();

            cds.Receptor.SubContratacion.Add(new NominaReceptorSubContratacion()
            {
                RfcLabora = CGlobal.GetSafeString(rfcLabora),
                PorcentajeTiempo = CGlobal.GetSafeDecimal(porcentajeTiempo, 3, false)
            });
        }

        public void P04SubContratacion(string rfcLabora, string porcentajeTiempo)
        {
            // The text is parsed here, and the typed overload then applies its own GetSafeDecimal
            // call to the result.
            P04SubContratacion(rfcLabora, CGlobal.GetSafeDecimal(porcentajeTiempo));
        }
        #endregion

        #region Percepciones

        /// <summary>
        /// Totales de percepciones
        /// </summary>
        public void P05Percepciones(
            decimal? totalSueldos,
            decimal? totalSeparacionIndemnizacion,
            decimal? totalJubilacionPensionRetiro,
            decimal totalGravado,
            decimal totalExento)
        {
            // Percepciones is created lazily. P06, P07 and P08 write into the same node, and P07
            // and P08 need it to exist already.
            if (cds.Percepciones == null)
                cds.Percepciones = new NominaPercepciones();

            // The three subtotals follow the nullable pattern, while TotalGravado and TotalExento
            // are always written. In the 3.2 path, cdt replaces the TotalSueldos set here whenever
            // at least one percepcion entry exists.
            cds.Percepciones.TotalSueldos = totalSueldos.GetValueOrDefault();
            cds.Percepciones.TotalSueldosSpecified = totalSueldos.HasValue;
            cds.Percepciones.TotalSeparacionIndemnizacion = totalSeparacionIndemnizacion.GetValueOrDefault();
            cds.Percepciones.TotalSeparacionIndemnizacionSpecified = totalSeparacionIndemnizacion.HasValue;
            cds.Percepciones.TotalJubilacionPensionRetiro = totalJubilacionPensionRetiro.GetValueOrDefault();
            cds.Percepciones.TotalJubilacionPensionRetiroSpecified = totalJubilacionPensionRetiro.HasValue;
            cds.Percepciones.TotalGravado = totalGravado;
            cds.Percepciones.TotalExento = totalExento;
        }

        /// <summary>
        /// Totales de percepciones
        /// </summary>
        public void P05Percepciones(
            string totalSueldos,
            string totalSeparacionIndemnizacion,
            string totalJubilacionPensionRetiro,
            string totalGravado,
            string totalExento)
        {
            // The three subtotals are parsed in nullable form; the gravado and exento totals are
            // parsed as required values.
            P05Percepciones(
                CGlobal.GetSafeDecimal(totalSueldos, true),
                CGlobal.GetSafeDecimal(totalSeparacionIndemnizacion, true),
                CGlobal.GetSafeDecimal(totalJubilacionPensionRetiro, true),
                CGlobal.GetSafeDecimal(totalGravado),
                CGlobal.GetSafeDecimal(totalExento));
        }

        /// <summary>
        /// Detalle de percepciones
        /// </summary>
        public void P06PercepcionesAgregarPercepcion(string tipoPercepcion, string clave, string concepto, decimal importeGravado, decimal importeExento)
        {
            // Every P06 variant creates the node and its list lazily, so any of them can run
            // first. Each call appends one entry without merging duplicates and without updating
            // TotalGravado or TotalExento.
            if (cds.Percepciones == null)
                cds.Percepciones = new NominaPercepciones();
            if (cds.Percepciones.Percepcion == null)
                cds.Percepciones.Percepcion = new List<NominaPercepcionesPercepcion>();

            // This plain form sets neither nested node.
            cds.Percepciones.Percepcion.Add(new NominaPercepcionesPercepcion()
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
        /// Detalle de percepciones
        /// </summary>
        public void P06PercepcionesAgregarPercepcion(string tipoPercepcion, string clave, string concepto, decimal importeGravado, decimal importeExento,
            NominaPercepcionesPercepcionAccionesOTitulos accionesOTitulos, List<NominaPercepcionesPercepcionHorasExtra> horasExtras)
        {
            // The nested objects are stored by reference. Changes the caller makes to them, or to
            // the list, before closing the complement still show up in the XML.
            if (cds.Percepciones == null)
                cds.Percepciones = new NominaPercepciones();
            if (cds.Percepciones.Percepcion == null)
                cds.Percepciones.Percepcion = new List<NominaPercepcionesPercepcion>();

            cds.Percepciones.Percepcion.Add(new NominaPercepcionesPercepcion()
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
        /// Detalle de percepciones
        /// </summary>
        public void P06PercepcionesAgregarPercepcion(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento)
        {
            // The amounts are parsed and the plain typed form is used, so both nested nodes stay
            // null.
            P06PercepcionesAgregarPercepcion(
                tipoPercepcion, 
                clave, 
                concepto, 
                CGlobal.GetSafeDecimal(importeGravado),
                CGlobal.GetSafeDecimal(importeExento));
        }

        /// <summary>
        /// Detalle de percepciones con acciones o títulos
        /// </summary>
        public void P06PercepcionesAgregarPercepcionConAccionesOTitulos(string tipoPercepcion, string clave, string concepto, decimal importeGravado, decimal importeExento,
            decimal valorMercado, decimal precioAlOtorgarse)
        {
            if (cds.Percepciones == null)
                cds.Percepciones = new NominaPercepciones();
            if (cds.Percepciones.Percepcion == null)
                cds.Percepciones.Percepcion = new List<NominaPercepcionesPercepcion>();

            // Builds the nested AccionesOTitulos node from the two values and leaves HorasExtra
            // null.
            cds.Percepciones.Percepcion.Add(new NominaPercepcionesPercepcion()
            {
                TipoPercepcion = tipoPercepcion,
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                ImporteGravado = importeGravado,
                ImporteExento = importeExento,
                AccionesOTitulos = new NominaPercepcionesPercepcionAccionesOTitulos()
                {
                    ValorMercado = valorMercado,
                    PrecioAlOtorgarse = precioAlOtorgarse
                },
                HorasExtra = null
            });
        }

        /// <summary>
        /// Detalle de percepciones con acciones o títulos
        /// </summary>
        public void P06PercepcionesAgregarPercepcionConAccionesOTitulos(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento,
            string valorMercado, string precioAlOtorgarse)
        {
            // All four amounts are parsed with the required, non-nullable form.
            P06PercepcionesAgregarPercepcionConAccionesOTitulos(
                tipoPercepcion, 
                clave, 
                concepto, 
                CGlobal.GetSafeDecimal(importeGravado), 
                CGlobal.GetSafeDecimal(importeExento),
                CGlobal.GetSafeDecimal(valorMercado), 
                CGlobal.GetSafeDecimal(precioAlOtorgarse));
        }

        /// <summary>
        /// Detalle de percepciones con horas extras
        /// </summary>
        public void P06PercepcionesAgregarPercepcionConHorasExtras(string tipoPercepcion, string clave, string concepto, decimal importeGravado, decimal importeExento,
            int dias, string tipoHoras, int horasExtras, decimal importePagado)
        {
            if (cds.Percepciones == null)
                cds.Percepciones = new NominaPercepciones();
            if (cds.Percepciones.Percepcion == null)
                cds.Percepciones.Percepcion = new List<NominaPercepcionesPercepcion>();

            // This form always holds exactly one HorasExtra entry. To record several, use the
            // overload that takes a list.
            cds.Percepciones.Percepcion.Add(new NominaPercepcionesPercepcion()
            {
                TipoPercepcion = tipoPercepcion,
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                ImporteGravado = importeGravado,
                ImporteExento = importeExento,
                AccionesOTitulos = null,
                HorasExtra = new List<NominaPercepcionesPercepcionHorasExtra>()
                {
                    new NominaPercepcionesPercepcionHorasExtra()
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
        /// Detalle de percepciones con horas extras
        /// </summary>
        public void P06PercepcionesAgregarPercepcionConHorasExtras(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento,
            string dias, string tipoHoras, string horasExtras, string importePagado)
        {
            // Unlike the amounts, dias and horasExtras use int.Parse. It throws
            // ArgumentNullException for null and FormatException for text such as "2.5" or an
            // empty string.
            P06PercepcionesAgregarPercepcionConHorasExtras(
                tipoPercepcion, 
                clave, 
                concepto, 
                CGlobal.GetSafeDecimal(importeGravado), 
                CGlobal.GetSafeDecimal(importeExento),
                int.Parse(dias),
                tipoHoras,
                int.Parse(horasExtras),
                CGlobal.GetSafeDecimal(importePagado));
        }

        /// <summary>
        /// Detalle de percepciones por jubilación, pensión o retiro
        /// </summary>
        public void P07JubilacionPensionRetiro(decimal? totalUnaExhibicion, decimal? totalParcialidad,
            decimal? montoDiario, decimal ingresoAcumulable, decimal ingresoNoAcumulable)
        {
            // Writes under cds.Percepciones without creating it, so P05Percepciones or a P06
            // method must run first; otherwise this throws NullReferenceException. The node is a
            // single object, and a repeated call overwrites it.
            if (cds.Percepciones.JubilacionPensionRetiro == null)
                cds.Percepciones.JubilacionPensionRetiro = new NominaPercepcionesJubilacionPensionRetiro();

            // The three optional amounts follow the nullable pattern; the two ingreso amounts are
            // always written.
            cds.Percepciones.JubilacionPensionRetiro.TotalUnaExhibicion = totalUnaExhibicion.GetValueOrDefault();
            cds.Percepciones.JubilacionPensionRetiro.TotalUnaExhibicionSpecified = totalUnaExhibicion.HasValue;
            cds.Percepciones.JubilacionPensionRetiro.TotalParcialidad = totalParcialidad.GetValueOrDefault();
            cds.Percepciones.JubilacionPensionRetiro.TotalParcialidadSpecified = totalParcialidad.HasValue;
            cds.Percepciones.JubilacionPensionRetiro.MontoDiario = montoDiario.GetValueOrDefault();
            cds.Percepciones.JubilacionPensionRetiro.MontoDiarioSpecified = montoDiario.HasValue;
            cds.Percepciones.JubilacionPensionRetiro.IngresoAcumulable = ingresoAcumulable;
            cds.Percepciones.JubilacionPensionRetiro.IngresoNoAcumulable = ingresoNoAcumulable;
        }

        /// <summary>
        /// Detalle de percepciones por jubilación, pensión o retiro
        /// </summary>
        public void P07JubilacionPensionRetiro(string totalUnaExhibicion, string totalParcialidad,
            string montoDiario, string ingresoAcumulable, string ingresoNoAcumulable)
        {
            // The three optional amounts are parsed in nullable form; the two ingreso amounts are
            // parsed as required values.
            P07JubilacionPensionRetiro(
                CGlobal.GetSafeDecimal(totalUnaExhibicion, true),
                CGlobal.GetSafeDecimal(totalParcialidad, true),
                CGlobal.GetSafeDecimal(montoDiario, true),
                CGlobal.GetSafeDecimal(ingresoAcumulable),
                CGlobal.GetSafeDecimal(ingresoNoAcumulable));
        }

        /// <summary>
        /// Detalle de percepciones con separación de indemnización por despido
        /// </summary>
        public void P08SeparacionIndemnizacion(decimal totalPagado, int numAniosServicio, decimal ultimoSueldoMensOrd,
            decimal ingresoAcumulable, decimal ingresoNoAcumulable)
        {
            // Same precondition as P07: cds.Percepciones must already exist. A repeated call
            // overwrites the single node.
            if (cds.Percepciones.SeparacionIndemnizacion == null)
                cds.Percepciones.SeparacionIndemnizacion = new NominaPercepcionesSeparacionIndemnizacion();

            cds.Percepciones.SeparacionIndemnizacion.TotalPagado = totalPagado;
            cds.Percepciones.SeparacionIndemnizacion.NumAñosServicio = numAniosServicio;
            cds.Percepciones.SeparacionIndemnizacion.UltimoSueldoMensOrd = ultimoSueldoMensOrd;
            cds.Percepciones.SeparacionIndemnizacion.IngresoAcumulable = ingresoAcumulable;
            cds.Percepciones.SeparacionIndemnizacion.IngresoNoAcumulable = ingresoNoAcumulable;
        }

        /// <summary>
        /// Detalle de percepciones con separación de indemnización por despido
        /// </summary>
        public void P08SeparacionIndemnizacion(string totalPagado, string numAniosServicio, string ultimoSueldoMensOrd,
            string ingresoAcumulable, string ingresoNoAcumulable)
        {
            // The years of service use int.Parse, which throws on null or non-integer text.
            P08SeparacionIndemnizacion(
                CGlobal.GetSafeDecimal(totalPagado), 
                int.Parse(numAniosServicio), 
                CGlobal.GetSafeDecimal(ultimoSueldoMensOrd),
                CGlobal.GetSafeDecimal(ingresoAcumulable), 
                CGlobal.GetSafeDecimal(ingresoNoAcumulable));
        }
        #endregion

        #region P09. Deducciones

        public void P09Deducciones(decimal? totalOtrasDeducciones, decimal? totalImpuestosRetenidos)
        {
            // Deducciones is created lazily, so this can run before or after entries are added.
            if (cds.Deducciones == null)
                cds.Deducciones = new NominaDeducciones();

            // Both totals follow the nullable pattern. They do not change the header
            // TotalDeducciones set in P01, and cdt uses that header value for the comprobante
            // discount.
            cds.Deducciones.TotalOtrasDeducciones = totalOtrasDeducciones.GetValueOrDefault();
            cds.Deducciones.TotalOtrasDeduccionesSpecified = totalOtrasDeducciones.HasValue;
            cds.Deducciones.TotalImpuestosRetenidos = totalImpuestosRetenidos.GetValueOrDefault();
            cds.Deducciones.TotalImpuestosRetenidosSpecified = totalImpuestosRetenidos.HasValue;
        }

        public void P09Deducciones(string totalOtrasDeducciones, string totalImpuestosRetenidos)
        {
            // Both totals are parsed in nullable form.
            P09Deducciones(CGlobal.GetSafeDecimal(totalOtrasDeducciones, true), CGlobal.GetSafeDecimal(totalImpuestosRetenidos, true));
        }

        /// <summary>
        /// Detalle del nodo Deducciones
        /// </summary>
        public void P09DeduccionesAgregarDeduccion(string tipoDeduccion, string clave, string concepto, decimal importe)
        {
            // Each call appends one entry and does not update any total. If no entry is ever
            // added, cdt drops the whole Deducciones node in the 3.2 path, including totals set by
            // P09Deducciones.
            if (cds.Deducciones == null)
                cds.Deducciones = new NominaDeducciones();
            if (cds.Deducciones.Deduccion == null)
                cds.Deducciones.Deduccion = new List<NominaDeduccionesDeduccion>();

            cds.Deducciones.Deduccion.Add(new NominaDeduccionesDeduccion()
            {
                TipoDeduccion = tipoDeduccion,
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                Importe = importe
            });
        }

        /// <summary>
        /// Detalle del nodo Deducciones
        /// </summary>
        public void P09DeduccionesAgregarDeduccion(string tipoDeduccion, string clave, string concepto, string importe)
        {
            // The amount is parsed as a required value.
            P09DeduccionesAgregarDeduccion(tipoDeduccion, clave, concepto, CGlobal.GetSafeDecimal(importe));
        }
        #endregion

        #region P10. Otros pagos

        /// <summary>
        /// Siempre debe existir por lo menos un nodo de Otros pagos
        /// </summary>
        public void P10OtrosPagosAgregar(string tipoOtroPago, string clave, string concepto, decimal importe)
        {
            // The list is created lazily and shared by all four P10 variants.
            if (cds.OtrosPagos == null)
                cds.OtrosPagos = new List<NominaOtroPago>();

            cds.OtrosPagos.Add(new NominaOtroPago()
            {
                TipoOtroPago = tipoOtroPago,
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                Importe = importe,
                SubsidioAlEmpleo = null,
                CompensacionSaldosAFavor = null
            });

            // After every addition, the header total is recomputed from all entries and marked
            // specified. For example, entries of 0.01 and 250 give TotalOtrosPagos 250.01,
            // whatever P01 stored.
            cds.TotalOtrosPagos = cds.OtrosPagos.Sum(x => x.Importe);
            cds.TotalOtrosPagosSpecified = true;
        }

        /// <summary>
        /// Siempre debe existir por lo menos un nodo de Otros pagos
        /// </summary>
        public void P10OtrosPagosAgregar(string tipoOtroPago, string clave, string concepto, string importe)
        {
            P10OtrosPagosAgregar(
                tipoOtroPago,
                clave,
                concepto,
                CGlobal.GetSafeDecimal(importe));
        }

        /// <summary>
        /// Siempre debe existir por lo menos un nodo de Otros pagos
        /// </summary>
        public void P10OtrosPagosAgregarConCompensacionSaldosAFavor(string tipoOtroPago, string clave, string concepto, decimal importe,
            decimal saldoAFavor, short anio, decimal remanenteSalFav)
        {
            if (cds.OtrosPagos == null)
                cds.OtrosPagos = new List<NominaOtroPago>();

            // Adds an entry with only the compensation node.
            cds.OtrosPagos.Add(new NominaOtroPago()
            {
                TipoOtroPago = tipoOtroPago,
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                Importe = importe,
                SubsidioAlEmpleo = null,
                CompensacionSaldosAFavor = new NominaOtroPagoCompensacionSaldosAFavor()
                {
                    SaldoAFavor = saldoAFavor,
                    Año = anio,
                    RemanenteSalFav = remanenteSalFav
                }
            });

            // Same recomputation as in P10OtrosPagosAgregar, now including this entry.
            cds.TotalOtrosPagos = cds.OtrosPagos.Sum(x => x.Importe);
            cds.TotalOtrosPagosSpecified = true;
        }

        /// <summary>
        /// Siempre debe existir por lo menos un nodo de Otros pagos
        /// </summary>
        public void P10OtrosPagosAgregarConCompensacionSaldosAFavor(string tipoOtroPago, string clave, string concepto, string importe,
            string saldoAFavor, string anio, string remanenteSalFav)
        {
            // The year uses short.Parse, which throws on non-numeric text or values above 32767.
            P10OtrosPagosAgregarConCompensacionSaldosAFavor(
                tipoOtroPago, 
                clave, 
                concepto, 
                CGlobal.GetSafeDecimal(importe), 
                CGlobal.GetSafeDecimal(saldoAFavor), 
                short.Parse(anio),
                CGlobal.GetSafeDecimal(remanenteSalFav));
        }

        /// <summary>
        /// Siempre debe existir por lo menos un nodo de Otros pagos
        /// </summary>
        public void P10OtrosPagosAgregarConSubsidioAlEmpleo(string tipoOtroPago, string clave, string concepto, decimal importe,
            decimal subsidioCausado)
        {
            if (cds.OtrosPagos == null)
                cds.OtrosPagos = new List<NominaOtroPago>();

            // Adds an entry with only the subsidy node.
            cds.OtrosPagos.Add(new NominaOtroPago()
            {
                TipoOtroPago = tipoOtroPago,
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                Importe = importe,
                SubsidioAlEmpleo = new NominaOtroPagoSubsidioAlEmpleo()
                {
                    SubsidioCausado = subsidioCausado
                },
                CompensacionSaldosAFavor = null
            });

            // The header total is recomputed from every entry, this one included.
            cds.TotalOtrosPagos = cds.OtrosPagos.Sum(x => x.Importe);
            cds.TotalOtrosPagosSpecified = true;
        }

        /// <summary>
        /// Siempre debe existir por lo menos un nodo de Otros pagos
        /// </summary>
        public void P10OtrosPagosAgregarConSubsidioAlEmpleo(string tipoOtroPago, string clave, string concepto, string importe,
            string subsidioCausado)
        {
            // Both amounts are parsed as required values.
            P10OtrosPagosAgregarConSubsidioAlEmpleo(
                tipoOtroPago, 
                clave, 
                concepto, 
                CGlobal.GetSafeDecimal(importe), 
                CGlobal.GetSafeDecimal(subsidioCausado));
        }

        /// <summary>
        /// Siempre debe existir por lo menos un nodo de Otros pagos
        /// </summary>
        public void P10OtrosPagosAgregarConSubsidioCompensacion(string tipoOtroPago, string clave, string concepto, decimal importe,
            decimal subsidioCausado, decimal compensacionSaldoAFavor, short compensacionAnio, decimal compensacionRemanenteSalFav)
        {
            if (cds.OtrosPagos == null)
                cds.OtrosPagos = new List<NominaOtroPago>();
            // Adds an entry that carries both the subsidy node and the compensation node.
            cds.OtrosPagos.Add(new NominaOtroPago()
            {
                TipoOtroPago = tipoOtroPago,
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                Importe = importe,
                SubsidioAlEmpleo = new NominaOtroPagoSubsidioAlEmpleo()
                {
                    SubsidioCausado = subsidioCausado
                },
                CompensacionSaldosAFavor = new NominaOtroPagoCompensacionSaldosAFavor()
                {
                    SaldoAFavor = compensacionSaldoAFavor,
                    Año = compensacionAnio,
                    RemanenteSalFav = compensacionRemanenteSalFav
                }
            });

            // The header total is recomputed from every entry, this one included.
            cds.TotalOtrosPagos = cds.OtrosPagos.Sum(x => x.Importe);
            cds.TotalOtrosPagosSpecified = true;
        }

        /// <summary>
        /// Siempre debe existir por lo menos un nodo de Otros pagos
        /// </summary>
        public void P10OtrosPagosAgregarConSubsidioCompensacion(string tipoOtroPago, string clave, string concepto, string importe,
            string subsidioCausado, string compensacionSaldoAFavor, string compensacionAnio, string compensacionRemanenteSalFav)
        {
            // compensacionAnio uses short.Parse, with the same throwing behaviour as the
            // compensation-only overload.
            P10OtrosPagosAgregarConSubsidioCompensacion(
                tipoOtroPago, 
                clave, 
                concepto, 
                CGlobal.GetSafeDecimal(importe), 
                CGlobal.GetSafeDecimal(subsidioCausado), 
                CGlobal.GetSafeDecimal(compensacionSaldoAFavor), 
                short.Parse(compensacionAnio), 
                CGlobal.GetSafeDecimal(compensacionRemanenteSalFav));
        }
        #endregion

        #region P11. Incapacidades
        /// <summary>
        /// Sólo aplica en comprobantes emitidos en tipo Nomina Ordinaria
        /// </summary>
        public void P11Incapacidades(int diasIcapacidad, string tipoIncapacidad, decimal? importeMonetario)
        {
            // The list is created lazily. Each call appends one entry, and TipoNomina is not
            // consulted here.
            if (cds.Incapacidades == null)
                cds.Incapacidades = new List<NominaIncapacidad>();

            // A null import stores 0 with ImporteMonetarioSpecified false.
            cds.Incapacidades.Add(new NominaIncapacidad()
            {
                DiasIncapacidad = diasIcapacidad,
                TipoIncapacidad = tipoIncapacidad,
                ImporteMonetario = importeMonetario.GetValueOrDefault(),
                ImporteMonetarioSpecified = importeMonetario.HasValue
            });
        }

        /// <summary>
        /// Sólo aplica en comprobantes emitidos en tipo Nomina Ordinaria
        /// </summary>
        public void P11Incapacidades(string diasIcapacidad, string tipoIncapacidad, string importeMonetario)
        {
            // The days use int.Parse, which throws on null or non-integer text; the import is
            // parsed in nullable form.
            P11Incapacidades(
                int.Parse(diasIcapacidad),
                tipoIncapacidad,
                CGlobal.GetSafeDecimal(importeMonetario, true));
        }
        #endregion

        #region Fin. Ajustes adicionales al comprobante
        /// <summary>
        /// Atributos de cabecera del comprobante según guía
        /// </summary>
        void cdt(Cfdv32.Comprobante cfd)
        {
            // These header values are fixed and overwrite anything the caller set on the
            // comprobante.
            cfd.metodoDePago = "NA";
            cfd.Moneda = "XXX";
            cfd.TipoCambio = "N/A";
            // subTotal is perceptions plus other payments. For example, 10000 and 300 give 10300.
            cfd.subTotal = this.cds.TotalPercepciones + this.cds.TotalOtrosPagos;
            // The discount uses the header TotalDeducciones and is read before any removal of
            // Deducciones below. Because it is always flagged as specified, it appears even as 0
            // when P01 got a null total.
            cfd.descuento = this.cds.TotalDeducciones;
            cfd.descuentoSpecified = true;
            // Continuing the example, a deduction total of 1500 gives 10300 - 1500 = 8800.
            cfd.total = (this.cds.TotalPercepciones + this.cds.TotalOtrosPagos) - this.cds.TotalDeducciones;
            // The comprobante type is always set to egreso, whatever value the caller gave.
            cfd.tipoDeComprobante = ComprobanteTipoDeComprobante.egreso;
            // The optional header fields in this block are cleared, so values set earlier by the
            // caller do not reach the XML.
            cfd.motivoDescuento = null;
            cfd.NumCtaPago = null;
            cfd.condicionesDePago = null;
            cfd.SerieFolioFiscalOrig = null;
            cfd.FechaFolioFiscalOrigSpecified = false;
            cfd.MontoFolioFiscalOrigSpecified = false;

            // * La informacion debe de ser consistente entre el Comprobante y el Complemento
            cfd.Emisor.DomicilioFiscal = null;
            cfd.Emisor.ExpedidoEn = null;
            cfd.Receptor.Domicilio = null;

            // Any concepts the caller provided are replaced by a single fixed concept.
            cfd.Conceptos = null;
            cfd.Conceptos = new ComprobanteConcepto[]{
                new ComprobanteConcepto() {
                    // With cantidad 1, valorUnitario equals importe, and both equal subTotal;
                    // 10300 in the example above.
                    cantidad = 1,
                    descripcion = "Pago de nómina",
                    importe = this.cds.TotalPercepciones + this.cds.TotalOtrosPagos,
                    noIdentificacion = null,
                    unidad = "actividad",
                    valorUnitario = this.cds.TotalPercepciones + this.cds.TotalOtrosPagos
                }
            };

            // En oficio de multiples conceptos por receptor, se deja en blanco la seccion de Impuestos
            cfd.Impuestos = new ComprobanteImpuestos();

            // Se quitan la seccion deducciones si no existe ninguna deduccion
            if (this.cds.Deducciones == null || this.cds.Deducciones.Deduccion == null || this.cds.Deducciones.Deduccion.Count == 0)
            {
                // The node and the header total attribute are dropped even if P09Deducciones set
                // totals. cfd.descuento, computed above, keeps its value.
                this.cds.TotalDeduccionesSpecified = false;
                this.cds.Deducciones = null;
            }

            // A missing Percepciones node or list makes the left side null, and null compares as
            // false. TotalSueldos is therefore recomputed only when at least one entry exists.
            if (this.cds.Percepciones?.Percepcion?.Count > 0)
            {
                // Entries whose TipoPercepcion is one of these five codes are left out of the sum.
                var tipos = new string[] { "022", "023", "025", "039", "044" };
                var percs = this.cds.Percepciones.Percepcion
                    .Where(p => !tipos.Contains(p.TipoPercepcion)).ToList();

                // Sums gravado plus exento over the remaining entries. For example, "001" with
                // 1000/200 and "022" with 500/0 gives 1200. TotalSueldosSpecified is not touched
                // here, so the value is emitted only if P05 received a totalSueldos.
                this.cds.Percepciones.TotalSueldos =
                    percs.Sum(x => x.ImporteGravado) +
                    percs.Sum(x => x.ImporteExento);
            }
        }
        #endregion
    }
}
