/*
 * Declares the COM contract of this assembly: dual interfaces with fixed GUIDs and DispIds for a
 * certificate model, carta porte, payroll, ComercioExterior and utility facades, plus the
 * FachadaUtileriasCOM class that COM clients create by ProgId. Its constructor loads the embedded
 * FenlaTix.dll and attaches an AssemblyResolve handler, so the runtime can find that library when
 * a method first needs its types. GetDocumentoXml and ConsultaEstatus each build a new
 * FachadaUtilerias and delegate to it. They then write the returned bytes to disk or copy the
 * returned acuse into AcuseEstatusCfdiCOM, and any failure reaches the caller as a plain Exception
 * holding only the message.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using FenlaTix;

namespace MeltaRio
{
    /// <summary>
    /// Its properties match what FachadaUtilsCOM.LeerCertificado fills on CertificadoModelCOM.
    /// Late-bound callers reach each member through its DispId, and early-bound callers through a
    /// vtable slot that follows declaration order, so renumbering or reordering members here or in
    /// the other interfaces breaks clients built against the old layout.
    /// </summary>
    [Guid("B2DDBE61-B311-40C9-8C97-FC0CE399DE17")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICertificadoModelCOM
    {
        [ComVisible(true), DispId(1)] string CertificadoBase64 { get; set; }
        [ComVisible(true), DispId(2)] string Curp { get; set; }
        [ComVisible(true), DispId(3)] string ErrorMessage { get; set; }
        [ComVisible(true), DispId(4)] string NoCertificado { get; set; }
        [ComVisible(true), DispId(5)] string NombreRazonSocial { get; set; }
        [ComVisible(true), DispId(6)] string Rfc { get; set; }
        /// <summary>
        /// When LeerCertificado gets a failed read, it sets only Success false and ErrorMessage,
        /// and the certificate fields are not assigned.
        /// </summary>
        [ComVisible(true), DispId(7)] bool Success { get; set; }
        [ComVisible(true), DispId(8)] string TipoCertificado { get; set; }
        /// <summary>
        /// LeerCertificado writes both validity bounds as strings in the sortable "s" pattern,
        /// yyyy-MM-ddTHH:mm:ss, with no time zone.
        /// </summary>
        [ComVisible(true), DispId(9)] string ValidoDesde { get; set; }
        [ComVisible(true), DispId(10)] string ValidoHasta { get; set; }
    }

    /// <summary>
    /// Each member takes flat string or integer arguments instead of nested objects, so a
    /// late-bound client can pass everything by position.
    /// </summary>
    [Guid("FE2681AF-D113-4D68-A3E5-A2D43426777A")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaCartaPorteV2
    {
        /// <summary>
        /// The only member here that takes a library object, a FenlaTix.CfdV40.Comprobante, instead
        /// of strings or integers.
        /// </summary>
        [ComVisible(true), DispId(1)] void AgregarComplementoCartaPorteCerrar(FenlaTix.CfdV40.Comprobante cfd);
        [ComVisible(true), DispId(2)] void CartaPorte(string transpInternac, string entradaSalidaMerc, string paisOrigenDestino, string viaEntradaSalida, string totalDistRec);
        [ComVisible(true), DispId(3)] void CartaPorteFiguraTransporte(string tipoFigura, string rfcFigura, string numLicencia, string nombreFigura, string numRegIdTribFigura, string residenciaFiscalFigura, string parteTransporte, string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal);
        [ComVisible(true), DispId(4)] void CartaPorteMercancia(string pesoBrutoTotal, string unidadPeso, string pesoNetoTotal, int numTotalMercancias, string cargoPorTasacion);
        /// <summary>
        /// The only member of this interface that returns a value; all the others are void.
        /// </summary>
        [ComVisible(true), DispId(5)] string CartaPorteMercanciaAgregar(string bienesTransp, string claveSTCC, string descripcion, string cantidad, string claveUnidad, string unidad, string dimensiones, string materialPeligroso, string cveMaterialPeligroso, string embalaje, string descripEmbalaje, string pesoEnKg, string valorMercancia, string moneda, string fraccionArancelaria, string uuidComercioExt);
        [ComVisible(true), DispId(6)] void CartaPorteMercanciaAutoTransporte(string permSCT, string numPermisoSCT, string identificacionVehicularConfigVehicular, string identificacionVehicularPlacaVM, int identificacionVehicularAnioModeloVM, string seguroAseguraRespCivil, string seguroPolizaRespCivil, string seguroAseguraMedAmbiente, string seguroPolizaMedAmbiente, string seguroAseguraCarga, string seguroPolizaCarga, string seguroPrimaSeguro);
        [ComVisible(true), DispId(7)] void CartaPorteMercanciaAutoTransporteRemolques(string subTipoRem, string placa);
        [ComVisible(true), DispId(8)] void CartaPorteMercanciaCantidadTransporta(string id, string cantidad, string idOrigen, string idDestino, string cvesTransporte);
        [ComVisible(true), DispId(9)] void CartaPorteMercanciaDetalleMercancia(string id, string unidadPesoMerc, string pesoBruto, string pesoNeto, string pesoTara, int numPiezas);
        [ComVisible(true), DispId(10)] void CartaPorteMercanciaGuiasIdentificacion(string id, string numeroGuiaIdentificacion, string descripGuiaIdentificacion, string pesoGuiaIdentificacion);
        [ComVisible(true), DispId(11)] void CartaPorteMercanciaPedimentoAgregar(string id, string pedimento);
        [ComVisible(true), DispId(12)] void CartaPorteMercanciaTransporteAereo(string permSCT, string numPermisoSCT, string matriculaAeronave, string nombreAseg, string numPolizaSeguro, string numeroGuia, string lugarContrato, string codigoTransportista, string rfcEmbarcador, string numRegIdTribEmbarc, string residenciaFiscalEmbarc, string nombreEmbarcador);
        [ComVisible(true), DispId(13)] void CartaPorteMercanciaTransporteFerroviario(string tipoDeServicio, string tipoDeTrafico, string nombreAseg, string numPolizaSeguro);
        [ComVisible(true), DispId(14)] void CartaPorteMercanciaTransporteFerroviarioCarro(string tipoCarro, string matriculaCarro, string guiaCarro, string toneladasNetasCarro, string contenedorTipoContenedor, string contenedorPesoContenedorVacio, string contenedorPesoNetoMercancia);
        [ComVisible(true), DispId(15)] void CartaPorteMercanciaTransporteFerroviarioDerechoDePaso(string tipoDerechoDePaso, string kilometrajePagado);
        [ComVisible(true), DispId(16)] void CartaPorteMercanciaTransporteMaritimo(string permSCT, string numPermisoSCT, string nombreAseg, string numPolizaSeguro, string tipoEmbarcacion, string matricula, string numeroOMI, int anioEmbarcacion, string nombreEmbarc, string nacionalidadEmbarc, string unidadesDeArqBruto, string tipoCarga, string numCertITC, string eslora, string manga, string calado, string lineaNaviera, string nombreAgenteNaviero, string numAutorizacionNaviero, string numViaje, string numConocEmbarc);
        [ComVisible(true), DispId(17)] void CartaPorteMercanciaTransporteMaritimoContenedor(string matriculaContenedor, string tipoContenedor, string numPrecinto);
        [ComVisible(true), DispId(18)] void CartaPorteUbicacionAgregar(string tipoUbicacion, string idUbicacion, string rfcRemitenteDestinatario, string nombreRemitenteDestinatario, string numRegIdTrib, string residenciaFiscal, string numEstacion, string nombreEstacion, string navegacionTrafico, string fechaHoraSalidaLlegada, string tipoEstacion, string distanciaRecorrida);
        /// <summary>
        /// Repeats the twelve parameters of CartaPorteUbicacionAgregar in the same order and
        /// appends ten address fields, from calle to codigoPostal.
        /// </summary>
        [ComVisible(true), DispId(19)] void CartaPorteUbicacionConDomicilioAgregar(string tipoUbicacion, string idUbicacion, string rfcRemitenteDestinatario, string nombreRemitenteDestinatario, string numRegIdTrib, string residenciaFiscal, string numEstacion, string nombreEstacion, string navegacionTrafico, string fechaHoraSalidaLlegada, string tipoEstacion, string distanciaRecorrida, string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal);
    }

    /// <summary>
    /// The P prefixes and DispIds drift apart. P09 has three variants at DispIds 9 to 11 and P13
    /// has two at 15 and 16, so P10 sits at DispId 12, P20 at 19 and P23 at 22. A new member needs
    /// a fresh DispId, not one derived from its prefix.
    /// </summary>
    [Guid("F6E75300-C353-493E-90DC-DF4638194BF8")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaCfdi40Nomina12COM
    {
        [ComVisible(true), DispId(1)] void P01CfdGenerales(string serie, string folio, string fechaEmision, string lugarExpedicion);
        [ComVisible(true), DispId(2)] void P02CfdEmisor(string rfc, string nombre, string regimenFiscal);
        [ComVisible(true), DispId(3)] void P03CfdReceptor(string rfc, string nombre, string domicilioFiscal, string regimenFiscalReceptor);
        [ComVisible(true), DispId(4)] void P04NominaGenerales(string tipoNomina, string fechaPago, string fechaInicialPago, string fechaFinalPago, string numDiasPagados);
        [ComVisible(true), DispId(5)] void P05NominaEmisor(string curp, string registroPatronal, string rfcPatronOrigen);
        [ComVisible(true), DispId(6)] void P06NominaEmisorEntidadSncf(string origenRecurso, string montoRecursoPropio);
        [ComVisible(true), DispId(7)] void P07NominaReceptor(string curp, string numSeguridadSocial, string fechaInicioRelLaboral, string antiguedad, string tipoContrato, string sindizalizado, string tipoJornada, string tipoRegimen, string numEmpleado, string departamento, string puesto, string riesgoPuesto, string periodicidadPago, string banco, string cuentaBancaria, string salarioBaseAcotApor, string salarioDiarioIntegrado, string claveEntFed);
        [ComVisible(true), DispId(8)] void P08NominaReceptorSubContratacion(string rfcLabora, string porcentajeTiempo);
        [ComVisible(true), DispId(9)] void P09NominaPercepcionesAgregar(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento);
        [ComVisible(true), DispId(10)] void P09NominaPercepcionesAgregarPercepcionConAccionesOTitulos(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string valorMercado, string precioAlOtorgarse);
        [ComVisible(true), DispId(11)] void P09NominaPercepcionesAgregarPercepcionConHorasExtras(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string dias, string tipoHoras, string horasExtras, string importePagado);
        [ComVisible(true), DispId(12)] void P10NominaJubilacionPensionRetiro(string totalUnaExhibicion, string totalParcialidad, string montoDiario, string ingresoAcumulable, string ingresoNoAcumulable);
        [ComVisible(true), DispId(13)] void P11NominaSeparacionIndemnizacion(string totalPagado, string numAniosServicio, string ultimoSueldoMensOrd, string ingresoAcumulable, string ingresoNoAcumulable);
        [ComVisible(true), DispId(14)] void P12NominaDeduccionesAgregarDeduccion(string tipoDeduccion, string clave, string concepto, string importe);
        [ComVisible(true), DispId(15)] void P13NominaOtrosPagosAgregar(string tipoOtroPago, string clave, string concepto, string importe);
        [ComVisible(true), DispId(16)] void P13NominaOtrosPagosConCompensacionSaldoFavor(string tipoOtroPago, string clave, string concepto, string importe, string anio, string remanenteSalFav, string saldoAFavor);
        [ComVisible(true), DispId(17)] void P14NominaOtrosPagosAgregarConSubsidioAlEmpleo(string tipoOtroPago, string clave, string concepto, string importe, string subsidioCausado);
        [ComVisible(true), DispId(18)] void P15NominaIncapacidades(string diasIcapacidad, string tipoIncapacidad, string importeMonetario);
        /// <summary>
        /// The earlier steps return nothing. P20 to P22 report their outcome as a bool, while P23
        /// returns a CfdiResponseCOM object.
        /// </summary>
        [ComVisible(true), DispId(19)] bool P20DatosGenerales(string rutaCertificado);
        [ComVisible(true), DispId(20)] bool P21GenerarCadenaOriginal();
        [ComVisible(true), DispId(21)] bool P22GenerarSelloDigital(string rutaLlave, string passwordKey);
        [ComVisible(true), DispId(22)] Models.Cfdi.CfdiResponseCOM P23TimbrarDocumento(bool esPrueba, string idServicio, string referenceId);
    }

    /// <summary>
    /// Cerrar holds DispId 1, so each Pnn member sits one DispId above its prefix, from P01 at 2 up
    /// to P10 at 11. Like AgregarComplementoCartaPorteCerrar, Cerrar is the only member here that
    /// takes a FenlaTix.CfdV40.Comprobante.
    /// </summary>
    [Guid("80159B2D-7E09-43EC-8539-4DDCCA415FB3")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaComercioExterior
    {
        [ComVisible(true), DispId(1)] void Cerrar(FenlaTix.CfdV40.Comprobante cfd);
        [ComVisible(true), DispId(2)] void P01Generales(string motivoTraslado, string certificadoOrigen, string numCertificadoOrigen, string numeroExportadorConfiable, string incoterm, string subdivision, string observaciones, string tipoCambioUsd, string totalUsd);
        [ComVisible(true), DispId(3)] void P02Emisor(string curp);
        [ComVisible(true), DispId(4)] void P03EmisorDomicilio(string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal);
        [ComVisible(true), DispId(5)] void P04PropietarioAgregar(string numRegIdTrib, string residenciaFiscal);
        [ComVisible(true), DispId(6)] void P05Receptor(string numRegIdTrib);
        [ComVisible(true), DispId(7)] void P06ReceptorDomicilio(string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal);
        [ComVisible(true), DispId(8)] void P07DestinatarioAgregar(string numRegIdTrib, string nombre);
        [ComVisible(true), DispId(9)] void P08DestinatarioAgregarDomicilio(string numRegIdTrib, string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal);
        [ComVisible(true), DispId(10)] void P09MercanciasAgregar(string noIdentificacion, string fraccionArancelaria, string cantidadAduana, string unidadAduana, string valorUnitarioAduana, string valorDolares);
        [ComVisible(true), DispId(11)] void P10MercanciasAgregarDescripcionEspecifica(string noIdentificacion, string marca, string modelo, string subModelo, string numeroSerie);
    }

    /// <summary>
    /// Declares only GetDocumentoXml, so ConsultaEstatus on the class reaches COM clients only
    /// through the AutoDual class interface.
    /// </summary>
    [Guid("C8F40FDE-8DA0-4E88-8D68-81A29FF029EC")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaUtileriasCOM
    {
        [ComVisible(true), DispId(1)] void GetDocumentoXml(string rfcEmisor, string rfcReceptor, string uuid, string rutaParaGuardarXml);
    }

    /// <summary>
    /// GenerarQr reports failure through its bool return and ErrorMessages, while LeerCertificado
    /// reports it inside the returned CertificadoModelCOM. FormatoQr is the enum nested in
    /// FachadaUtilsCOM.
    /// </summary>
    [Guid("B7364AAD-19DE-4237-A201-D3742CEDECA9")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaUtilsCOM
    {
        [ComVisible(true), DispId(1)] string ErrorMessages { get; set; }
        [ComVisible(true), DispId(2)] bool GenerarQr(string uuid, string rfcEmisor, string rfcReceptor, string totalCfdi, string selloDigitalCfd, FachadaUtilsCOM.FormatoQr formato, string destino);
        [ComVisible(true), DispId(3)] CertificadoModelCOM LeerCertificado(string cerPath);
    }

    namespace Models
    {
        /// <summary>
        /// Every member is a string except Success, and ConsultaEstatus copies each one unchanged
        /// from the library's AcuseEstatusCfdi.
        /// </summary>
        [Guid("1137141B-190F-43C0-AA11-FAD9FA367E9D")]
        [ComVisible(true)]
        [InterfaceType(ComInterfaceType.InterfaceIsDual)]
        public interface IAcuseEstatusCfdiCOM
        {
            [ComVisible(true), DispId(1)] string CodigoEstatus { get; set; }
            [ComVisible(true), DispId(2)] string ErrorMessage { get; set; }
            [ComVisible(true), DispId(3)] string EsCancelable { get; set; }
            [ComVisible(true), DispId(4)] string Estado { get; set; }
            [ComVisible(true), DispId(5)] string EstatusCancelacion { get; set; }
            [ComVisible(true), DispId(6)] bool Success { get; set; }
            [ComVisible(true), DispId(7)] string ValidacionEFOS { get; set; }
        }
    }

    /// <summary>
    /// AutoDual generates a class interface that exposes every public member, which is how
    /// ConsultaEstatus is reachable. The Guid on the class is its CLSID, and the ProgId lets
    /// scripts create it by name, so changing either breaks registered clients.
    /// </summary>
    [Guid("FE2AE6F3-32EC-468C-B572-76DAB7580D2A")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComSourceInterfaces(typeof(IFachadaUtileriasCOM))]
    [ComVisible(true)]
    [ProgId("MeltaRio.FachadaUtileriasCOM")]
    public class FachadaUtileriasCOM : IFachadaUtileriasCOM
    {
        /// <summary>
        /// The runtime calls this only after normal probing fails to find an assembly, and the
        /// handler answers by passing the requested full name to EmbeddedAssembly.Get. Because the
        /// handler is static, delegates built from it in different instances compare equal, and the
        /// constructor relies on that.
        /// </summary>
        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            return EmbeddedAssembly.Get(args.Name);
        }

        /// <summary>
        /// Both steps run on every construction, before any method of the instance can need
        /// FenlaTix types.
        /// </summary>
        public FachadaUtileriasCOM()
        {
            EmbeddedAssembly.Load("MeltaRio.FenlaTix.dll", "FenlaTix.dll");
            // Removing before adding keeps one subscription however many instances COM creates.
            // For the first instance the removal finds nothing; for the second it drops the
            // delegate the first added, so the next line brings the count back to one, not two.
            AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(CurrentDomain_AssemblyResolve);
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
        }

        /// <summary>
        /// Returns nothing, so success means that no exception was thrown and the XML bytes were
        /// written to rutaParaGuardarXml.
        /// </summary>
        [ComVisible(true)]
        public void GetDocumentoXml(string rfcEmisor, string rfcReceptor, string uuid, string rutaParaGuardarXml)
        {
            FachadaUtilerias fu = new FachadaUtilerias();

            try
            {
                byte[] bytes = fu.GetDocumentoXml(rfcEmisor, rfcReceptor, uuid);

                // Only null counts as not found; an empty array passes this check and produces a
                // zero-byte file.
                if (bytes == null)
                {
                    throw new Exception("No se encontró información con los parámetros especificados.");
                }
                else
                {
                    // WriteAllBytes creates the file or overwrites an existing one, and throws if
                    // the directory does not exist; that error goes through the catch below.
                    System.IO.File.WriteAllBytes(rutaParaGuardarXml, bytes);
                }
            }
            catch (Exception ex)
            {
                // Rewrapping keeps only the message text. The not-found exception above, a failure
                // inside FachadaUtilerias and an IO error all reach the caller as a plain
                // Exception, without the original type or stack trace.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the status object instead of writing a file. The acuse's Success and
        /// ErrorMessage are copied through, not turned into exceptions, so the caller must check
        /// them.
        /// </summary>
        [ComVisible(true)]
        public Models.AcuseEstatusCfdiCOM ConsultaEstatus(string rfcEmisor, string rfcReceptor, string uuid, string totalCfdi)
        {
            try
            {
                FachadaUtilerias fu = new FachadaUtilerias();
                // decimal.Parse uses the current culture. A null totalCfdi throws
                // ArgumentNullException and text such as "abc" throws FormatException. In a
                // culture whose decimal separator is a comma, "1234.50" is not read as 1234.5.
                // Both exceptions end in the catch below.
                FenlaTix.Models.EstatusCfdi.AcuseEstatusCfdi acuse = fu.ConsultaEstatus(rfcEmisor, rfcReceptor, uuid, decimal.Parse(totalCfdi));

                // Copies each of the seven fields one for one. If the call above returned null,
                // the first property read throws, and the catch turns that into a plain Exception.
                return new Models.AcuseEstatusCfdiCOM
                {
                    Success = acuse.Success,
                    CodigoEstatus = acuse.CodigoEstatus,
                    ErrorMessage = acuse.ErrorMessage,
                    EsCancelable = acuse.EsCancelable,
                    Estado = acuse.Estado,
                    EstatusCancelacion = acuse.EstatusCancelacion,
                    ValidacionEFOS = acuse.ValidacionEFOS
                };
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
