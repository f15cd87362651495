/*
 * Lets COM callers assemble a carta porte complement by forwarding every call to one
 * FachadaCartaPorte20 that is kept for the object's lifetime. Construction first loads the
 * embedded FenlaTix assembly and hooks assembly resolution so the FenlaTix types can be found, and
 * only then creates the wrapped facade. Each public method takes COM-friendly arguments. It turns
 * numeric text into decimals with CGlobal.GetSafeDecimal and date-time text with
 * CGlobal.GetSafeDateTime, and passes the rest through unchanged. Locations, merchandise,
 * transport modes and figures are added on the same instance, and a Comprobante is then handed to
 * AgregarComplementoCartaPorteCerrar.
 */
using FenlaTix.Complementos.Comprobante.CartaPorte.V2;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using FenlaTix;
using FenlaTix.CfdV40;

namespace MeltaRio
{
    [Guid("82E42AF8-EC99-491C-BED1-295E76007253")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComSourceInterfaces(typeof(IFachadaCartaPorteV2))]
    [ProgId("MeltaRio.FachadaCartaPorteV2")]
    public class FachadaCartaPorteV2 : IFachadaCartaPorteV2
    {
        /// <summary>
        /// The single wrapped facade. It is created once in the constructor and used by every
        /// method, so all calls on this instance reach the same object.
        /// </summary>
        FachadaCartaPorte20 _fachada;

        public FachadaCartaPorteV2()
        {
            // Loads the embedded resource MeltaRio.FenlaTix.dll under the name FenlaTix.dll before
            // any FenlaTix type is touched.
            EmbeddedAssembly.Load("MeltaRio.FenlaTix.dll", "FenlaTix.dll");
            // Unsubscribing first keeps the handler registered at most once. Every new instance
            // runs this constructor, and without the removal each one would add another copy.
            // Removal matches because the handler is the same static method each time.
            AppDomain.CurrentDomain.AssemblyResolve -= CurrentDomain_AssemblyResolve;
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;

            // Runs after the handler is hooked, so a FenlaTix lookup the runtime makes while
            // creating the facade reaches CurrentDomain_AssemblyResolve.
            CrearFachada();
        }

        /// <summary>
        /// NoInlining keeps the reference to FachadaCartaPorte20 in its own method, so the JIT
        /// meets that type only when this method is compiled on its first call. By then the
        /// constructor has already loaded the assembly and hooked the handler. If this were inlined
        /// into the constructor, the type could be needed before either step.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CrearFachada()
        {
            _fachada = new FachadaCartaPorte20();
        }


        /// <summary>
        /// Answers each failed assembly lookup in the AppDomain by asking EmbeddedAssembly for the
        /// requested full name, and returns its result to the runtime as is.
        /// </summary>
        private static System.Reflection.Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            return EmbeddedAssembly.Get(args.Name);
        }


        [ComVisible(true)]
        public void CartaPorte(string transpInternac, string entradaSalidaMerc, string paisOrigenDestino, string viaEntradaSalida, string totalDistRec)
        {
            // totalDistRec arrives as text and is turned into a decimal by CGlobal.GetSafeDecimal;
            // the other four strings pass through as given.
            _fachada.CartaPorte(transpInternac, entradaSalidaMerc, paisOrigenDestino, viaEntradaSalida, CGlobal.GetSafeDecimal(totalDistRec));
        }

        [ComVisible(true)]
        public void CartaPorteUbicacionAgregar(string tipoUbicacion, string idUbicacion, string rfcRemitenteDestinatario, string nombreRemitenteDestinatario, 
            string numRegIdTrib, string residenciaFiscal, string numEstacion, string nombreEstacion, string navegacionTrafico, 
            string fechaHoraSalidaLlegada, string tipoEstacion, string distanciaRecorrida)
        {
            // fechaHoraSalidaLlegada is parsed by CGlobal.GetSafeDateTime against the
            // FormatoFecha.YyyyMMddThHmmss format, so the caller's text has to follow that layout.
            // distanciaRecorrida becomes a decimal, and every other argument stays a string in its
            // original position.
            _fachada.CartaPorteUbicacionAgregar(tipoUbicacion, idUbicacion, rfcRemitenteDestinatario, nombreRemitenteDestinatario,
                numRegIdTrib, residenciaFiscal, numEstacion, nombreEstacion, navegacionTrafico, 
                CGlobal.GetSafeDateTime(fechaHoraSalidaLlegada, 
                FormatoFecha.YyyyMMddThHmmss), tipoEstacion, CGlobal.GetSafeDecimal(distanciaRecorrida));
        }

        [ComVisible(true)]
        public void CartaPorteUbicacionConDomicilioAgregar(string tipoUbicacion, string idUbicacion, string rfcRemitenteDestinatario, string nombreRemitenteDestinatario,
            string numRegIdTrib, string residenciaFiscal, string numEstacion, string nombreEstacion, string navegacionTrafico,
            string fechaHoraSalidaLlegada, string tipoEstacion, string distanciaRecorrida, string calle, string numeroExterior, string numeroInterior,
            string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            // Applies the same date-time and distance conversions as CartaPorteUbicacionAgregar,
            // then appends the ten address strings unchanged and in the same order.
            _fachada.CartaPorteUbicacionConDomicilioAgregar(tipoUbicacion, idUbicacion, rfcRemitenteDestinatario, nombreRemitenteDestinatario,
                numRegIdTrib, residenciaFiscal, numEstacion, nombreEstacion, navegacionTrafico,
                CGlobal.GetSafeDateTime(fechaHoraSalidaLlegada,
                FormatoFecha.YyyyMMddThHmmss), tipoEstacion, CGlobal.GetSafeDecimal(distanciaRecorrida),
                calle, numeroExterior, numeroInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);
        }

        [ComVisible(true)]
        public void CartaPorteMercancia(string pesoBrutoTotal, string unidadPeso, string pesoNetoTotal, int numTotalMercancias, string cargoPorTasacion)
        {
            // The gross weight, net weight and tasación charge are converted to decimals.
            // unidadPeso stays text, and numTotalMercancias already arrives from COM as an int.
            _fachada.CartaPorteMercancia(CGlobal.GetSafeDecimal(pesoBrutoTotal), unidadPeso, CGlobal.GetSafeDecimal(pesoNetoTotal), numTotalMercancias, CGlobal.GetSafeDecimal(cargoPorTasacion));
        }

        [ComVisible(true)]
        public string CartaPorteMercanciaAgregar(string bienesTransp, string claveSTCC,string descripcion, string cantidad,
            string claveUnidad, string unidad, string dimensiones, string materialPeligroso, string cveMaterialPeligroso,
            string embalaje, string descripEmbalaje, string pesoEnKg, string valorMercancia, string moneda,
            string fraccionArancelaria, string uuidComercioExt)
        {
            // Converts cantidad, pesoEnKg and valorMercancia to decimals and returns the wrapped
            // facade's string result to the caller unchanged. It is the only method in this class
            // that returns a value.
            return _fachada.CartaPorteMercanciaAgregar(bienesTransp, claveSTCC, descripcion, CGlobal.GetSafeDecimal(cantidad), 
                claveUnidad, unidad, dimensiones, materialPeligroso, cveMaterialPeligroso, embalaje, descripEmbalaje, 
                CGlobal.GetSafeDecimal(pesoEnKg), CGlobal.GetSafeDecimal(valorMercancia), moneda, fraccionArancelaria, uuidComercioExt);
        }

        [ComVisible(true)]
        public void CartaPorteMercanciaPedimentoAgregar(string id, string pedimento)
        {
            _fachada.CartaPorteMercanciaPedimentoAgregar(id, pedimento);
        }

        [ComVisible(true)]
        public void CartaPorteMercanciaGuiasIdentificacion(string id, string numeroGuiaIdentificacion, string descripGuiaIdentificacion, string pesoGuiaIdentificacion)
        {
            // Only the guide weight is converted; the guide number and description stay text.
            _fachada.CartaPorteMercanciaGuiasIdentificacion(id, numeroGuiaIdentificacion, descripGuiaIdentificacion, CGlobal.GetSafeDecimal(pesoGuiaIdentificacion));
        }

        [ComVisible(true)]
        public void CartaPorteMercanciaCantidadTransporta(string id, string cantidad, string idOrigen, string idDestino, string cvesTransporte)
        {
            // cantidad becomes a decimal; the origin and destination ids and cvesTransporte are
            // forwarded as text.
            _fachada.CartaPorteMercanciaCantidadTransporta(id, CGlobal.GetSafeDecimal(cantidad), idOrigen, idDestino, cvesTransporte);
        }

        [ComVisible(true)]
        public void CartaPorteMercanciaDetalleMercancia(string id, string unidadPesoMerc, string pesoBruto, string pesoNeto, string pesoTara, int numPiezas)
        {
            // The gross, net and tare weights are converted separately. No relation between them,
            // such as net plus tare equalling gross, is checked at this layer.
            _fachada.CartaPorteMercanciaDetalleMercancia(id, unidadPesoMerc, CGlobal.GetSafeDecimal(pesoBruto), CGlobal.GetSafeDecimal(pesoNeto), CGlobal.GetSafeDecimal(pesoTara), numPiezas);
        }

        [ComVisible(true)]
        public void CartaPorteMercanciaAutoTransporte(string permSCT, string numPermisoSCT, string identificacionVehicularConfigVehicular, string identificacionVehicularPlacaVM, int identificacionVehicularAnioModeloVM, string seguroAseguraRespCivil, string seguroPolizaRespCivil, string seguroAseguraMedAmbiente, string seguroPolizaMedAmbiente, string seguroAseguraCarga, string seguroPolizaCarga, string seguroPrimaSeguro)
        {
            // Of the twelve arguments, only seguroPrimaSeguro is converted to decimal. The model
            // year already arrives as an int, and the permit, vehicle and insurance fields stay
            // text.
            _fachada.CartaPorteMercanciaAutoTransporte(permSCT, numPermisoSCT, identificacionVehicularConfigVehicular, identificacionVehicularPlacaVM, identificacionVehicularAnioModeloVM, seguroAseguraRespCivil, seguroPolizaRespCivil, seguroAseguraMedAmbiente, seguroPolizaMedAmbiente, seguroAseguraCarga, seguroPolizaCarga, CGlobal.GetSafeDecimal(seguroPrimaSeguro));
        }

        [ComVisible(true)]
        public void CartaPorteMercanciaAutoTransporteRemolques(string subTipoRem, string placa)
        {
            _fachada.CartaPorteMercanciaAutoTransporteRemolques(subTipoRem, placa);
        }

        [ComVisible(true)]
        public void CartaPorteMercanciaTransporteMaritimo(string permSCT, string numPermisoSCT, string nombreAseg, string numPolizaSeguro, string tipoEmbarcacion, string matricula, string numeroOMI, int anioEmbarcacion, string nombreEmbarc, string nacionalidadEmbarc, string unidadesDeArqBruto, string tipoCarga, string numCertITC, string eslora, string manga, string calado, string lineaNaviera, string nombreAgenteNaviero, string numAutorizacionNaviero, string numViaje, string numConocEmbarc)
        {
            // Converts the four measurements unidadesDeArqBruto, eslora, manga and calado to
            // decimals. anioEmbarcacion is already an int, and the other sixteen arguments stay
            // text.
            _fachada.CartaPorteMercanciaTransporteMaritimo(permSCT, numPermisoSCT, nombreAseg, numPolizaSeguro, tipoEmbarcacion, matricula, numeroOMI, anioEmbarcacion, nombreEmbarc, nacionalidadEmbarc, CGlobal.GetSafeDecimal(unidadesDeArqBruto), tipoCarga, numCertITC, CGlobal.GetSafeDecimal(eslora), CGlobal.GetSafeDecimal(manga), CGlobal.GetSafeDecimal(calado), lineaNaviera, nombreAgenteNaviero, numAutorizacionNaviero, numViaje, numConocEmbarc);
        }

        [ComVisible(true)]
        public void CartaPorteMercanciaTransporteMaritimoContenedor(string matriculaContenedor, string tipoContenedor, string numPrecinto)
        {
            _fachada.CartaPorteMercanciaTransporteMaritimoContenedor(matriculaContenedor, tipoContenedor, numPrecinto);
        }

        [ComVisible(true)]
        public void CartaPorteMercanciaTransporteAereo(string permSCT, string numPermisoSCT, string matriculaAeronave, string nombreAseg, string numPolizaSeguro, string numeroGuia, string lugarContrato, string codigoTransportista, string rfcEmbarcador, string numRegIdTribEmbarc, string residenciaFiscalEmbarc, string nombreEmbarcador)
        {
            // All twelve air-transport arguments are forwarded as text with no conversion.
            _fachada.CartaPorteMercanciaTransporteAereo(permSCT, numPermisoSCT, matriculaAeronave, nombreAseg, numPolizaSeguro, numeroGuia, lugarContrato, codigoTransportista, rfcEmbarcador, numRegIdTribEmbarc, residenciaFiscalEmbarc, nombreEmbarcador);
        }

        [ComVisible(true)]
        public void CartaPorteMercanciaTransporteFerroviario(string tipoDeServicio, string tipoDeTrafico, string nombreAseg, string numPolizaSeguro)
        {
            _fachada.CartaPorteMercanciaTransporteFerroviario(tipoDeServicio, tipoDeTrafico, nombreAseg, numPolizaSeguro);
        }

        [ComVisible(true)]
        public void CartaPorteMercanciaTransporteFerroviarioDerechoDePaso(string tipoDerechoDePaso, string kilometrajePagado)
        {
            // kilometrajePagado is the only numeric value here and is converted to decimal.
            _fachada.CartaPorteMercanciaTransporteFerroviarioDerechoDePaso(tipoDerechoDePaso, CGlobal.GetSafeDecimal(kilometrajePagado));
        }

        [ComVisible(true)]
        public void CartaPorteMercanciaTransporteFerroviarioCarro(string tipoCarro, string matriculaCarro, string guiaCarro, string toneladasNetasCarro, string contenedorTipoContenedor, string contenedorPesoContenedorVacio, string contenedorPesoNetoMercancia)
        {
            // Net tons, empty-container weight and net merchandise weight are each converted to
            // decimal. The car type, plate, guide and container type stay text.
            _fachada.CartaPorteMercanciaTransporteFerroviarioCarro(tipoCarro, matriculaCarro, guiaCarro, CGlobal.GetSafeDecimal(toneladasNetasCarro), contenedorTipoContenedor, CGlobal.GetSafeDecimal(contenedorPesoContenedorVacio), CGlobal.GetSafeDecimal(contenedorPesoNetoMercancia));
        }

        [ComVisible(true)]
        public void CartaPorteFiguraTransporte(string tipoFigura, string rfcFigura, string numLicencia, string nombreFigura, string numRegIdTribFigura, string residenciaFiscalFigura, string parteTransporte, string calle, string numeroExterior, string numeroInterior,
            string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            // Forwards all seventeen strings unchanged, with the ten address parts last.
            _fachada.CartaPorteFiguraTransporte(tipoFigura, rfcFigura, numLicencia, nombreFigura, numRegIdTribFigura, residenciaFiscalFigura, parteTransporte, calle, numeroExterior, numeroInterior,
            colonia, localidad, referencia, municipio, estado, pais, codigoPostal);
        }



        [ComVisible(true)]
        public void AgregarComplementoCartaPorteCerrar(Comprobante cfd)
        {
            // Passes the caller's Comprobante straight to the wrapped facade; this wrapper does no
            // null check on it.
            _fachada.AgregarComplementoCartaPorteCerrar(cfd);
        }


    }
}
