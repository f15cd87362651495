/*
 * Exposes a COM-creatable wrapper that forwards transport-document calls to a FachadaCartaPorte
 * object from the QuasaRo assembly, which is loaded from an embedded resource. Construction first
 * loads that assembly through EmbeddedAssembly.Load. It then hooks AppDomain.AssemblyResolve so
 * later requests for QuasaRo are answered from EmbeddedAssembly's cache, and only then builds the
 * wrapped object. Each instance owns one wrapped object, and every public method forwards to that
 * same object, so calls on one instance all reach one target. Most inputs arrive as strings and
 * are converted here to decimal, int or DateTime before forwarding.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace QuaviRix
{
	/// <summary>
	/// The fixed Guid and ProgId give COM clients a stable class identity, and AutoDual exposes the
	/// public methods to both early- and late-bound callers; changing the Guid breaks existing
	/// registrations.
	/// </summary>
	[Guid("A338CBBA-1692-41CA-97DA-2EDCB20F699E")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComSourceInterfaces(typeof(IFachadaCartaPorte))]
	[ProgId("QuaviRix.FachadaCartaPorte")]
	[ComVisible(true)]
	public class FachadaCartaPorte : IFachadaCartaPorte
	{
		/// <summary>
		/// Assigned once by CrearCartaPorte in the constructor and never replaced; every public
		/// method dereferences it.
		/// </summary>
		private QuasaRo.Complementos.Comprobante.CartaPorte.FachadaCartaPorte _cartaPorte;

		/// <summary>
		/// Order matters: the resource must be loaded before the resolve handler can answer from
		/// the cache, and the handler must be attached before CrearCartaPorte touches a QuasaRo
		/// type.
		/// </summary>
		public FachadaCartaPorte()
		{
			// The first argument names the manifest resource and the second the file name used if
			// the in-memory load fails and the bytes go to the temp folder; later constructions
			// return early because Load remembers loaded resource names.
			EmbeddedAssembly.Load("QuaviRix.QuasaRo.dll", "QuasaRo.dll");
			// Removing before adding keeps a single subscription even when many instances are
			// created, since the handler is static and removing an absent handler does nothing.
			AppDomain.CurrentDomain.AssemblyResolve -= CurrentDomain_AssemblyResolve;
			AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;

			CrearCartaPorte();
		}

		/// <summary>
		/// NoInlining keeps the QuasaRo reference out of the constructor's JIT compilation, so the
		/// runtime first asks for that assembly when this method is compiled, after the resolve
		/// handler is in place.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CrearCartaPorte()
		{
			_cartaPorte = new QuasaRo.Complementos.Comprobante.CartaPorte.FachadaCartaPorte();
		}

		/// <summary>
		/// Matches only on the exact requested full name; any other name, or an empty cache, yields
		/// null so the runtime reports its usual load failure.
		/// </summary>
		private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			return EmbeddedAssembly.Get(args.Name);
		}

		[ComVisible(true)]
		public void CartaPorte(bool transpInternac, string entradaSalidaMerc, string viaEntradaSalida, string totalDistRec)
		{
			// The bool passes through COM as-is, while the distance text is converted with
			// CGlobal.GetSafeDecimal before forwarding.
			_cartaPorte.CartaPorte(transpInternac, entradaSalidaMerc, viaEntradaSalida, QuasaRo.CGlobal.GetSafeDecimal(totalDistRec));
		}

		[ComVisible(true)]
		public string CartaPorteUbicaciones(string tipoEstacion, string distanciaRecorrida)
		{
			// Returns the wrapped facade's string result unchanged to the COM caller.
			return _cartaPorte.CartaPorteUbicaciones(tipoEstacion, QuasaRo.CGlobal.GetSafeDecimal(distanciaRecorrida));
		}

		[ComVisible(true)]
		public void CartaPorteUbicacionesOrigen(string idUbicacion, string idOrigen, string rfcRemitente, string nombreRemitente, string numRegIdTrib, string residenciaFiscal, string numEstacion, string nombreEstacion, string navegacionTrafico, string fechaHoraSalida)
		{
			// DateTime.Parse reads the text with the current culture and throws FormatException on
			// unreadable text and ArgumentNullException on null, so in those cases the wrapped
			// object is never called.
			_cartaPorte.CartaPorteUbicacionesOrigen(idUbicacion, idOrigen, rfcRemitente, nombreRemitente, numRegIdTrib, residenciaFiscal, numEstacion, nombreEstacion, navegacionTrafico, DateTime.Parse(fechaHoraSalida));
		}

		[ComVisible(true)]
		public void CartaPorteUbicacionesDestino(string idUbicacion, string idDestino, string rfcDestinatario, string nombreDestinatario, string numRegIdTrib, string residenciaFiscal, string numEstacion, string nombreEstacion, string navegacionTrafico, string fechaHoraProgLlegada)
		{
			// Convert.ToDateTime differs from the Origen method on null input: it yields
			// DateTime.MinValue instead of throwing, while malformed text still throws
			// FormatException.
			_cartaPorte.CartaPorteUbicacionesDestino(idUbicacion, idDestino, rfcDestinatario, nombreDestinatario, numRegIdTrib, residenciaFiscal, numEstacion, nombreEstacion, navegacionTrafico, Convert.ToDateTime(fechaHoraProgLlegada));
		}

		[ComVisible(true)]
		public void CartaPorteUbicacionesDomicilio(string idUbicacion, string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
		{
			_cartaPorte.CartaPorteUbicacionesDomicilio(idUbicacion, calle, numeroExterior, numeroInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);
		}

		[ComVisible(true)]
		public void CartaPorteMercancias(string pesoBrutoTotal, string unidadPeso, string pesoNetoTotal, string numTotalMercancias, string cargoPorTasacion)
		{
			// numTotalMercancias goes through int.Parse, so "3" becomes 3 but an empty string or
			// "3.0" throws before anything is forwarded; the weight and charge strings use
			// GetSafeDecimal.
			_cartaPorte.CartaPorteMercancias(QuasaRo.CGlobal.GetSafeDecimal(pesoBrutoTotal), unidadPeso, QuasaRo.CGlobal.GetSafeDecimal(pesoNetoTotal), int.Parse(numTotalMercancias), QuasaRo.CGlobal.GetSafeDecimal(cargoPorTasacion));
		}

		[ComVisible(true)]
		public string CartaPorteMercanciasMercancia(string bienesTransp, string claveSTCC, string descripcion, string cantidad, string claveUnidad, string unidad, string dimensiones, string materialPeligroso, string cveMaterialPeligroso, string embalaje, string descripEmbalaje, string pesoEnKg, string valorMercancia, string moneda, string fraccionArancelaria, string uUIDComercioExt)
		{
			// Three of the sixteen strings (cantidad, pesoEnKg, valorMercancia) become decimals,
			// the other thirteen pass through unchanged, and the wrapped facade's string result is
			// returned.
			return _cartaPorte.CartaPorteMercanciasMercancia(bienesTransp, claveSTCC, descripcion, QuasaRo.CGlobal.GetSafeDecimal(cantidad), claveUnidad, unidad, dimensiones, materialPeligroso, cveMaterialPeligroso, embalaje, descripEmbalaje, QuasaRo.CGlobal.GetSafeDecimal(pesoEnKg), QuasaRo.CGlobal.GetSafeDecimal(valorMercancia), moneda, fraccionArancelaria, uUIDComercioExt);
		}

		[ComVisible(true)]
		public void CartaPorteMercanciasMercanciaCantidadTransporta(string idMercancia, string cantidad, string iDOrigen, string iDDestino, string cvesTransporte)
		{
			_cartaPorte.CartaPorteMercanciasMercanciaCantidadTransporta(idMercancia, QuasaRo.CGlobal.GetSafeDecimal(cantidad), iDOrigen, iDDestino, cvesTransporte);
		}

		[ComVisible(true)]
		public void CartaPorteMercanciasMercanciaDetalleMercancia(string idMercancia, string unidadPeso, string pesoBruto, string pesoNeto, string pesoTara, string numPiezas)
		{
			int piezas;
			// Unlike the int.Parse calls elsewhere in this class, the TryParse result is ignored,
			// so unreadable text falls back to 0: "12" gives 12, while "" or "abc" gives 0 and the
			// call still proceeds.
			int.TryParse(numPiezas, out piezas);
			_cartaPorte.CartaPorteMercanciasMercanciaDetalleMercancia(idMercancia, unidadPeso, QuasaRo.CGlobal.GetSafeDecimal(pesoBruto), QuasaRo.CGlobal.GetSafeDecimal(pesoNeto), QuasaRo.CGlobal.GetSafeDecimal(pesoTara), piezas);
		}

		[ComVisible(true)]
		public void CartaPorteMercanciasAutoTransporteFederal(string permSCT, string numPermisoSCT, string nombreAseg, string numPolizaSeguro, string configVehicular, string placaVM, string anioModeloVM)
		{
			// anioModeloVM must be integer text for int.Parse; anything else throws
			// FormatException or OverflowException before forwarding.
			_cartaPorte.CartaPorteMercanciasAutoTransporteFederal(permSCT, numPermisoSCT, nombreAseg, numPolizaSeguro, configVehicular, placaVM, int.Parse(anioModeloVM));
		}

		[ComVisible(true)]
		public void CartaPorteMercanciasAutoTransporteFederalRemolques(string subTipoRem, string placa)
		{
			_cartaPorte.CartaPorteMercanciasAutoTransporteFederalRemolques(subTipoRem, placa);
		}

		[ComVisible(true)]
		public void CartaPorteMercanciasTransporteMaritimo(string permSCT, string numPermisoSCT, string nombreAseg, string numPolizaSeguro, string tipoEmbarcacion, string matricula, string numeroOMI, string anioEmbarcacion, string nombreEmbarc, string nacionalidadEmbarc, string unidadesDeArqBruto, string tipoCarga, string numCertITC, string eslora, string manga, string calado, string lineaNaviera, string nombreAgenteNaviero, string numAutorizacionNaviero, string numViaje, string numConocEmbarc)
		{
			// anioEmbarcacion is parsed with int.Parse and the four measurement strings
			// (unidadesDeArqBruto, eslora, manga, calado) with GetSafeDecimal; the other sixteen
			// strings pass through.
			_cartaPorte.CartaPorteMercanciasTransporteMaritimo(permSCT, numPermisoSCT, nombreAseg, numPolizaSeguro, tipoEmbarcacion, matricula, numeroOMI, int.Parse(anioEmbarcacion), nombreEmbarc, nacionalidadEmbarc, QuasaRo.CGlobal.GetSafeDecimal(unidadesDeArqBruto), tipoCarga, numCertITC, QuasaRo.CGlobal.GetSafeDecimal(eslora), QuasaRo.CGlobal.GetSafeDecimal(manga), QuasaRo.CGlobal.GetSafeDecimal(calado), lineaNaviera, nombreAgenteNaviero, numAutorizacionNaviero, numViaje, numConocEmbarc);
		}

		[ComVisible(true)]
		public void CartaPorteMercanciasTransporteMaritimoContenedor(string matriculaContenedor, string tipoContenedor, string numPrecinto)
		{
			_cartaPorte.CartaPorteMercanciasTransporteMaritimoContenedor(matriculaContenedor, tipoContenedor, numPrecinto);
		}

		[ComVisible(true)]
		public void CartaPorteMercanciasTransporteAereo(string permSCT, string numPermisoSCT, string nombreAseg, string numPolizaSeguro, string numeroGuia, string lugarContrato, string rFCTransportista, string codigoTransportista, string numRegIdTribTranspor, string residenciaFiscalTranspor, string nombreTransportista, string rFCEmbarcador, string numRegIdTribEmbarc, string residenciaFiscalEmbarc, string nombreEmbarcador)
		{
			// Every argument is a string forwarded unchanged, so no conversion error can arise
			// here.
			_cartaPorte.CartaPorteMercanciasTransporteAereo(permSCT, numPermisoSCT, nombreAseg, numPolizaSeguro, numeroGuia, lugarContrato, rFCTransportista, codigoTransportista, numRegIdTribTranspor, residenciaFiscalTranspor, nombreTransportista, rFCEmbarcador, numRegIdTribEmbarc, residenciaFiscalEmbarc, nombreEmbarcador);
		}

		[ComVisible(true)]
		public void CartaPorteMercanciasTransporteFerroviario(string tipoDeServicio, string nombreAseg, string numPolizaSeguro, string concesionario)
		{
			_cartaPorte.CartaPorteMercanciasTransporteFerroviario(tipoDeServicio, nombreAseg, numPolizaSeguro, concesionario);
		}

		[ComVisible(true)]
		public void CartaPorteMercanciasTransporteFerroviarioDerechosDePaso(string tipoDerechoDePaso, string kilometrajePagado)
		{
			_cartaPorte.CartaPorteMercanciasTransporteFerroviarioDerechosDePaso(tipoDerechoDePaso, QuasaRo.CGlobal.GetSafeDecimal(kilometrajePagado));
		}

		[ComVisible(true)]
		public string CartaPorteMercanciasTransporteFerroviarioCarro(string tipoCarro, string matriculaCarro, string guiaCarro, string toneladasNetasCarro)
		{
			// Converts the tonnage text with GetSafeDecimal and returns the wrapped facade's
			// string result.
			return _cartaPorte.CartaPorteMercanciasTransporteFerroviarioCarro(tipoCarro, matriculaCarro, guiaCarro, QuasaRo.CGlobal.GetSafeDecimal(toneladasNetasCarro));
		}

		[ComVisible(true)]
		public void CartaPorteMercanciasTransporteFerroviarioCarroContenedor(string idCarro, string tipoContenedor, string pesoContenedorVacio, string pesoNetoMercancia)
		{
			// Both weights are converted with GetSafeDecimal; idCarro is forwarded as given.
			_cartaPorte.CartaPorteMercanciasTransporteFerroviarioCarroContenedor(idCarro, tipoContenedor, QuasaRo.CGlobal.GetSafeDecimal(pesoContenedorVacio), QuasaRo.CGlobal.GetSafeDecimal(pesoNetoMercancia));
		}

		[ComVisible(true)]
		public void CartaPorteFiguraTransporte(string cveTransporte)
		{
			_cartaPorte.CartaPorteFiguraTransporte(cveTransporte);
		}

		[ComVisible(true)]
		public void CartaPorteFiguraTransporteOperador(string rFCOperador, string numLicencia, string nombreOperador, string numRegIdTribOperador, string residenciaFiscalOperador, string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
		{
			// The operator, owner, lessee and notified-party methods share the same ten trailing
			// address strings, all forwarded verbatim.
			_cartaPorte.CartaPorteFiguraTransporteOperador(rFCOperador, numLicencia, nombreOperador, numRegIdTribOperador, residenciaFiscalOperador, calle, numeroExterior, numeroInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);
		}

		[ComVisible(true)]
		public void CartaPorteFiguraTransportePropietario(string rFCPropietario, string nombrePropietario, string numRegIdTribPropietario, string residenciaFiscalPropietario, string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
		{
			_cartaPorte.CartaPorteFiguraTransportePropietario(rFCPropietario, nombrePropietario, numRegIdTribPropietario, residenciaFiscalPropietario, calle, numeroExterior, numeroInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);
		}

		[ComVisible(true)]
		public void CartaPorteFiguraTransporteArrendatario(string rFCArrendatario, string nombreArrendatario, string numRegIdTribArrendatario, string residenciaFiscalArrendatario, string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
		{
			_cartaPorte.CartaPorteFiguraTransporteArrendatario(rFCArrendatario, nombreArrendatario, numRegIdTribArrendatario, residenciaFiscalArrendatario, calle, numeroExterior, numeroInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);
		}

		[ComVisible(true)]
		public void CartaPorteFiguraTransporteNotificado(string rFCNotificado, string nombreNotificado, string numRegIdTribNotificado, string residenciaFiscalNotificado, string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
		{
			_cartaPorte.CartaPorteFiguraTransporteNotificado(rFCNotificado, nombreNotificado, numRegIdTribNotificado, residenciaFiscalNotificado, calle, numeroExterior, numeroInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);
		}

		[ComVisible(true)]
		public void AgregarComplementoCartaPorteCerrar(QuasaRo.Cfdv33.Comprobante cfd)
		{
			// Takes a QuasaRo.Cfdv33.Comprobante, a type from the embedded assembly, and hands it
			// to the same wrapped object that received every earlier call on this instance.
			_cartaPorte.AgregarComplementoCartaPorteCerrar(cfd);
		}
	}
}
