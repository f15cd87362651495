/*
 * Exposes a payroll (nómina) CFDI 3.3 builder to COM clients by forwarding every call to a wrapped
 * QuasaRo facade of the same name, and adds COM registration hooks plus loading of the embedded
 * QuasaRo.dll. A caller feeds document data through the numbered P01 to P15 methods, prepares the
 * certificate, original string and seal through P20 to P22, and then calls one of the three P23
 * stamping variants. Each P23 variant copies the wrapped facade's response into a RespuestaTFD
 * and, on success, copies the CFDI and TFD summary into the public properties and the QR image
 * field. GuardarCbb and GuardarXml then write those stored results to disk, so they only produce
 * files after a successful stamping call.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;
using QuasaRo.Complementos.Comprobante.Nomina;
using QuasaRo.WebServices.TimbradoCfdi.v33;

namespace QuaviRix.Complementos.Nomina
{
    [Guid("D89A6DD4-099C-4672-9718-714E0D4465B5")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    [ProgId("QuaviRix.Complementos.Nomina.FachadaCfdi33Nomina12")]
    [ComSourceInterfaces(typeof(IFachadaCfdi33Nomina12))]
    public class FachadaCfdi33Nomina12 : IFachadaCfdi33Nomina12
    {
        /// <summary>
        /// Wrapped facade that holds the document being built; every P method forwards to it, and
        /// it is created once per instance in CrearFachada.
        /// </summary>
        private QuasaRo.Complementos.Comprobante.Nomina.FachadaCfdi33Nomina12 _fachada;
        /// <summary>
        /// QR image bytes taken from the wrapped facade's summary; set only when a stamping call
        /// succeeds and read by GuardarCbb.
        /// </summary>
        private byte[] _qrImagen;
        /// <summary>
        /// Response from the most recent stamping call, replaced on every P23 call whether it
        /// succeeds or not; GuardarXml reads its XmlFile.
        /// </summary>
        private RespuestaTFD _respuestaTfd;

        /// <summary>
        /// Runs during COM registration with a key such as HKEY_CLASSES_ROOT\CLSID\{guid}; it adds
        /// a Control subkey and a CodeBase value under InprocServer32 holding the assembly
        /// location.
        /// </summary>
        [ComRegisterFunction()]
        public static void RegisterClass(string key)
        {
            // Strip off HKEY_CLASSES_ROOT\ from the passed key as I don't need it
            StringBuilder sBuilder = new StringBuilder(key);
            // Registry.ClassesRoot is already rooted at HKEY_CLASSES_ROOT, so the key must be
            // relative, e.g. CLSID\{guid}.
            sBuilder.Replace(@"HKEY_CLASSES_ROOT\", "");

            // Open the key and create the Control subkey
            RegistryKey regKey = Registry.ClassesRoot.OpenSubKey(sBuilder.ToString(), true);
            RegistryKey controlKey = regKey.CreateSubKey("Control");
            controlKey.Close();

            // Next create the CodeBase entry - should not be localized
            RegistryKey inprocKey = regKey.OpenSubKey("InprocServer32", true);
            // CodeBase is the path the assembly was loaded from, which lets COM load it from there
            // rather than from the global assembly cache.
            inprocKey.SetValue("CodeBase", Assembly.GetExecutingAssembly().CodeBase);
            inprocKey.Close();

            regKey.Close();
        }

        /// <summary>
        /// Undoes RegisterClass by removing the Control subkey and the CodeBase value, leaving the
        /// rest of the class key in place.
        /// </summary>
        [ComUnregisterFunction()]
        public static void UnregisterClass(string key)
        {
            // Strip off HKEY_CLASSES_ROOT\ from the passed key as I don't need it
            StringBuilder sBuilder = new StringBuilder(key);
            sBuilder.Replace(@"HKEY_CLASSES_ROOT\", "");

            // Open the CLSID\{guid} key for write access
            RegistryKey regKey = Registry.ClassesRoot.OpenSubKey(sBuilder.ToString(), true);
            // Passing false makes this a no-op when the Control subkey is already gone, so
            // unregistering twice does not throw.
            regKey.DeleteSubKey("Control", false);

            // Next open up InprocServer32
            RegistryKey inprocKey = regKey.OpenSubKey("InprocServer32", true);
            // The CodeBase value is removed only when InprocServer32 exists; DeleteValue with
            // false likewise ignores a missing value.
            if (inprocKey != null)
            {
                inprocKey.DeleteValue("CodeBase", false);
                inprocKey.Close();
            }
            regKey.Close();
        }

        /// <summary>
        /// Resolve handler that returns the assembly EmbeddedAssembly.Get finds for the requested
        /// full name.
        /// </summary>
        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            return EmbeddedAssembly.Get(args.Name);
        }

        /// <summary>
        /// Order matters: the embedded QuasaRo.dll is registered and the resolve handler attached
        /// before CrearFachada touches any QuasaRo type.
        /// </summary>
        public FachadaCfdi33Nomina12()
        {
            // Referencias
            EmbeddedAssembly.Load("QuaviRix.QuasaRo.dll", "QuasaRo.dll");

            // This handler serves QuasaRo.dll from the embedded resource loaded above when the
            // runtime cannot find it next to this assembly. It must be attached before any QuasaRo
            // type is used, which is why the wrapped facade is created last, in a separate method.
            AppDomain.CurrentDomain.AssemblyResolve -= CurrentDomain_AssemblyResolve;
            // Removing first keeps a single subscription per application domain however many
            // instances are built, since removing a handler that is not attached does nothing.
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;

            CrearFachada();
        }

        /// <summary>
        /// NoInlining keeps the QuasaRo type reference out of the constructor's compiled body; if
        /// inlined, the runtime could need QuasaRo.dll while compiling the constructor, before the
        /// resolve handler is attached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CrearFachada()
        {
            _fachada = new QuasaRo.Complementos.Comprobante.Nomina.FachadaCfdi33Nomina12();
        }

        #region "Implemented Interface"

        /// <summary>
        /// These summary properties stay null until a stamping call succeeds; a failed call leaves
        /// whatever an earlier successful call set.
        /// </summary>
        [ComVisible(true)]
        public string CfdCadenaOriginal { get; set; }

        [ComVisible(true)]
        public string CfdSello { get; set; }

        [ComVisible(true)]
        public string QrCadena { get; set; }

        [ComVisible(true)]
        public string TfdCadenaOriginal { get; set; }

        [ComVisible(true)]
        public string TfdFechaTimbrado { get; set; }

        [ComVisible(true)]
        public string TfdNoCertificadoSat { get; set; }

        [ComVisible(true)]
        public string TfdRfcProvCertif { get; set; }

        [ComVisible(true)]
        public string TfdSelloSat { get; set; }

        [ComVisible(true)]
        public string TfdUuid { get; set; }
        
        /// <summary>
        /// Returns the wrapped facade's seniority text for two date strings.
        /// </summary>
        [ComVisible(true)]
        public string GetAntiguedad(string fechaInicioRelLaboral, string fechaFinalPago)
        {
            try
            {
                // Convert.ToDateTime parses with the current thread culture, so "03/04/2020" means
                // March 4 under en-US and 3 April under es-MX; a null string becomes
                // DateTime.MinValue.
                return _fachada.GetAntiguedad(Convert.ToDateTime(fechaInicioRelLaboral), Convert.ToDateTime(fechaFinalPago));
            }
            catch (Exception objException)
            {
                // Only the message is passed on to the COM caller; the inner exception is not
                // attached.
                throw new Exception(objException.Message);
            }
        }

        /// <summary>
        /// Writes the stored QR image to directorio\nombreArchivo, overwriting any existing file;
        /// does nothing until a stamping call has succeeded.
        /// </summary>
        [ComVisible(true)]
        public void GuardarCbb(string directorio, string nombreArchivo)
        {
            if (_qrImagen == null) return;

            // Path.Combine ignores directorio when nombreArchivo is itself a rooted path.
            var ruta = Path.Combine(directorio, nombreArchivo);
            File.WriteAllBytes(ruta, _qrImagen);
        }

        /// <summary>
        /// Writes the stamped XML from the last stamping response; does nothing when no stamping
        /// call has happened or the last one failed, since XmlFile is only set on success.
        /// </summary>
        [ComVisible(true)]
        public void GuardarXml(string directorio, string nombreArchivo)
        {
            if (_respuestaTfd?.XmlFile == null) return;

            var ruta = Path.Combine(directorio, nombreArchivo);
            // Encoding.UTF8.GetBytes writes no byte order mark, so the file holds the XML text
            // bytes only.
            var xml = Encoding.UTF8.GetBytes(_respuestaTfd.XmlFile);
            File.WriteAllBytes(ruta, xml);
        }

        /// <summary>
        /// P01 to P15 forward their string arguments unchanged; the wrapper checks no order or
        /// format, and any validation happens in the wrapped facade.
        /// </summary>
        [ComVisible(true)]
        public void P01CfdGenerales(string serie, string folio, string fechaEmision, string lugarExpedicion)
        {
            _fachada.P01CfdGenerales(serie, folio, fechaEmision, lugarExpedicion);
        }

        [ComVisible(true)]
        public void P02CfdEmisor(string rfc, string nombre, string regimenFiscal)
        {
            _fachada.P02CfdEmisor(rfc, nombre, regimenFiscal);
        }

        [ComVisible(true)]
        public void P03CfdReceptor(string rfc, string nombre)
        {
            _fachada.P03CfdReceptor(rfc, nombre);
        }

        [ComVisible(true)]
        public void P04NominaGenerales(string tipoNomina, string fechaPago, string fechaInicialPago, string fechaFinalPago,
            string numDiasPagados)
        {
            _fachada.P04NominaGenerales(tipoNomina, fechaPago, fechaInicialPago, fechaFinalPago, numDiasPagados);
        }

        [ComVisible(true)]
        public void P05NominaEmisor(string curp, string registroPatronal, string rfcPatronOrigen)
        {
            // From here on, each forwarding call passes null as its final argument, which COM
            // callers cannot set.
            _fachada.P05NominaEmisor(curp, registroPatronal, rfcPatronOrigen, null);
        }

        [ComVisible(true)]
        public void P06NominaEmisorEntidadSNCF(string origenRecurso, string montoRecursoPropio)
        {
            _fachada.P06NominaEmisorEntidadSncf(origenRecurso, montoRecursoPropio, null);
        }

        [ComVisible(true)]
        public void P07NominaReceptor(string curp, string numSeguridadSocial, string fechaInicioRelLaboral, string antiguedad,
            string tipoContrato, string sindizalizado, string tipoJornada, string tipoRegimen, string numEmpleado, string departamento,
            string puesto, string riesgoPuesto, string periodicidadPago, string banco, string cuentaBancaria, string salarioBaseAcotApor,
            string salarioDiarioIntegrado, string claveEntFed)
        {
            _fachada.P07NominaReceptor(curp, numSeguridadSocial, fechaInicioRelLaboral, antiguedad, tipoContrato, sindizalizado, tipoJornada,
                tipoRegimen, numEmpleado, departamento, puesto, riesgoPuesto, periodicidadPago, banco, cuentaBancaria, salarioBaseAcotApor,
                salarioDiarioIntegrado, claveEntFed, null);
        }

        [ComVisible(true)]
        public void P08NominaReceptorSubContratacion(string rfcLabora, string porcentajeTiempo)
        {
            _fachada.P08NominaReceptorSubContratacion(rfcLabora, porcentajeTiempo, null);
        }

        [ComVisible(true)]
        public void P09NominaPercepcionesAgregar(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento)
        {
            // One call adds one perception entry; calling it again adds another.
            _fachada.P09NominaPercepcionesAgregar(tipoPercepcion, clave, concepto, importeGravado, importeExento, null);
        }

        [ComVisible(true)]
        public void P09NominaPercepcionesAgregarPercepcionConAccionesOTitulos(string tipoPercepcion, string clave, string concepto, string importeGravado,
            string importeExento, string valorMercado, string precioAlOtorgarse)
        {
            _fachada.P09NominaPercepcionesAgregarPercepcionConAccionesOTitulos(tipoPercepcion, clave, concepto, importeGravado, importeExento, valorMercado,
                precioAlOtorgarse, null);
        }

        [ComVisible(true)]
        public void P09NominaPercepcionesAgregarPercepcionConHorasExtras(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento,
            string dias, string tipoHoras, string horasExtras, string importePagado)
        {
            _fachada.P09NominaPercepcionesAgregarPercepcionConHorasExtras(tipoPercepcion, clave, concepto, importeGravado, importeExento, dias, tipoHoras, horasExtras,
                importePagado, null);
        }

        [ComVisible(true)]
        public void P10NominaJubilacionPensionRetiro(string totalUnaExhibicion, string totalParcialidad, string montoDiario, string ingresoAcumulable,
            string ingresoNoAcumulable)
        {
            _fachada.P10NominaJubilacionPensionRetiro(totalUnaExhibicion, totalParcialidad, montoDiario, ingresoAcumulable, ingresoNoAcumulable, null);
        }

        [ComVisible(true)]
        public void P11NominaSeparacionIndemnizacion(string totalPagado, string numAniosServicio, string ultimoSueldoMensOrd, string ingresoAcumulable,
            string ingresoNoAcumulable)
        {
            _fachada.P11NominaSeparacionIndemnizacion(totalPagado, numAniosServicio, ultimoSueldoMensOrd, ingresoAcumulable, ingresoNoAcumulable, null);
        }

        [ComVisible(true)]
        public void P12NominaDeduccionesAgregarDeduccion(string tipoDeduccion, string clave, string concepto, string importe)
        {
            _fachada.P12NominaDeduccionesAgregarDeduccion(tipoDeduccion, clave, concepto, importe, null);
        }

        [ComVisible(true)]
        public void P13NominaOtrosPagosAgregar(string tipoOtroPago, string clave, string concepto, string importe)
        {
            _fachada.P13NominaOtrosPagosAgregar(tipoOtroPago, clave, concepto, importe, null);
        }

        [ComVisible(true)]
        public void P14NominaOtrosPagosAgregarConSubsidioAlEmpleo(string tipoOtroPago, string clave, string concepto, string importe, string subsidioCausado)
        {
            _fachada.P14NominaOtrosPagosAgregarConSubsidioAlEmpleo(tipoOtroPago, clave, concepto, importe, subsidioCausado, null);
        }

        [ComVisible(true)]
        public void P15NominaIncapacidades(string diasIcapacidad, string tipoIncapacidad, string importeMonetario)
        {
            _fachada.P15NominaIncapacidades(diasIcapacidad, tipoIncapacidad, importeMonetario, null);
        }

        /// <summary>
        /// P20 to P22 return the wrapped facade's success flag as is.
        /// </summary>
        [ComVisible(true)]
        public bool P20DatosGenerales(string rutaCertificado)
        {
            return _fachada.P20DatosGenerales(rutaCertificado);
        }

        [ComVisible(true)]
        public bool P21GenerarCadenaOriginal()
        {
            return _fachada.P21GenerarCadenaOriginal();
        }

        [ComVisible(true)]
        public bool P22GenerarSelloDigital(string rutaLlave, string passwordKey)
        {
            return _fachada.P22GenerarSelloDigital(rutaLlave, passwordKey);
        }

        /// <summary>
        /// Stamps through the wrapped facade and always returns a new RespuestaTFD; the fourth
        /// argument is a fixed string.
        /// </summary>
        [ComVisible(true)]
        public RespuestaTFD P23TimbrarDocumento(bool esPrueba, bool validacionPrevia, string key)
        {
            var respuesta= _fachada.P23TimbrarDocumento(esPrueba, validacionPrevia, key, "QuasaRo-N");
            // Only status, credit and message fields are copied here; XmlFile is added below
            // solely on success.
            _respuestaTfd = new RespuestaTFD
            {
                CodigoRespuesta = respuesta.CodigoRespuesta,
                CreditosRestantes = respuesta.CreditosRestantes,
                MensajeError = respuesta.MensajeError,
                MensajeErrorDetallado = respuesta.MensajeErrorDetallado,
                MensajeOperacion = respuesta.MensajeOperacion,
                OperacionExitosa = respuesta.OperacionExitosa
            };

            if (respuesta.OperacionExitosa)
            {
                // The service returns the XML as bytes, decoded as UTF-8 into a string that
                // GuardarXml later encodes back to UTF-8.
                _respuestaTfd.XmlFile = Encoding.UTF8.GetString(respuesta.XmlFile);
                // The summary is read from the wrapped facade after stamping, so it reflects the
                // document just stamped.
                CfdCadenaOriginal = _fachada.ResumenCfdv33.CfdCadenaOriginal;
                CfdSello = _fachada.ResumenCfdv33.CfdSello;
                QrCadena = _fachada.ResumenCfdv33.QrCadena;
                TfdCadenaOriginal = _fachada.ResumenCfdv33.TfdCadenaOriginal;
                TfdFechaTimbrado = _fachada.ResumenCfdv33.TfdFechaTimbrado;
                TfdNoCertificadoSat = _fachada.ResumenCfdv33.TfdNoCertificadoSat;
                TfdSelloSat = _fachada.ResumenCfdv33.TfdSelloSat;
                TfdRfcProvCertif = _fachada.ResumenCfdv33.TfdRfcProvCertif;
                TfdUuid = _fachada.ResumenCfdv33.TfdUuid;
                _qrImagen = _fachada.ResumenCfdv33.QrImagen;
            }
            return _respuestaTfd;
        }

		/// <summary>
		/// This behaves like P23TimbrarDocumento, but a rejected stamping returns false instead of
		/// a response object. Exceptions reach the COM caller through
		/// QuasaRo.CGlobal.EnvuelveException.
		/// </summary>
		[ComVisible(true)]
		public bool P23TimbrarDocumentoBool(bool esPrueba, bool validacionPrevia, string key)
		{
			try
			{
				// Same stamping and copying as P23TimbrarDocumento, with the outcome reduced to
				// true or false.
				var respuesta = _fachada.P23TimbrarDocumento(esPrueba, validacionPrevia, key, "QuasaRo-N");
				_respuestaTfd = new RespuestaTFD
				{
					CodigoRespuesta = respuesta.CodigoRespuesta,
					CreditosRestantes = respuesta.CreditosRestantes,
					MensajeError = respuesta.MensajeError,
					MensajeErrorDetallado = respuesta.MensajeErrorDetallado,
					MensajeOperacion = respuesta.MensajeOperacion,
					OperacionExitosa = respuesta.OperacionExitosa
				};

				if (respuesta.OperacionExitosa)
				{
					_respuestaTfd.XmlFile = Encoding.UTF8.GetString(respuesta.XmlFile);
					CfdCadenaOriginal = _fachada.ResumenCfdv33.CfdCadenaOriginal;
					CfdSello = _fachada.ResumenCfdv33.CfdSello;
					QrCadena = _fachada.ResumenCfdv33.QrCadena;
					TfdCadenaOriginal = _fachada.ResumenCfdv33.TfdCadenaOriginal;
					TfdFechaTimbrado = _fachada.ResumenCfdv33.TfdFechaTimbrado;
					TfdNoCertificadoSat = _fachada.ResumenCfdv33.TfdNoCertificadoSat;
					TfdSelloSat = _fachada.ResumenCfdv33.TfdSelloSat;
					TfdRfcProvCertif = _fachada.ResumenCfdv33.TfdRfcProvCertif;
					TfdUuid = _fachada.ResumenCfdv33.TfdUuid;
					_qrImagen = _fachada.ResumenCfdv33.QrImagen;
					return true;
				}
				else
				{
					// On a rejected stamping, _respuestaTfd still records the error messages even
					// though only false reaches the caller.
					return false;
				}
			}
			catch (Exception err)
			{
				// Exceptions from the wrapped facade, including a missing facade, are passed to
				// EnvuelveException before reaching the COM caller.
				throw QuasaRo.CGlobal.EnvuelveException(err);
			}
		}

		/// <summary>
		/// Same stamping as the other two variants, but returns nothing: success is silent and
		/// rejection raises an exception carrying the service's MensajeError.
		/// </summary>
		[ComVisible(true)]
		public void P23TimbrarDocumentoVoid(bool esPrueba, bool validacionPrevia, string key)
        {
            try
            {
                // Stops with a clear message before stamping when the wrapped facade was never
                // created.
                if (this._fachada == null)
                {
                    throw new Exception("Fachada no iniciada");
                }
                var respuesta = _fachada.P23TimbrarDocumento(esPrueba, validacionPrevia, key, "QuasaRo-N");
                _respuestaTfd = new RespuestaTFD
                {
                    CodigoRespuesta = respuesta.CodigoRespuesta,
                    CreditosRestantes = respuesta.CreditosRestantes,
                    MensajeError = respuesta.MensajeError,
                    MensajeErrorDetallado = respuesta.MensajeErrorDetallado,
                    MensajeOperacion = respuesta.MensajeOperacion,
                    OperacionExitosa = respuesta.OperacionExitosa
                };

                if (respuesta.OperacionExitosa)
                {
                    _respuestaTfd.XmlFile = Encoding.UTF8.GetString(respuesta.XmlFile);
                    CfdCadenaOriginal = _fachada.ResumenCfdv33.CfdCadenaOriginal;
                    CfdSello = _fachada.ResumenCfdv33.CfdSello;
                    QrCadena = _fachada.ResumenCfdv33.QrCadena;
                    TfdCadenaOriginal = _fachada.ResumenCfdv33.TfdCadenaOriginal;
                    TfdFechaTimbrado = _fachada.ResumenCfdv33.TfdFechaTimbrado;
                    TfdNoCertificadoSat = _fachada.ResumenCfdv33.TfdNoCertificadoSat;
                    TfdSelloSat = _fachada.ResumenCfdv33.TfdSelloSat;
                    TfdRfcProvCertif = _fachada.ResumenCfdv33.TfdRfcProvCertif;
                    TfdUuid = _fachada.ResumenCfdv33.TfdUuid;
                    _qrImagen = _fachada.ResumenCfdv33.QrImagen;
                }
                else
                {
                    // This exception is raised inside the try, so it too is passed through
                    // EnvuelveException; _respuestaTfd has already been replaced with the rejected
                    // response.
                    throw new Exception(respuesta.MensajeError);
                }
            }
            catch (Exception err)
            {
                // Every failure path of this method, both thrown errors and rejected stampings,
                // leaves through this wrapped exception.
                throw QuasaRo.CGlobal.EnvuelveException(err);
            }
        }
        #endregion
    }
}
