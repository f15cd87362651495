/*
 * Lets COM callers build, seal and stamp a payroll CFDI 4.0 through string-based calls to a
 * FachadaCfdi40Nomina12. As in the other facades, construction loads the embedded FenlaTix
 * assembly and hooks assembly resolution, then creates the single wrapped object that every method
 * uses. The P01 to P15 methods forward their text arguments, nearly all untouched. P20 to P22
 * return the wrapped facade's boolean results. P23 stamps the document and copies the resulting
 * stamp data into a CfdiResponseCOM. The numeric prefixes impose no order in this class, since
 * each call goes straight to the same wrapped facade.
 */
using System;
using System.Runtime.InteropServices;
using MeltaRio.Models.Cfdi;
using System.Reflection;
using System.Runtime.CompilerServices;
using FenlaTix;
using FenlaTix.Complementos.Comprobante.Nomina;
using FenlaTix.Models.Cfdi;

namespace MeltaRio
{
    [Guid("985AE30B-BB73-4B59-A6D2-DF1AD58690D4")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComSourceInterfaces(typeof(IFachadaCfdi40Nomina12COM))]
    [ProgId("MeltaRio.FachadaCfdi40Nomina12COM")]
    public class FachadaCfdi40Nomina12COM : IFachadaCfdi40Nomina12COM
    {
        /// <summary>
        /// Set once by CrearFachada and shared by every method. P23 is the only method that checks
        /// it for null.
        /// </summary>
        FachadaCfdi40Nomina12 _fachada;

        /// <summary>
        /// Returns EmbeddedAssembly's match for any assembly name the runtime could not resolve on
        /// its own.
        /// </summary>
        private static System.Reflection.Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            return EmbeddedAssembly.Get(args.Name);
        }

        public FachadaCfdi40Nomina12COM()
        {
            EmbeddedAssembly.Load("MeltaRio.FenlaTix.dll", "FenlaTix.dll");
            // Removing before adding keeps a single subscription however many instances are
            // created, because the static handler compares equal each time.
            AppDomain.CurrentDomain.AssemblyResolve -= CurrentDomain_AssemblyResolve;
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;

            CrearFachada();
        }

        /// <summary>
        /// Kept out of line so FachadaCfdi40Nomina12 is resolved only when this method is
        /// JIT-compiled, which happens after the resolve handler is in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CrearFachada()
        {
            _fachada = new FachadaCfdi40Nomina12();
        }


        [ComVisible(true)]
        public void P01CfdGenerales(string serie,string folio, string fechaEmision, string lugarExpedicion)
        {
            // Dates such as fechaEmision are forwarded as raw strings and are not parsed at this
            // layer.
            _fachada.P01CfdGenerales(serie,folio, fechaEmision, lugarExpedicion);
        }

        [ComVisible(true)]
        public void P02CfdEmisor(string rfc, string nombre, string regimenFiscal)
        {
            _fachada.P02CfdEmisor(rfc, nombre, regimenFiscal);
        }

        [ComVisible(true)]
        public void P03CfdReceptor(string rfc, string nombre, string domicilioFiscal, string regimenFiscalReceptor)
        {
            _fachada.P03CfdReceptor(rfc, nombre, domicilioFiscal, regimenFiscalReceptor);
        }

        [ComVisible(true)]
        public void P04NominaGenerales(string tipoNomina, string fechaPago, string fechaInicialPago, string fechaFinalPago, string numDiasPagados)
        {
            _fachada.P04NominaGenerales(tipoNomina, fechaPago, fechaInicialPago, fechaFinalPago, numDiasPagados);
        }

        [ComVisible(true)]
        public void P05NominaEmisor(string curp, string registroPatronal, string rfcPatronOrigen)
        {
            _fachada.P05NominaEmisor(curp, registroPatronal, rfcPatronOrigen);
        }

        [ComVisible(true)]
        public void P06NominaEmisorEntidadSncf(string origenRecurso, string montoRecursoPropio)
        {
            _fachada.P06NominaEmisorEntidadSncf(origenRecurso, montoRecursoPropio);
        }

        [ComVisible(true)]
        public void P07NominaReceptor(string curp, string numSeguridadSocial, string fechaInicioRelLaboral, string antiguedad, string tipoContrato, string sindizalizado, string tipoJornada, string tipoRegimen, string numEmpleado, string departamento, string puesto, string riesgoPuesto, string periodicidadPago, string banco, string cuentaBancaria, string salarioBaseAcotApor, string salarioDiarioIntegrado, string claveEntFed)
        {
            // All eighteen receptor fields pass through as text, including dates, amounts and the
            // sindizalizado flag, with nothing validated here.
            _fachada.P07NominaReceptor(curp, numSeguridadSocial, fechaInicioRelLaboral, antiguedad, tipoContrato, sindizalizado, tipoJornada, tipoRegimen, numEmpleado, departamento, puesto, riesgoPuesto, periodicidadPago, banco, cuentaBancaria, salarioBaseAcotApor, salarioDiarioIntegrado, claveEntFed);
        }

        [ComVisible(true)]
        public void P08NominaReceptorSubContratacion(string rfcLabora, string porcentajeTiempo)
        {
            _fachada.P08NominaReceptorSubContratacion(rfcLabora, porcentajeTiempo);
        }

        [ComVisible(true)]
        public void P09NominaPercepcionesAgregar(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento)
        {
            _fachada.P09NominaPercepcionesAgregar(tipoPercepcion, clave, concepto, importeGravado, importeExento);
        }

        [ComVisible(true)]
        public void P09NominaPercepcionesAgregarPercepcionConAccionesOTitulos(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string valorMercado, string precioAlOtorgarse)
        {
            _fachada.P09NominaPercepcionesAgregarPercepcionConAccionesOTitulos(tipoPercepcion, clave, concepto, importeGravado, importeExento, valorMercado, precioAlOtorgarse);
        }

        [ComVisible(true)]
        public void P09NominaPercepcionesAgregarPercepcionConHorasExtras(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string dias, string tipoHoras, string horasExtras, string importePagado)
        {
            _fachada.P09NominaPercepcionesAgregarPercepcionConHorasExtras(tipoPercepcion, clave, concepto, importeGravado, importeExento, dias, tipoHoras, horasExtras, importePagado);
        }

        [ComVisible(true)]
        public void P10NominaJubilacionPensionRetiro(string totalUnaExhibicion, string totalParcialidad, string montoDiario, string ingresoAcumulable, string ingresoNoAcumulable)
        {
            _fachada.P10NominaJubilacionPensionRetiro(totalUnaExhibicion, totalParcialidad, montoDiario, ingresoAcumulable, ingresoNoAcumulable);
        }

        [ComVisible(true)]
        public void P11NominaSeparacionIndemnizacion(string totalPagado, string numAniosServicio, string ultimoSueldoMensOrd, string ingresoAcumulable, string ingresoNoAcumulable)
        {
            _fachada.P11NominaSeparacionIndemnizacion(totalPagado, numAniosServicio, ultimoSueldoMensOrd, ingresoAcumulable, ingresoNoAcumulable);
        }

        [ComVisible(true)]
        public void P12NominaDeduccionesAgregarDeduccion(string tipoDeduccion, string clave, string concepto, string importe)
        {
            _fachada.P12NominaDeduccionesAgregarDeduccion(tipoDeduccion, clave, concepto, importe);
        }

        [ComVisible(true)]
        public void P13NominaOtrosPagosAgregar(string tipoOtroPago, string clave, string concepto, string importe)
        {
            _fachada.P13NominaOtrosPagosAgregar(tipoOtroPago, clave, concepto, importe);
        }

        [ComVisible(true)]
        public void P13NominaOtrosPagosConCompensacionSaldoFavor(string tipoOtroPago, string clave, string concepto, string importe,
            string anio, string remanenteSalFav, string saldoAFavor)
        {            
            // The one P-method here that converts before forwarding. importe, remanenteSalFav and
            // saldoAFavor go through CGlobal.GetSafeDecimal. anio uses short.Parse, which throws
            // FormatException for text such as "2x23", OverflowException outside -32768 to 32767,
            // and ArgumentNullException for null, so a bad year reaches the COM caller as an
            // error.
            _fachada.P13NominaOtrosPagosConCompensacionSaldoFavor(tipoOtroPago, clave, concepto, CGlobal.GetSafeDecimal( importe) , short.Parse( anio),
                CGlobal.GetSafeDecimal(remanenteSalFav), CGlobal.GetSafeDecimal( saldoAFavor));
        }

        [ComVisible(true)]
        public void P14NominaOtrosPagosAgregarConSubsidioAlEmpleo(string tipoOtroPago, string clave, string concepto, string importe, string subsidioCausado)
        {
            // importe and subsidioCausado are forwarded as text, unlike the compensation variant
            // above.
            _fachada.P14NominaOtrosPagosAgregarConSubsidioAlEmpleo(tipoOtroPago, clave, concepto, importe, subsidioCausado);
        }

        [ComVisible(true)]
        public void P15NominaIncapacidades(string diasIcapacidad, string tipoIncapacidad, string importeMonetario)
        {
            _fachada.P15NominaIncapacidades(diasIcapacidad, tipoIncapacidad, importeMonetario);
        }

        [ComVisible(true)]
        public Boolean P20DatosGenerales(string rutaCertificado)
        {
            // Returns the wrapped facade's result as is. The certificate path is passed through
            // without any check here that the file exists.
            return _fachada.P20DatosGenerales(rutaCertificado);
        }

        [ComVisible(true)]
        public Boolean P21GenerarCadenaOriginal()
        {
            // Takes no input, so it works only on what earlier calls left in the wrapped facade.
            return _fachada.P21GenerarCadenaOriginal();
        }

        [ComVisible(true)]
        public Boolean P22GenerarSelloDigital(string rutaLlave, string passwordKey)
        {
            // The key path and password are forwarded as given; this wrapper does not store them.
            return _fachada.P22GenerarSelloDigital(rutaLlave, passwordKey);
        }

        [ComVisible(true)]
        public CfdiResponseCOM P23TimbrarDocumento(Boolean esPrueba, string idServicio, string referenceId)
        {
            // Created up front so both the uninitialised case and the stamping result return the
            // same type to COM.
            CfdiResponseCOM cfdiResponse = new CfdiResponseCOM();
            // _fachada can be null here only if the field was never assigned. The response then
            // carries this message and no stamp data.
            if (_fachada == null)
            {
                cfdiResponse.ErrorMessages = "No se ha inicializado la Fachada";
                return cfdiResponse;
            }

            // esPrueba, idServicio and referenceId go straight to the wrapped facade, and the
            // Success flag it returns decides which fields are copied below.
            var response = _fachada.P23TimbrarDocumento(esPrueba, idServicio, referenceId);
            cfdiResponse.Success = response.Success;
            if (response.Success)
            {
                cfdiResponse.Base64XmlFile = response.Base64XmlFile;
                // The stamp details come from the wrapped facade's ResumenCfdi, read after the
                // call returns, and not from the call's response object.
                cfdiResponse.TfdUuid = _fachada.ResumenCfdi.TimbreFiscalDigital.UUID;
                cfdiResponse.TfdFechaTimbrado = _fachada.ResumenCfdi.TimbreFiscalDigital.FechaTimbradoString;
                cfdiResponse.TfdNoCertificadoSAT = _fachada.ResumenCfdi.TimbreFiscalDigital.NoCertificadoSAT;
                cfdiResponse.TfdRfcProvCertif = _fachada.ResumenCfdi.TimbreFiscalDigital.RfcProvCertif;
                cfdiResponse.TfdCadenaOriginal = _fachada.ResumenCfdi.TimbreFiscalDigitalCadenaOriginal;
                // The QR image bytes are Base64-encoded so the COM caller receives them as text,
                // the same way it receives the XML file.
                cfdiResponse.Base64CbbFile = Convert.ToBase64String(_fachada.ResumenCfdi.QrImage);
                cfdiResponse.TfdSelloCFD = _fachada.ResumenCfdi.TimbreFiscalDigital.SelloCFD;
                cfdiResponse.TfdSelloSAT = _fachada.ResumenCfdi.TimbreFiscalDigital.SelloSAT;
            }
            else
            {
                // On failure only the error text is copied, and the stamp fields are left unset.
                cfdiResponse.ErrorMessages = response.ErrorMessages;
            }
            return cfdiResponse;
        }
    }
}
