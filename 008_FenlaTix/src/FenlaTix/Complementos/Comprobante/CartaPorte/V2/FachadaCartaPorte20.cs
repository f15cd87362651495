/*
 * Builds a carta porte 2.0 complement step by step and attaches it to a CfdV40.Comprobante.
 * Callers set the general section, add locations, set goods totals and add goods. They then refine
 * each good through the key string that CartaPorteMercanciaAgregar returns, add transport modes
 * with their trailers, containers, cars or rights of way, and add transport figures. Every method
 * writes into one shared ComplementoCartaPorte instance. Goods are also kept in a private
 * dictionary keyed by generated GUID strings, and each add rebuilds the Mercancia list from it.
 * CompletarCartaPorte, run by AgregarComplementoCartaPorteCerrar, recomputes totals and removes
 * nodes that depend on the chosen modes and the international flag, before the object is
 * serialized and integrated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenlaTix.Extensions;

namespace FenlaTix.Complementos.Comprobante.CartaPorte.V2
{
    /// <summary>
    /// Facachada para el complemento de carta porte 2.0
    /// </summary>
    public class FachadaCartaPorte20
    {
        /// <summary>
        /// The complement under construction. Every builder method changes it in place, and the
        /// property returns this same instance, so edits made through the property also reach the
        /// serialized output.
        /// </summary>
        private CartaPorte _complementoCartaPorte;
        /// <summary>
        /// Goods indexed by GUID strings in "D" format (32 hex digits in hyphenated 8-4-4-4-12
        /// groups). This dictionary is the source of Mercancias.Mercancia:
        /// CartaPorteMercanciaAgregar replaces that list with the dictionary's values, and the
        /// per-good methods look items up here by key.
        /// </summary>
        private Dictionary<string, CartaPorteMercanciasMercancia> _mercancias;

        /// <summary>
        /// Runs the parameterless constructor first so that _mercancias exists, then replaces the
        /// freshly built complement with the given one. Its Ubicaciones and Mercancias are
        /// therefore whatever the caller supplied. Each existing good is registered under a new
        /// GUID key, and the constructor does not return those keys.
        /// </summary>
        public FachadaCartaPorte20(CartaPorte complementoCartaPorte) : this()
        {
            ComplementoCartaPorte = complementoCartaPorte;
            // The null-conditional check skips registration when Mercancias or its list is null. A
            // null complementoCartaPorte argument would throw a NullReferenceException when this
            // line reads Mercancias.
            if (ComplementoCartaPorte.Mercancias?.Mercancia != null)
                foreach (var mercancia in ComplementoCartaPorte.Mercancias.Mercancia)
                    _mercancias.Add(Guid.NewGuid().ToString("D"), mercancia);
        }

        /// <summary>
        /// Starts with empty Ubicaciones and Mercancias, so the transport-mode methods, which
        /// dereference Mercancias without a null check, can be called right away.
        /// </summary>
        public FachadaCartaPorte20()
        {
            ComplementoCartaPorte = new CartaPorte();
            ComplementoCartaPorte.Ubicaciones = new List<CartaPorteUbicacion>();
            ComplementoCartaPorte.Mercancias = new CartaPorteMercancias();
            _mercancias = new Dictionary<string, CartaPorteMercanciasMercancia>();
        }

        /// <summary>
        /// Assigning a new instance here does not resync _mercancias. Goods inside the new instance
        /// are therefore replaced by the dictionary's contents on the next
        /// CartaPorteMercanciaAgregar call.
        /// </summary>
        public CartaPorte ComplementoCartaPorte
        {
            get { return _complementoCartaPorte; }
            set { _complementoCartaPorte = value; }
        }

        /// <summary>
        /// Primera sección de la carta porte
        /// </summary>
        /// <param name="transpInternac"></param>
        /// <param name="entradaSalidaMerc"></param>
        /// <param name="paisOrigenDestino"></param>
        /// <param name="viaEntradaSalida"></param>
        /// <param name="totalDistRec"></param>
        public void CartaPorte(string transpInternac,
            string entradaSalidaMerc, string paisOrigenDestino, string viaEntradaSalida, decimal totalDistRec)
        {
            // The three entry/exit fields are kept only when TranspInternac, after GetSafeString,
            // equals "Sí" exactly: ordinal, accented and case-sensitive. Any other value,
            // including "si" or "SI", clears them.
            ComplementoCartaPorte.TranspInternac = transpInternac.GetSafeString();
            if (String.Equals(ComplementoCartaPorte.TranspInternac,"Sí"))
            {
                ComplementoCartaPorte.EntradaSalidaMerc = entradaSalidaMerc.GetSafeString();
                ComplementoCartaPorte.PaisOrigenDestino = paisOrigenDestino.GetSafeString();
                ComplementoCartaPorte.ViaEntradaSalida = viaEntradaSalida.GetSafeString();
            }
            else
            {
                ComplementoCartaPorte.EntradaSalidaMerc = null;
                ComplementoCartaPorte.PaisOrigenDestino = null;
                ComplementoCartaPorte.ViaEntradaSalida = null;
            }
            // The total set here is not final. Each CartaPorteUbicacionAgregar call overwrites it
            // with the sum over locations, and CompletarCartaPorte recomputes it or zeroes it.
            ComplementoCartaPorte.TotalDistRec = totalDistRec;
            // The flag paired with the value is true only for a positive total, so 0 or a negative
            // distance marks the optional value as absent.
            ComplementoCartaPorte.TotalDistRecSpecified = (ComplementoCartaPorte.TotalDistRec > 0);
        }

        /// <summary>
        /// Agrega una ubicación simple, por lo general estaciones, aeropuertso, aduanas...
        /// </summary>
        /// <param name="tipoUbicacion"></param>
        /// <param name="idUbicacion"></param>
        /// <param name="rfcRemitenteDestinatario"></param>
        /// <param name="nombreRemitenteDestinatario"></param>
        /// <param name="numRegIdTrib"></param>
        /// <param name="residenciaFiscal"></param>
        /// <param name="numEstacion"></param>
        /// <param name="nombreEstacion"></param>
        /// <param name="navegacionTrafico"></param>
        /// <param name="fechaHoraSalidaLlegada"></param>
        /// <param name="tipoEstacion"></param>
        /// <param name="distanciaRecorrida"></param>
        public void CartaPorteUbicacionAgregar(string tipoUbicacion, string idUbicacion, string rfcRemitenteDestinatario,
         string nombreRemitenteDestinatario, string numRegIdTrib, string residenciaFiscal,
        string numEstacion, string nombreEstacion, string navegacionTrafico, DateTime fechaHoraSalidaLlegada,
        string tipoEstacion, decimal distanciaRecorrida)
        {
            // Adds a location without an address. ResidenciaFiscal is handled asymmetrically: a
            // non-"MEX" residence keeps both itself and NumEstacion, while exactly "MEX" drops the
            // residence and leaves NumEstacion unset.
            CartaPorteUbicacion ubicacion=new CartaPorteUbicacion();
            ubicacion.TipoUbicacion = tipoUbicacion.GetSafeString();
            ubicacion.IDUbicacion = idUbicacion.GetSafeString();
            ubicacion.RFCRemitenteDestinatario = rfcRemitenteDestinatario.GetSafeString();
            ubicacion.NombreRemitenteDestinatario = nombreRemitenteDestinatario.GetSafeString(254);
            ubicacion.NumRegIdTrib = numRegIdTrib.GetSafeString(40);
            ubicacion.ResidenciaFiscal = residenciaFiscal.GetSafeString();
            if (!String.Equals(ubicacion.ResidenciaFiscal,"MEX"))
            {
                ubicacion.NumEstacion = numEstacion.GetSafeString();
            }
            else
            {
                ubicacion.ResidenciaFiscal = null;
            }
            ubicacion.NombreEstacion = nombreEstacion.GetSafeString(50);
            ubicacion.NavegacionTrafico = navegacionTrafico.GetSafeString();
            ubicacion.FechaHoraSalidaLlegada = fechaHoraSalidaLlegada;
            ubicacion.TipoEstacion = tipoEstacion.GetSafeString();
            // The Specified flag is tested on the raw argument, not on the value returned by
            // GetSafeDecimal(2, false).
            ubicacion.DistanciaRecorrida = distanciaRecorrida.GetSafeDecimal(2, false);
            ubicacion.DistanciaRecorridaSpecified = (distanciaRecorrida>0);
            // A Destino location never carries its own distance, so it adds 0 to the running total
            // below. The string match is exact and case-sensitive.
            if (String.Equals(ubicacion.TipoUbicacion, "Destino"))
            {
                ubicacion.DistanciaRecorrida = 0;
                ubicacion.DistanciaRecorridaSpecified = false;
            }   


            // Ubicaciones can only be null here if a caller replaced it through the property or
            // through the constructor argument.
            if (ComplementoCartaPorte.Ubicaciones == null)
            {
                ComplementoCartaPorte.Ubicaciones=new List<CartaPorteUbicacion>();
            }
            ComplementoCartaPorte.Ubicaciones.Add(ubicacion);
            // Running total over every location, earlier ones included. Example: locations with 80
            // and 40.5, then a Destino passed 30, give 120.5, because the Destino's 30 was zeroed
            // above. TotalDistRecSpecified is not updated here, so it keeps whatever CartaPorte
            // set until CompletarCartaPorte runs.
            ComplementoCartaPorte.TotalDistRec = ComplementoCartaPorte.Ubicaciones.Sum(m=>m.DistanciaRecorrida);
        }

        /// <summary>
        /// Agrega una ubicacion con el domicilio relacionado.
        /// </summary>
        /// <param name="tipoUbicacion"></param>
        /// <param name="idUbicacion"></param>
        /// <param name="rfcRemitenteDestinatario"></param>
        /// <param name="nombreRemitenteDestinatario"></param>
        /// <param name="numRegIdTrib"></param>
        /// <param name="residenciaFiscal"></param>
        /// <param name="numEstacion"></param>
        /// <param name="nombreEstacion"></param>
        /// <param name="navegacionTrafico"></param>
        /// <param name="fechaHoraSalidaLlegada"></param>
        /// <param name="tipoEstacion"></param>
        /// <param name="distanciaRecorrida"></param>
        /// <param name="calle"></param>
        /// <param name="numeroExterior"></param>
        /// <param name="numeroInterior"></param>
        /// <param name="colonia"></param>
        /// <param name="localidad"></param>
        /// <param name="referencia"></param>
        /// <param name="municipio"></param>
        /// <param name="estado"></param>
        /// <param name="pais"></param>
        /// <param name="codigoPostal"></param>
        public void CartaPorteUbicacionConDomicilioAgregar(string tipoUbicacion, string idUbicacion, string rfcRemitenteDestinatario, string nombreRemitenteDestinatario, string numRegIdTrib, string residenciaFiscal, string numEstacion, string nombreEstacion, string navegacionTrafico, DateTime fechaHoraSalidaLlegada, string tipoEstacion, decimal distanciaRecorrida, string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            // Takes the same fields as CartaPorteUbicacionAgregar plus a Domicilio, but with none
            // of its special cases. NumEstacion is always copied, a "MEX" residence is kept
            // (CompletarCartaPorte removes it later), distance skips GetSafeDecimal and is not
            // zeroed for Destino, and TotalDistRec is not updated.
            CartaPorteUbicacion ubicacion = new CartaPorteUbicacion();
            ubicacion.TipoUbicacion = tipoUbicacion.GetSafeString();
            ubicacion.IDUbicacion = idUbicacion.GetSafeString();
            ubicacion.RFCRemitenteDestinatario = rfcRemitenteDestinatario.GetSafeString();
            ubicacion.NombreRemitenteDestinatario = nombreRemitenteDestinatario.GetSafeString(254);
            ubicacion.NumRegIdTrib = numRegIdTrib.GetSafeString(40);
            ubicacion.ResidenciaFiscal = residenciaFiscal.GetSafeString();
            ubicacion.NumEstacion = numEstacion.GetSafeString();
            ubicacion.NombreEstacion = nombreEstacion.GetSafeString(50);
            ubicacion.NavegacionTrafico = navegacionTrafico.GetSafeString();
            ubicacion.FechaHoraSalidaLlegada = fechaHoraSalidaLlegada;
            ubicacion.TipoEstacion = tipoEstacion.GetSafeString();
            ubicacion.DistanciaRecorrida = distanciaRecorrida;
            ubicacion.DistanciaRecorridaSpecified = (distanciaRecorrida > 0);

            // A new Domicilio is always created, even when every address argument is empty. The
            // numbers passed to GetSafeString differ per field: 100 for Calle, 120 for Colonia,
            // Localidad and Municipio, 30 for Estado and 12 for CodigoPostal.
            ubicacion.Domicilio = new CartaPorteUbicacionDomicilio();
            ubicacion.Domicilio.Calle = calle.GetSafeString(100);
            ubicacion.Domicilio.NumeroExterior = numeroExterior.GetSafeString();
            ubicacion.Domicilio.NumeroInterior = numeroInterior.GetSafeString();
            ubicacion.Domicilio.Colonia = colonia.GetSafeString(120);
            ubicacion.Domicilio.Localidad = localidad.GetSafeString(120);
            ubicacion.Domicilio.Referencia = referencia.GetSafeString();
            ubicacion.Domicilio.Municipio = municipio.GetSafeString(120);
            ubicacion.Domicilio.Estado = estado.GetSafeString(30);
            ubicacion.Domicilio.Pais = pais.GetSafeString();
            ubicacion.Domicilio.CodigoPostal = codigoPostal.GetSafeString(12);

            if (ComplementoCartaPorte.Ubicaciones == null)
            {
                ComplementoCartaPorte.Ubicaciones = new List<CartaPorteUbicacion>();
            }
            ComplementoCartaPorte.Ubicaciones.Add(ubicacion);
        }


        /// <summary>
        /// Agrega la sección de mercancía
        /// </summary>
        /// <param name="pesoBrutoTotal"></param>
        /// <param name="unidadPeso"></param>
        /// <param name="pesoNetoTotal"></param>
        /// <param name="numTotalMercancias"></param>
        /// <param name="cargoPorTasacion"></param>
        public void CartaPorteMercancia(decimal pesoBrutoTotal, string unidadPeso, decimal pesoNetoTotal,
            int numTotalMercancias, decimal cargoPorTasacion)
        {
            // Sets goods-level totals. PesoBrutoTotal, PesoNetoTotal and NumTotalMercancias given
            // here survive only if no goods are added afterwards, because every
            // CartaPorteMercanciaAgregar call rewrites them. UnidadPeso and CargoPorTasacion are
            // left alone by later adds.
            if (ComplementoCartaPorte.Mercancias == null)
            {
                ComplementoCartaPorte.Mercancias=new CartaPorteMercancias();
            }
            // No PesoBrutoTotalSpecified flag is set, unlike the net weight and the tasación
            // charge, whose flags follow their raw arguments being positive.
            ComplementoCartaPorte.Mercancias.PesoBrutoTotal = pesoBrutoTotal.GetSafeDecimal(3,true);            
            ComplementoCartaPorte.Mercancias.UnidadPeso = unidadPeso.GetSafeString();
            ComplementoCartaPorte.Mercancias.PesoNetoTotal = pesoNetoTotal.GetSafeDecimal(3,true);
            ComplementoCartaPorte.Mercancias.PesoNetoTotalSpecified = (pesoNetoTotal > 0);
            ComplementoCartaPorte.Mercancias.NumTotalMercancias = numTotalMercancias;
            ComplementoCartaPorte.Mercancias.CargoPorTasacion = cargoPorTasacion.GetSafeDecimal(6,true);
            ComplementoCartaPorte.Mercancias.CargoPorTasacionSpecified = (cargoPorTasacion>0);
        }

        /// <summary>
        /// Agrega una mercancía
        /// </summary>
        public string CartaPorteMercanciaAgregar(string bienesTransp, string claveSTCC, string descripcion,
            decimal cantidad, string claveUnidad, string unidad, string dimensiones,
            string materialPeligroso, string cveMaterialPeligroso, string embalaje, string descripEmbalaje,
            decimal pesoEnKg, decimal valorMercancia, string moneda, string fraccionArancelaria,
            string uuidComercioExt)
        {
            // Builds one good, stores it under a new GUID key and returns that key. Callers must
            // keep the key to add pedimentos, guides, quantities or details to this good later.
            CartaPorteMercanciasMercancia merc=new CartaPorteMercanciasMercancia();
            merc.BienesTransp = bienesTransp.GetSafeString();
            merc.ClaveSTCC = claveSTCC.GetSafeString();
            merc.Descripcion = descripcion.GetSafeString(1000);
            merc.Cantidad = cantidad.GetSafeDecimal(6,true);
            merc.ClaveUnidad = claveUnidad.GetSafeString();
            merc.Unidad = unidad.GetSafeString(20);
            merc.Dimensiones = dimensiones.GetSafeString();
            merc.MaterialPeligroso = materialPeligroso.GetSafeString();
            // CveMaterialPeligroso is kept only for an exact "Sí". "No", "si" or anything else
            // clears it.
            if (String.Equals(merc.MaterialPeligroso,"Sí"))
            {
                merc.CveMaterialPeligroso = cveMaterialPeligroso.GetSafeString();
            }
            else
            {
                merc.CveMaterialPeligroso = null;
            }
            merc.Embalaje = embalaje.GetSafeString();
            merc.DescripEmbalaje = descripEmbalaje.GetSafeString(100);
            merc.PesoEnKg = pesoEnKg.GetSafeDecimal(3,true);
            merc.ValorMercancia = valorMercancia.GetSafeDecimal(6,true);
            merc.ValorMercanciaSpecified = (valorMercancia > 0);
            merc.Moneda = moneda.GetSafeString();
            // Currency "XXX", in any case, is removed from the good.
            if (String.Equals(merc.Moneda,"XXX",StringComparison.InvariantCultureIgnoreCase))
            {
                merc.Moneda = null;
            }
            merc.FraccionArancelaria = fraccionArancelaria.GetSafeString();
            // A literal "N" is treated as no tariff fraction. CompletarCartaPorte also clears
            // every fraction when TranspInternac is "No".
            if (String.Equals(merc.FraccionArancelaria, "N"))
            {
                merc.FraccionArancelaria = null;
            }
            merc.UUIDComercioExt = uuidComercioExt.GetSafeString();

            // A fresh GUID per call keeps keys distinct, so Add does not meet a duplicate key in
            // practice. The good is added before the list rebuild below so the new item is
            // included.
            string kry = Guid.NewGuid().ToString("D");
            _mercancias.Add(kry,merc);
            if (ComplementoCartaPorte.Mercancias == null)
            {
                ComplementoCartaPorte.Mercancias = new CartaPorteMercancias();
            }
            // Replaces the whole Mercancia list with a new list built from the dictionary. Goods
            // placed directly into Mercancias.Mercancia by a caller, but not registered in
            // _mercancias, are dropped here.
            ComplementoCartaPorte.Mercancias.Mercancia = _mercancias.Select(m => m.Value).ToList();
            // The gross total is the sum of PesoEnKg over all goods, replacing any value set by
            // CartaPorteMercancia. Example: goods of 10.5 kg and 4.25 kg give 14.75.
            ComplementoCartaPorte.Mercancias.PesoBrutoTotal = ComplementoCartaPorte.Mercancias.Mercancia.Sum(m => m.PesoEnKg).GetSafeDecimal(3,true);
            // The net total counts only the Cantidad of goods whose Unidad is "Kg", ignoring case.
            // Example: 3 of a "kg" good plus 5 of a "pieza" good gives 3, and the flag on the next
            // line turns true because 3 > 0.
            ComplementoCartaPorte.Mercancias.PesoNetoTotal = ComplementoCartaPorte.Mercancias.Mercancia.Where(m=>string.Equals(m.Unidad,"Kg",StringComparison.InvariantCultureIgnoreCase)).Sum(m=>m.Cantidad).GetSafeDecimal(3,true);
            ComplementoCartaPorte.Mercancias.PesoNetoTotalSpecified = (ComplementoCartaPorte.Mercancias.PesoNetoTotal > 0);
            // The count always reflects every registered good, overriding numTotalMercancias from
            // CartaPorteMercancia.
            ComplementoCartaPorte.Mercancias.NumTotalMercancias = ComplementoCartaPorte.Mercancias.Mercancia.Count();
            // CargoPorTasacion itself is untouched; only its flag is re-derived from the stored
            // value.
            ComplementoCartaPorte.Mercancias.CargoPorTasacionSpecified = (ComplementoCartaPorte.Mercancias.CargoPorTasacion > 0);

            return kry;
        }

        /// <summary>
        /// Appends a pedimento to the good with the key returned by CartaPorteMercanciaAgregar; the
        /// value is stored without GetSafeString. CompletarCartaPorte later removes all pedimentos
        /// when TranspInternac is "No", or when it is "Sí" with an EntradaSalidaMerc other than
        /// "Salida" (both comparisons ignore case).
        /// </summary>
        public void CartaPorteMercanciaPedimentoAgregar(string id, string pedimento)
        {
            // FirstOrDefault scans the pairs linearly. For an unknown id it yields a default pair
            // whose Value is null, so the method returns without error.
            CartaPorteMercanciasMercancia mercancia = _mercancias.FirstOrDefault(m => m.Key == id).Value;
            if (mercancia == null) return;
            if (mercancia.Pedimentos == null)
            {
                mercancia.Pedimentos=new List<CartaPorteMercanciasMercanciaPedimentos>();
            }
            mercancia.Pedimentos.Add(new CartaPorteMercanciasMercanciaPedimentos(){Pedimento = pedimento});
        }

        /// <summary>
        /// Appends an identification guide to the keyed good. Unknown keys are ignored silently, as
        /// in the other per-good methods.
        /// </summary>
        public void CartaPorteMercanciaGuiasIdentificacion(string id, string numeroGuiaIdentificacion,
            string descripGuiaIdentificacion, decimal pesoGuiaIdentificacion)
        {
            CartaPorteMercanciasMercancia mercancia = _mercancias.FirstOrDefault(m => m.Key == id).Value;
            if (mercancia == null) return;
            if (mercancia.GuiasIdentificacion == null)
            {
                mercancia.GuiasIdentificacion=new List<CartaPorteMercanciasMercanciaGuiasIdentificacion>();
            }
            mercancia.GuiasIdentificacion.Add(new CartaPorteMercanciasMercanciaGuiasIdentificacion()
            {
                NumeroGuiaIdentificacion = numeroGuiaIdentificacion.GetSafeString(30),
                DescripGuiaIdentificacion = descripGuiaIdentificacion.GetSafeString(1000),
                PesoGuiaIdentificacion = pesoGuiaIdentificacion.GetSafeDecimal(3,true)
            });
        }

        /// <summary>
        /// Appends a quantity-transported entry to the keyed good. CvesTransporte is stored as
        /// given, but CompletarCartaPorte clears it on every entry when fewer than two transport
        /// modes are set.
        /// </summary>
        public void CartaPorteMercanciaCantidadTransporta(string id, decimal cantidad, string idOrigen, string idDestino, string cvesTransporte)
        {
            CartaPorteMercanciasMercancia mercancia = _mercancias.FirstOrDefault(m => m.Key == id).Value;
            if (mercancia == null) return;
            if (mercancia.CantidadTransporta == null)
            {
                mercancia.CantidadTransporta=new List<CartaPorteMercanciasMercanciaCantidadTransporta>();
            }
            mercancia.CantidadTransporta.Add(new CartaPorteMercanciasMercanciaCantidadTransporta()
            {
                Cantidad= cantidad.GetSafeDecimal(6,true),
                IDOrigen=idOrigen.GetSafeString(),
                IDDestino=idDestino.GetSafeString(),
                CvesTransporte=cvesTransporte.GetSafeString()
            });
        }

        /// <summary>
        /// Replaces rather than appends the good's DetalleMercancia, so a second call with the same
        /// key discards the first. When a maritime node exists, CompletarCartaPorte sums these
        /// PesoBruto and PesoNeto values into the totals and then removes the details.
        /// </summary>
        public void CartaPorteMercanciaDetalleMercancia(string id, string unidadPesoMerc, decimal pesoBruto, decimal pesoNeto, decimal pesoTara, int numPiezas)
        {
            CartaPorteMercanciasMercancia mercancia = _mercancias.FirstOrDefault(m => m.Key == id).Value;
            if (mercancia == null) return;
            mercancia.DetalleMercancia=new CartaPorteMercanciasMercanciaDetalleMercancia()
            {
                UnidadPesoMerc=unidadPesoMerc.GetSafeString(),
                PesoBruto=pesoBruto.GetSafeDecimal(3,true),
                PesoNeto=pesoNeto.GetSafeDecimal(3,true),
                PesoTara=pesoTara.GetSafeDecimal(3,true),
                NumPiezas=numPiezas,
                NumPiezasSpecified=(numPiezas>0)
            };
        }

        public void CartaPorteMercanciaAutoTransporte(string permSCT, string numPermisoSCT,
            string identificacionVehicular_ConfigVehicular, string identificacionVehicular_PlacaVM,
            int identificacionVehicular_AnioModeloVM, string seguro_AseguraRespCivil,string seguro_PolizaRespCivil,
            string seguro_AseguraMedAmbiente, string seguro_PolizaMedAmbiente, string seguro_AseguraCarga,
            string seguro_PolizaCarga, decimal seguro_PrimaSeguro)
        {
            // Each call replaces the whole Autotransporte node and discards any trailers added
            // earlier, so remolques must be added after this call. Mercancias is dereferenced
            // without a check and relies on the constructor having created it.
            ComplementoCartaPorte.Mercancias.Autotransporte = new CartaPorteMercanciasAutotransporte();
            ComplementoCartaPorte.Mercancias.Autotransporte.PermSCT = permSCT.GetSafeString();
            ComplementoCartaPorte.Mercancias.Autotransporte.NumPermisoSCT = numPermisoSCT.GetSafeString(50);

            ComplementoCartaPorte.Mercancias.Autotransporte.IdentificacionVehicular =
                new CartaPorteMercanciasAutotransporteIdentificacionVehicular()
                {
                    ConfigVehicular = identificacionVehicular_ConfigVehicular.GetSafeString(),
                    PlacaVM = identificacionVehicular_PlacaVM.GetSafeString(),
                    AnioModeloVM = identificacionVehicular_AnioModeloVM
                };
            // AseguraMedAmbiente and PolizaMedAmbiente are later cleared by CompletarCartaPorte
            // when no good is marked "Sí" as hazardous material.
            ComplementoCartaPorte.Mercancias.Autotransporte.Seguros = new CartaPorteMercanciasAutotransporteSeguros()
            {
                AseguraRespCivil = seguro_AseguraRespCivil.GetSafeString(50),
                PolizaRespCivil = seguro_PolizaRespCivil.GetSafeString(30),
                AseguraMedAmbiente = seguro_AseguraMedAmbiente.GetSafeString(50),
                PolizaMedAmbiente = seguro_PolizaMedAmbiente.GetSafeString(30),
                AseguraCarga = seguro_AseguraCarga.GetSafeString(50),
                PolizaCarga = seguro_PolizaCarga.GetSafeString(30),
                PrimaSeguro = seguro_PrimaSeguro.GetSafeDecimal(6,true),
                PrimaSeguroSpecified = (seguro_PrimaSeguro>0)
            };
        }

        /// <summary>
        /// Agrega un remolque al complemento de carta porte
        /// </summary>
        /// <param name="subTipoRem"></param>
        /// <param name="placa"></param>
        public void CartaPorteMercanciaAutoTransporteRemolques(string subTipoRem, string placa)
        {
            // Trailers are ignored until CartaPorteMercanciaAutoTransporte has created the
            // Autotransporte node. Each call appends one trailer, with no duplicate check.
            if (ComplementoCartaPorte.Mercancias.Autotransporte == null) return;
            if (ComplementoCartaPorte.Mercancias.Autotransporte.Remolques == null)
            {
                ComplementoCartaPorte.Mercancias.Autotransporte.Remolques=new List<CartaPorteMercanciasAutotransporteRemolque>();
            }
            ComplementoCartaPorte.Mercancias.Autotransporte.Remolques.Add(new CartaPorteMercanciasAutotransporteRemolque()
            {
                SubTipoRem=subTipoRem.GetSafeString(),Placa=placa.GetSafeString()
            });
        }

        public void CartaPorteMercanciaTransporteMaritimo(string permSCT, string numPermisoSCT,
            string nombreAseg, string numPolizaSeguro, string tipoEmbarcacion, string matricula,
            string numeroOMI, int anioEmbarcacion, string nombreEmbarc, string nacionalidadEmbarc,
            decimal unidadesDeArqBruto, string tipoCarga, string numCertITC, decimal eslora,
            decimal manga, decimal calado, string lineaNaviera, string nombreAgenteNaviero,
            string numAutorizacionNaviero, string numViaje, string numConocEmbarc)
        {
            // Replaces any earlier maritime node together with its containers. Each Specified flag
            // comes from its raw argument being positive, so anioEmbarcacion 0 omits the year.
            // Having this node makes CompletarCartaPorte take weights from DetalleMercancia, keep
            // NavegacionTrafico and then drop DetalleMercancia.
            ComplementoCartaPorte.Mercancias.TransporteMaritimo=new CartaPorteMercanciasTransporteMaritimo()
            {
                PermSCT=permSCT.GetSafeString(),
                NumPermisoSCT=numPermisoSCT.GetSafeString(),
                NombreAseg=nombreAseg.GetSafeString(),
                NumPolizaSeguro=numPolizaSeguro.GetSafeString(),
                TipoEmbarcacion=tipoEmbarcacion.GetSafeString(),
                Matricula=matricula.GetSafeString(),
                NumeroOMI=numeroOMI.GetSafeString(),
                AnioEmbarcacion=anioEmbarcacion,
                AnioEmbarcacionSpecified=(anioEmbarcacion>0),
                NombreEmbarc=nombreEmbarc.GetSafeString(),
                NacionalidadEmbarc=nacionalidadEmbarc.GetSafeString(),
                UnidadesDeArqBruto=unidadesDeArqBruto.GetSafeDecimal(3,true),
                TipoCarga=tipoCarga.GetSafeString(),
                NumCertITC=numCertITC.GetSafeString(),
                Eslora=eslora.GetSafeDecimal(2,true),
                EsloraSpecified=(eslora>0),
                Manga=manga.GetSafeDecimal(2,true),
                MangaSpecified=(manga>0),
                Calado=calado.GetSafeDecimal(2,true),
                CaladoSpecified=(calado>0),
                LineaNaviera=lineaNaviera.GetSafeString(),
                NombreAgenteNaviero=nombreAgenteNaviero.GetSafeString(),
                NumAutorizacionNaviero=numAutorizacionNaviero.GetSafeString(),
                NumViaje=numViaje.GetSafeString(),
                NumConocEmbarc=numConocEmbarc.GetSafeString()
            };
        }

        /// <summary>
        /// Agrega un contendor a carta porte
        /// </summary>
        /// <param name="matriculaContenedor"></param>
        /// <param name="tipoContenedor"></param>
        /// <param name="numPrecinto"></param>
        public void CartaPorteMercanciaTransporteMaritimoContenedor(string matriculaContenedor, string tipoContenedor, string numPrecinto)
        {
            // Containers require the maritime node to exist first; otherwise the call does
            // nothing. Each call appends, with no duplicate check.
            if (ComplementoCartaPorte.Mercancias.TransporteMaritimo == null) return;
            if (ComplementoCartaPorte.Mercancias.TransporteMaritimo.Contenedor == null)
            {
                ComplementoCartaPorte.Mercancias.TransporteMaritimo.Contenedor = new List<CartaPorteMercanciasTransporteMaritimoContenedor>();
            }
            ComplementoCartaPorte.Mercancias.TransporteMaritimo.Contenedor.Add(new CartaPorteMercanciasTransporteMaritimoContenedor()
            {
                MatriculaContenedor=matriculaContenedor.GetSafeString(),
                TipoContenedor=tipoContenedor.GetSafeString(),
                NumPrecinto=numPrecinto.GetSafeString()
            });
        }

        public void CartaPorteMercanciaTransporteAereo(string permSCT, string numPermisoSCT,
            string matriculaAeronave, string nombreAseg, string numPolizaSeguro, string numeroGuia,
            string lugarContrato, string codigoTransportista, string rfcEmbarcador, string numRegIdTribEmbarc,
            string residenciaFiscalEmbarc, string nombreEmbarcador)
        {
            // Replaces any earlier air node. This mode makes CompletarCartaPorte sum PesoEnKg into
            // PesoBrutoTotal. Unlike road or rail, it does not keep TotalDistRec, which is zeroed
            // when neither of those exists.
            ComplementoCartaPorte.Mercancias.TransporteAereo = new CartaPorteMercanciasTransporteAereo()
            {
                PermSCT=permSCT.GetSafeString(),
                NumPermisoSCT=numPermisoSCT.GetSafeString(),
                MatriculaAeronave=matriculaAeronave.GetSafeString(),
                NombreAseg=nombreAseg.GetSafeString(),
                NumPolizaSeguro=numPolizaSeguro.GetSafeString(),
                NumeroGuia=numeroGuia.GetSafeString(),
                LugarContrato=lugarContrato.GetSafeString(),
                CodigoTransportista=codigoTransportista.GetSafeString(),
                RFCEmbarcador=rfcEmbarcador.GetSafeString(),
                NumRegIdTribEmbarc=numRegIdTribEmbarc.GetSafeString(),
                ResidenciaFiscalEmbarc=residenciaFiscalEmbarc.GetSafeString(),
                NombreEmbarcador=nombreEmbarcador.GetSafeString()
            };
        }



        public void CartaPorteMercanciaTransporteFerroviario(string tipoDeServicio, string tipoDeTrafico,
            string nombreAseg, string numPolizaSeguro)
        {
            // Replaces any earlier rail node and drops its rights of way and cars, so those must
            // be added after this call.
            ComplementoCartaPorte.Mercancias.TransporteFerroviario=new CartaPorteMercanciasTransporteFerroviario()
            {
                TipoDeServicio=tipoDeServicio.GetSafeString(),
                TipoDeTrafico =tipoDeTrafico.GetSafeString(),
                NombreAseg =nombreAseg.GetSafeString(),
                NumPolizaSeguro=numPolizaSeguro.GetSafeString()
            };
        }

        public void CartaPorteMercanciaTransporteFerroviarioDerechoDePaso(string tipoDerechoDePaso, decimal kilometrajePagado)
        {
            // Rights of way are ignored until the rail node exists. Each call appends one entry.
            if (ComplementoCartaPorte.Mercancias.TransporteFerroviario == null) return;
            if (ComplementoCartaPorte.Mercancias.TransporteFerroviario.DerechosDePaso == null)
            {
                ComplementoCartaPorte.Mercancias.TransporteFerroviario.DerechosDePaso=new List<CartaPorteMercanciasTransporteFerroviarioDerechosDePaso>();
            }
            ComplementoCartaPorte.Mercancias.TransporteFerroviario.DerechosDePaso.Add(new CartaPorteMercanciasTransporteFerroviarioDerechosDePaso()
            {
                TipoDerechoDePaso = tipoDerechoDePaso.GetSafeString(),
                KilometrajePagado = kilometrajePagado.GetSafeDecimal(2, true)
            });
        }

        /// <summary>
        /// Agrega carro a carta porte y contenedor si viene lleno
        /// </summary>
        /// <param name="tipoCarro"></param>
        /// <param name="matriculaCarro"></param>
        /// <param name="guiaCarro"></param>
        /// <param name="toneladasNetasCarro"></param>
        /// <param name="contenedor_TipoContenedor"></param>
        /// <param name="contenedor_PesoContenedorVacio"></param>
        /// <param name="contenedor_PesoNetoMercancia"></param>
        public void CartaPorteMercanciaTransporteFerroviarioCarro(string tipoCarro, string matriculaCarro, string guiaCarro,
            decimal toneladasNetasCarro,
            string contenedor_TipoContenedor, decimal contenedor_PesoContenedorVacio,
            decimal contenedor_PesoNetoMercancia)
        {

            // Cars require the rail node; without it the call does nothing.
            if (ComplementoCartaPorte.Mercancias.TransporteFerroviario == null) return;
            if (ComplementoCartaPorte.Mercancias.TransporteFerroviario.Carro == null)
            {
                ComplementoCartaPorte.Mercancias.TransporteFerroviario.Carro=new List<CartaPorteMercanciasTransporteFerroviarioCarro>();
            }
            // Looks for a car whose three identifiers equal the raw arguments (ordinal equality),
            // so repeated calls for one car add containers to it instead of duplicating it. The
            // stored values went through GetSafeString, so a match depends on that helper
            // returning the same text.
            CartaPorteMercanciasTransporteFerroviarioCarro carro =
                ComplementoCartaPorte.Mercancias.TransporteFerroviario.Carro.FirstOrDefault(m =>
                    m.TipoCarro == tipoCarro && m.MatriculaCarro == matriculaCarro && m.GuiaCarro == guiaCarro);

            // For a new car, ToneladasNetasCarro comes from this call. On a match the argument is
            // ignored: two calls for the same car with 20 and 25 leave 20.
            if (carro == null)
            {
                carro = new CartaPorteMercanciasTransporteFerroviarioCarro()
                {
                    TipoCarro = tipoCarro.GetSafeString(),
                    MatriculaCarro = matriculaCarro.GetSafeString(),
                    GuiaCarro = guiaCarro.GetSafeString(),
                    ToneladasNetasCarro = toneladasNetasCarro.GetSafeDecimal(3, true)
                };
                ComplementoCartaPorte.Mercancias.TransporteFerroviario.Carro.Add(carro);
            }
            
            //Contenedor dentro del carro
            if (!string.IsNullOrEmpty(contenedor_TipoContenedor))
            {
                // This block runs only for a non-empty contenedor_TipoContenedor, so a call with
                // an empty type only registers the car. Each qualifying call appends a container,
                // even one identical to an earlier one.
                if (carro.Contenedor == null)
                {
                    carro.Contenedor=new List<CartaPorteMercanciasTransporteFerroviarioCarroContenedor>();
                }
                carro.Contenedor.Add(new CartaPorteMercanciasTransporteFerroviarioCarroContenedor()
                {
                    TipoContenedor = contenedor_TipoContenedor.GetSafeString(),
                    PesoContenedorVacio = contenedor_PesoContenedorVacio.GetSafeDecimal(3, true),
                    PesoNetoMercancia = contenedor_PesoNetoMercancia.GetSafeDecimal(3, true)
                });
            }

        }



        /// <summary>
        /// Agrega el registro de conductor / transportista y socios
        /// </summary>
        /// <param name="tipoFigura"></param>
        /// <param name="rfcFigura"></param>
        /// <param name="numLicencia"></param>
        /// <param name="nombreFigura"></param>
        /// <param name="numRegIdTribFigura"></param>
        /// <param name="residenciaFiscalFigura"></param>
        /// <param name="parteTransporte"></param>
        /// <param name="calle"></param>
        /// <param name="numeroExterior"></param>
        /// <param name="numeroInterior"></param>
        /// <param name="colonia"></param>
        /// <param name="localidad"></param>
        /// <param name="referencia"></param>
        /// <param name="municipio"></param>
        /// <param name="estado"></param>
        /// <param name="pais"></param>
        /// <param name="codigoPostal"></param>
        public void CartaPorteFiguraTransporte(string tipoFigura, string rfcFigura, string numLicencia, string nombreFigura, string numRegIdTribFigura, string residenciaFiscalFigura, string parteTransporte, string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            // Adds or extends a transport figure.
            if (ComplementoCartaPorte.FiguraTransporte == null)
            {
                ComplementoCartaPorte.FiguraTransporte = new List<CartaPorteTiposFigura>();
            }
            // Matches TipoFigura, RFCFigura and NumLicencia against the raw arguments, so one
            // figure can gather several partes transporte across calls. On a match, the name,
            // tax-id and residence arguments of this call are ignored.
            CartaPorteTiposFigura figura =
                ComplementoCartaPorte.FiguraTransporte.FirstOrDefault(m => m.TipoFigura == tipoFigura && m.RFCFigura == rfcFigura && m.NumLicencia == numLicencia);
            if (figura == null)
            {
                figura= new CartaPorteTiposFigura()
                {
                    TipoFigura = tipoFigura.GetSafeString(),
                    RFCFigura = rfcFigura.GetSafeString(),
                    NumLicencia = numLicencia.GetSafeString(),
                    NombreFigura = nombreFigura.GetSafeString(),
                    NumRegIdTribFigura = numRegIdTribFigura.GetSafeString(),
                    ResidenciaFiscalFigura = residenciaFiscalFigura.GetSafeString()
                };
                ComplementoCartaPorte.FiguraTransporte.Add(figura);
            }
            
            // A parte transporte is added only for a non-empty parteTransporte. Each qualifying
            // call appends one, even if it repeats an earlier one.
            if (!string.IsNullOrEmpty(parteTransporte))
            {
                if (figura.PartesTransporte == null)
                {
                    figura.PartesTransporte =
                        new List<CartaPorteTiposFiguraPartesTransporte>();
                }
                CartaPorteTiposFiguraPartesTransporte transporte = new CartaPorteTiposFiguraPartesTransporte()
                {
                    ParteTransporte = parteTransporte.GetSafeString()
                };
                // The address is attached only when calle is non-empty after GetSafeString. Unlike
                // location addresses, its fields are passed without numeric arguments.
                if (!string.IsNullOrEmpty(calle.GetSafeString()))
                {
                    transporte.Domicilio = new CartaPorteTiposFiguraPartesTransporteDomicilio()
                    {
                        Calle = calle.GetSafeString(),
                        NumeroExterior = numeroExterior.GetSafeString(),
                        NumeroInterior = numeroInterior.GetSafeString(),
                        Colonia = colonia.GetSafeString(),
                        Localidad = localidad.GetSafeString(),
                        Referencia = referencia.GetSafeString(),
                        Municipio = municipio.GetSafeString(),
                        Estado = estado.GetSafeString(),
                        Pais = pais.GetSafeString(),
                        CodigoPostal = codigoPostal.GetSafeString()
                    };
                }

                figura.PartesTransporte.Add(transporte);
            }
        }

        /// <summary>
        /// Final pass that derives totals and removes nodes that do not apply to the chosen modes;
        /// AgregarComplementoCartaPorteCerrar runs it. The steps build on each other in a fixed
        /// order. Running it twice is not the same as once: the second run finds no
        /// DetalleMercancia on maritime goods and sets the maritime weights to 0.
        /// </summary>
        public void CompletarCartaPorte()
        {
            // Clears the entry/exit fields for "No" in any case. CartaPorte already clears them
            // for anything other than an exact "Sí", so this step matters for values set through
            // the property.
            if (String.Equals(ComplementoCartaPorte.TranspInternac, "No", StringComparison.InvariantCultureIgnoreCase))
            {
                ComplementoCartaPorte.EntradaSalidaMerc = null;
                ComplementoCartaPorte.PaisOrigenDestino = null;
                ComplementoCartaPorte.ViaEntradaSalida = null;
            }

            if (ComplementoCartaPorte.Ubicaciones != null)
            {
                // Sums every non-Destino location, which also covers address locations whose
                // Destino distance was never zeroed. Example: 80, 40.5 and a Destino of 30 give
                // 120.5.
                ComplementoCartaPorte.TotalDistRec = ComplementoCartaPorte.Ubicaciones
                    .Where(u => !string.Equals(u.TipoUbicacion, "Destino"))
                    .Sum(s => s.DistanciaRecorrida);
                ComplementoCartaPorte.TotalDistRecSpecified = (ComplementoCartaPorte.TotalDistRec > 0);
            }

            if (ComplementoCartaPorte.Mercancias != null)
            {
                //elimina la distancia recorrida si no hay autotransporte y ferroviario
                if (ComplementoCartaPorte.Mercancias.Autotransporte == null &&
                    ComplementoCartaPorte.Mercancias.TransporteFerroviario==null)
                {
                    // Distance is kept only for road or rail. With maritime or air alone, this
                    // overrides the sum just computed. When Mercancias is null this block is
                    // skipped and the sum stays.
                    ComplementoCartaPorte.TotalDistRec = 0;
                    ComplementoCartaPorte.TotalDistRecSpecified = false;
                }

                // An empty trailer list becomes null so that no empty node is produced. A null
                // Remolques list is left as is.
                if (ComplementoCartaPorte.Mercancias.Autotransporte != null && 
                    ComplementoCartaPorte.Mercancias.Autotransporte.Remolques != null &&
                    ComplementoCartaPorte.Mercancias.Autotransporte.Remolques.Count==0)
                {
                    ComplementoCartaPorte.Mercancias.Autotransporte.Remolques = null;
                }

                //calcula el peso bruto
                if (ComplementoCartaPorte.Mercancias.Mercancia != null)
                {
                    if (ComplementoCartaPorte.Mercancias?.Autotransporte != null ||
                        ComplementoCartaPorte.Mercancias?.TransporteAereo != null ||
                        ComplementoCartaPorte.Mercancias?.TransporteFerroviario != null)
                    {
                        // For road, air or rail, the gross total is the plain sum of PesoEnKg, for
                        // example 10.5 + 4.25 = 14.75.
                        ComplementoCartaPorte.Mercancias.PesoBrutoTotal =
                            ComplementoCartaPorte.Mercancias.Mercancia.Sum(m => m.PesoEnKg);
                    }

                    //marítimo no suma cantidad sino detalle mercancía
                    if (ComplementoCartaPorte.Mercancias?.TransporteMaritimo != null)
                    {
                        // With a maritime node, both totals come from each good's DetalleMercancia
                        // instead, and goods without details add 0. When several modes coexist,
                        // this overrides the gross total above. It must run before the loop below,
                        // which deletes DetalleMercancia for maritime transport.
                        decimal pesoBruto = 0, pesoNeto = 0;
                        foreach (var merc in ComplementoCartaPorte.Mercancias.Mercancia)
                        {
                            if (merc.DetalleMercancia != null)
                            {
                                pesoBruto += merc.DetalleMercancia.PesoBruto;
                                pesoNeto += merc.DetalleMercancia.PesoNeto;
                            }
                        }

                        ComplementoCartaPorte.Mercancias.PesoBrutoTotal = pesoBruto;
                        ComplementoCartaPorte.Mercancias.PesoNetoTotal = pesoNeto;
                        ComplementoCartaPorte.Mercancias.PesoNetoTotalSpecified = pesoNeto > 0;

                    }

                    if (ComplementoCartaPorte.Mercancias?.TransporteFerroviario != null)
                    {
                        decimal pesoNeto = 0;
                        if (ComplementoCartaPorte.Mercancias.TransporteFerroviario.Carro != null)
                        {
                            // With a rail car list, the net total becomes the cars' tonnage times
                            // 1000, overriding a maritime net total. Example: cars of 1.5 and 2.25
                            // give 3750. With no car list, the earlier net total stays.
                            pesoNeto = ComplementoCartaPorte.Mercancias.TransporteFerroviario.Carro.Sum(m =>
                                (m.ToneladasNetasCarro * 1000));
                            ComplementoCartaPorte.Mercancias.PesoNetoTotal = pesoNeto;
                            ComplementoCartaPorte.Mercancias.PesoNetoTotalSpecified = pesoNeto > 0;
                        }
                    }

                    //calcula el número total de mercancías
                    ComplementoCartaPorte.Mercancias.NumTotalMercancias = ComplementoCartaPorte.Mercancias.Mercancia.Count();
                    //elimina las fracciones arancelaris si no es internacional
                    //ciertos nodos se eliminan porque dependen de la existencia de otros
                    foreach (var mercancia in ComplementoCartaPorte.Mercancias.Mercancia)
                    {
                        // For national transport ("No", any case), tariff fractions and pedimentos
                        // are removed from the good.
                        if (string.Equals(ComplementoCartaPorte.TranspInternac, "No", StringComparison.InvariantCultureIgnoreCase))
                        {
                            mercancia.FraccionArancelaria = null;
                            mercancia.Pedimentos = null;
                        }

                        // For international transport, pedimentos stay only when EntradaSalidaMerc
                        // is "Salida", so "Entrada" drops them. A TranspInternac that is neither
                        // "No" nor "Sí" skips both rules and keeps everything.
                        if (string.Equals(ComplementoCartaPorte.TranspInternac, "Sí", StringComparison.InvariantCultureIgnoreCase) && !string.Equals(ComplementoCartaPorte.EntradaSalidaMerc, "Salida", StringComparison.InvariantCultureIgnoreCase))
                        {
                            //pedimentos solo si internacional y es salida
                            mercancia.Pedimentos = null;
                        }

                        //elimina cve de transporte cuando hay una sola forma de transporte
                        int numSolicitudes = 0;
                        // Counts the modes present (road, maritime, air, rail). It is recounted
                        // for every good, although the result is the same each time.
                        if (ComplementoCartaPorte.Mercancias?.Autotransporte != null)
                        {
                            numSolicitudes += 1;
                        }
                        if (ComplementoCartaPorte.Mercancias?.TransporteMaritimo != null)
                        {
                            numSolicitudes += 1;
                        }
                        if (ComplementoCartaPorte.Mercancias?.TransporteAereo != null)
                        {
                            numSolicitudes += 1;
                        }
                        if (ComplementoCartaPorte.Mercancias?.TransporteFerroviario != null)
                        {
                            numSolicitudes += 1;
                        }

                        // With zero or one mode, each CantidadTransporta entry loses its
                        // CvesTransporte. Road alone gives a count of 1 and clears them; road plus
                        // rail gives 2 and keeps them.
                        if (numSolicitudes < 2 && mercancia.CantidadTransporta != null)
                        {
                            foreach (var transporta in mercancia.CantidadTransporta)
                            {
                                transporta.CvesTransporte = null;
                            }
                        }

                        if (ComplementoCartaPorte.Mercancias?.TransporteMaritimo != null)
                        {
                            // Maritime transport removes each good's details, after the weight
                            // sums above have already read them.
                            mercancia.DetalleMercancia = null;
                        }

                        //aseguramiento de mercancía sólo se usa si hay material peligroso
                        if (!ComplementoCartaPorte.Mercancias.Mercancia.Any(m => string.Equals(m.MaterialPeligroso, "Sí",
                            StringComparison.InvariantCultureIgnoreCase)))
                        {
                            //aseguramiento de mercancía
                            if (ComplementoCartaPorte.Mercancias?.Autotransporte != null && ComplementoCartaPorte.Mercancias.Autotransporte.Seguros != null)
                            {
                                // Runs when no good in the whole list is marked "Sí" (any case) as
                                // hazardous. The check covers all goods, so it gives the same
                                // answer on every pass of this loop.
                                ComplementoCartaPorte.Mercancias.Autotransporte.Seguros.AseguraMedAmbiente = null;
                                ComplementoCartaPorte.Mercancias.Autotransporte.Seguros.PolizaMedAmbiente = null;
                            }
                        }
                    }
                }
            }

            // Per-location cleanup. It runs even when Mercancias is null, because each rule reads
            // Mercancias through ?.
            if (ComplementoCartaPorte.Ubicaciones != null)
            {
                foreach (var ubicacion in ComplementoCartaPorte.Ubicaciones)
                {
                    // A "MEX" residence (any case) is removed. Any other non-empty residence
                    // forces RFCRemitenteDestinatario to the fixed value below, overwriting what
                    // was passed in. An empty residence leaves both fields unchanged.
                    if (!string.IsNullOrEmpty(ubicacion.ResidenciaFiscal))
                    {
                        if (string.Equals(ubicacion.ResidenciaFiscal, "MEX", StringComparison.InvariantCultureIgnoreCase))
                        {
                            ubicacion.ResidenciaFiscal = null;
                        }
                        else
                        {
                            ubicacion.RFCRemitenteDestinatario = "XEXX010101000";
                        }
                    }

                    // With road transport, station numbers are dropped from every location.
                    if (ComplementoCartaPorte.Mercancias?.Autotransporte != null)
                    {
                        ubicacion.NumEstacion = null;
                    }

                    // NavegacionTrafico is kept only when a maritime node exists.
                    if (ComplementoCartaPorte.Mercancias?.TransporteMaritimo == null)
                    {
                        ubicacion.NavegacionTrafico = null;
                    }

                    // For rail, a location whose TipoEstacion equals this exact text loses its
                    // address. Any other spelling keeps it.
                    if (ComplementoCartaPorte.Mercancias?.TransporteFerroviario != null &&
                        string.Equals(ubicacion.TipoEstacion,
                            "008 Terminal de carga de ferrocarril"))
                    {
                        ubicacion.Domicilio = null;
                    }
                }
            }

            if (ComplementoCartaPorte.FiguraTransporte != null)
            {
                foreach (var figura in ComplementoCartaPorte.FiguraTransporte)
                {
                    // Only a figure whose TipoFigura is exactly "01" keeps its licence number.
                    // Figures are matched by NumLicencia when added, so after this clears it, a
                    // later CartaPorteFiguraTransporte call no longer finds the same figure.
                    if (!string.Equals(figura.TipoFigura, "01"))
                    {
                        figura.NumLicencia = null;
                    }

                    // A figure without NumRegIdTribFigura also loses its fiscal residence.
                    if (string.IsNullOrEmpty(figura.NumRegIdTribFigura))
                    {
                        figura.ResidenciaFiscalFigura = null;
                    }
                }
            }
        }

        /// <summary>
        /// Completes the complement, adjusts the host comprobante and attaches the serialized
        /// result. Run it after all add methods, because the complement is serialized at this
        /// point.
        /// </summary>
        public void AgregarComplementoCartaPorteCerrar(FenlaTix.CfdV40.Comprobante cfd)
        {
            CompletarCartaPorte();
            // A comprobante whose currency is exactly "XXX" gets its exchange rate zeroed and
            // flagged absent before the complement is attached.
            if (string.Equals(cfd.Moneda, "XXX"))
            {
                cfd.TipoCambio = 0;
                cfd.TipoCambioSpecified = false;
            }
            // Passes the serialized complement together with the cartaporte20 prefix and the
            // namespace and schema-location strings that identify its schema.
            cfd.IntegrarComplemento(ComplementoCartaPorte.Serialize(), "cartaporte20", "http://www.sat.gob.mx/CartaPorte20", "http://www.sat.gob.mx/sitio_internet/cfd/CartaPorte/CartaPorte20.xsd");
        }

    }
}
