/*
 * Builds a CartaPorte complement object, normalizes it and attaches it as serialized XML to a
 * Cfdv33 Comprobante. A caller creates the facade and fills it through the setter methods: general
 * data, locations, goods totals, individual goods, one or more transport modes and transport
 * figures. The caller then calls AgregarComplementoCartaPorteCerrar. Individual goods are kept in
 * a private dictionary keyed by a generated id; each new good rebuilds the Mercancias list and its
 * weight totals from that dictionary, and the id is how pedimentos, guides, quantities and details
 * are attached later. Child items such as trailers, containers, rights of way and rail cars attach
 * only after their parent transport node exists, and CompletarCartaPorte clears or recomputes
 * fields according to which transport modes and flags are present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using QuasaRo.Cfdv33;

namespace QuasaRo.Complementos.Comprobante.CartaPorte.V2
{
    public class FachadaCartaPorte20
    {
        #region Propiedades

        /// <summary>
        /// The complement being built; every method reads and writes it through
        /// ComplementoCartaPorte, which wraps this field.
        /// </summary>
        private CartaPorte _complementoCartaPorte = null;
        /// <summary>
        /// Maps a generated id to each good. It is the source from which CartaPorteMercanciaAgregar
        /// rebuilds Mercancias.Mercancia, and the lookup table for the id-based methods. Nothing
        /// here removes entries, so it only grows.
        /// </summary>
        private Dictionary<string, CartaPorteMercanciasMercancia> _mercCollection = null;

        #endregion

        #region Constructores

        /// <summary>
        /// Wraps an existing complement. The chained parameterless constructor first creates the
        /// dictionary, then its default CartaPorte is replaced by the argument, so the argument's
        /// Ubicaciones and Mercancias are used as they come, possibly null.
        /// </summary>
        public FachadaCartaPorte20(CartaPorte complementoCartaPorte) : this()
        {
            ComplementoCartaPorte = complementoCartaPorte;
            // Each existing good is registered under a fresh id because CartaPorteMercanciaAgregar
            // replaces the Mercancia list with the dictionary's contents; without this, adding a
            // good later would drop the loaded ones. These ids are not returned, so the id-based
            // methods cannot reach these goods.
            if (ComplementoCartaPorte.Mercancias?.Mercancia != null)
                foreach (var mercancia in ComplementoCartaPorte.Mercancias.Mercancia)
                    _mercCollection.Add(Guid.NewGuid().ToString("N"), mercancia);
        }
        /// <summary>
        /// Starts from an empty complement with an empty location list and an empty goods node, so
        /// the add methods, and the transport-mode methods that dereference Mercancias directly,
        /// have objects to work on.
        /// </summary>
        public FachadaCartaPorte20()
        {
            ComplementoCartaPorte = new CartaPorte();
            ComplementoCartaPorte.Ubicaciones = new List<CartaPorteUbicacion>();
            ComplementoCartaPorte.Mercancias = new CartaPorteMercancias();
            _mercCollection = new Dictionary<string, CartaPorteMercanciasMercancia>();
        }

        #endregion

        #region Metodos
        /// <summary>
        /// Replacing the complement through this setter leaves _mercCollection untouched, so later
        /// goods operations still use the goods registered for the earlier object.
        /// </summary>
        public CartaPorte ComplementoCartaPorte 
        {
            get { return _complementoCartaPorte; } 
            set { _complementoCartaPorte = value; } 
        }

        /// <summary>
        /// Sets the general attributes. The TotalDistRec given here lasts only until
        /// CartaPorteUbicacionAgregar or CompletarCartaPorte recalculates it from the locations.
        /// </summary>
        public void CartaPorte(string transpInternac, string entradaSalidaMerc,
            string paisOrigenDestino, string viaEntradaSalida, decimal totalDistRec)
        {
            //requeridos
            ComplementoCartaPorte.TranspInternac = CGlobal.GetSafeString(transpInternac);
            // Exact, case-sensitive match on "Sí". Any other value, including "Si" without the
            // accent or null, clears the three crossing fields below, while CompletarCartaPorte
            // clears them again only for "No".
            if (string.Equals(ComplementoCartaPorte.TranspInternac, "Sí"))
            {
                ComplementoCartaPorte.EntradaSalidaMerc = CGlobal.GetSafeString(entradaSalidaMerc);
                ComplementoCartaPorte.PaisOrigenDestino = CGlobal.GetSafeString(paisOrigenDestino);
                ComplementoCartaPorte.ViaEntradaSalida = CGlobal.GetSafeString(viaEntradaSalida);
            }
            else
            {
                ComplementoCartaPorte.EntradaSalidaMerc = null;
                ComplementoCartaPorte.PaisOrigenDestino = null;
                ComplementoCartaPorte.ViaEntradaSalida = null;
            }
            ComplementoCartaPorte.TotalDistRec = totalDistRec;
            // The flag is true only for a positive distance, so 0 marks the total as absent.
            ComplementoCartaPorte.TotalDistRecSpecified = ComplementoCartaPorte.TotalDistRec > 0;
        }

        /// <summary>
        /// Adds a location and recomputes the trip total from all locations in the list.
        /// </summary>
        public void CartaPorteUbicacionAgregar(string tipoUbicacion, string idUbicacion, string rfcRemitenteDestinatario,
            string nombreRemitenteDestinatario, string numRegIdTrib, string residenciaFiscal,
            string numEstacion, string nombreEstacion, string navegacionTrafico,
            DateTime fechaHoraSalidaLlegada, string tipoEstacion, decimal distanciaRecorrida)
        {
            var ubicacion = new CartaPorteUbicacion();
            //requeridos
            ubicacion.TipoUbicacion = CGlobal.GetSafeString(tipoUbicacion);
            ubicacion.IDUbicacion = CGlobal.GetSafeString(idUbicacion);
            ubicacion.RFCRemitenteDestinatario = CGlobal.GetSafeString(rfcRemitenteDestinatario);
                                                    
            ubicacion.NombreRemitenteDestinatario = CGlobal.GetSafeString(nombreRemitenteDestinatario, 254);
            ubicacion.NumRegIdTrib = CGlobal.GetSafeString(numRegIdTrib, 40);
            ubicacion.ResidenciaFiscal = CGlobal.GetSafeString(residenciaFiscal);
            // Case-sensitive test. For "USA" the station number is stored and the residence stays.
            // For "MEX" the residence is cleared and NumEstacion stays unset, since it is assigned
            // only in the other branch.
            if (!string.Equals(ubicacion.ResidenciaFiscal, "MEX"))
                ubicacion.NumEstacion = CGlobal.GetSafeString(numEstacion);
            else
                ubicacion.ResidenciaFiscal = null;
            ubicacion.NombreEstacion = CGlobal.GetSafeString(nombreEstacion, 50);
            ubicacion.NavegacionTrafico = CGlobal.GetSafeString(navegacionTrafico);
            ubicacion.FechaHoraSalidaLlegada = fechaHoraSalidaLlegada;
            ubicacion.TipoEstacion = CGlobal.GetSafeString(tipoEstacion);
            ubicacion.DistanciaRecorrida = CGlobal.GetSafeDecimal(distanciaRecorrida, 2, false);
            // The flag is based on the raw argument, not on the value returned by GetSafeDecimal.
            ubicacion.DistanciaRecorridaSpecified = distanciaRecorrida > 0;
            // A destination never contributes distance here: its value is forced to 0 and marked
            // absent, which limits the sum below to the other locations.
            if (string.Equals(ubicacion.TipoUbicacion, "Destino"))
            {
                ubicacion.DistanciaRecorrida = 0;
                ubicacion.DistanciaRecorridaSpecified = false;
            }
            
            // Needed when the complement came through the wrapping constructor without a location
            // list.
            if(ComplementoCartaPorte.Ubicaciones == null)
                ComplementoCartaPorte.Ubicaciones = new List<CartaPorteUbicacion>();
            ComplementoCartaPorte.Ubicaciones.Add(ubicacion);
            // Sum of every location's distance. Example: origin 120.5, intermediate 30 and a
            // destination entered as 80 but zeroed above give 150.5. TotalDistRecSpecified is not
            // updated here; CompletarCartaPorte sets it.
            ComplementoCartaPorte.TotalDistRec = ComplementoCartaPorte.Ubicaciones.Sum(u => u.DistanciaRecorrida);
        }

        /// <summary>
        /// Same as CartaPorteUbicacionAgregar plus an address, but with fewer rules: no "MEX" or
        /// destination handling, the distance is stored as given, and TotalDistRec is not touched.
        /// CompletarCartaPorte later clears a "MEX" residence and sums distances without
        /// destinations, covering locations from both methods.
        /// </summary>
        public void CartaPorteUbicacionConDomicilioAgregar(string tipoUbicacion, string idUbicacion, string rfcRemitenteDestinatario,
            string nombreRemitenteDestinatario, string numRegIdTrib, string residenciaFiscal,
            string numEstacion, string nombreEstacion, string navegacionTrafico,
            DateTime fechaHoraSalidaLlegada, string tipoEstacion, decimal distanciaRecorrida,
            string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia,
            string municipio, string estado, string pais, string codigoPostal)
        {
            var ubicacion = new CartaPorteUbicacion();
            //requeridos
            ubicacion.TipoUbicacion = CGlobal.GetSafeString(tipoUbicacion);
            ubicacion.IDUbicacion = CGlobal.GetSafeString(idUbicacion);
            ubicacion.RFCRemitenteDestinatario = CGlobal.GetSafeString(rfcRemitenteDestinatario);
                                                    
            ubicacion.NombreRemitenteDestinatario = CGlobal.GetSafeString(nombreRemitenteDestinatario, 254);
            ubicacion.NumRegIdTrib = CGlobal.GetSafeString(numRegIdTrib, 40);
            ubicacion.ResidenciaFiscal = CGlobal.GetSafeString(residenciaFiscal);
            ubicacion.NumEstacion = CGlobal.GetSafeString(numEstacion);
            ubicacion.NombreEstacion = CGlobal.GetSafeString(nombreEstacion, 50);
            ubicacion.NavegacionTrafico = CGlobal.GetSafeString(navegacionTrafico);
            ubicacion.FechaHoraSalidaLlegada = fechaHoraSalidaLlegada;
            ubicacion.TipoEstacion = CGlobal.GetSafeString(tipoEstacion);
            ubicacion.DistanciaRecorrida = distanciaRecorrida;
            ubicacion.DistanciaRecorridaSpecified = distanciaRecorrida > 0;

            // The address node is always created, even when every address argument is empty.
            ubicacion.Domicilio = new CartaPorteUbicacionDomicilio();
            ubicacion.Domicilio.Calle = CGlobal.GetSafeString(calle, 100);
            ubicacion.Domicilio.NumeroExterior = CGlobal.GetSafeString(numeroExterior);
            ubicacion.Domicilio.NumeroInterior = CGlobal.GetSafeString(numeroInterior);
            ubicacion.Domicilio.Colonia = CGlobal.GetSafeString(colonia, 120);
            ubicacion.Domicilio.Localidad = CGlobal.GetSafeString(localidad, 120);
            ubicacion.Domicilio.Referencia = CGlobal.GetSafeString(referencia);
            ubicacion.Domicilio.Municipio = CGlobal.GetSafeString(municipio, 120);
            ubicacion.Domicilio.Estado = CGlobal.GetSafeString(estado, 30);
            ubicacion.Domicilio.Pais = CGlobal.GetSafeString(pais);
            ubicacion.Domicilio.CodigoPostal = CGlobal.GetSafeString(codigoPostal, 12);

            // Unlike the other location method, the list is extended without recomputing
            // TotalDistRec.
            if (ComplementoCartaPorte.Ubicaciones == null)
                ComplementoCartaPorte.Ubicaciones = new List<CartaPorteUbicacion>();
            ComplementoCartaPorte.Ubicaciones.Add(ubicacion);
        }

        /// <summary>
        /// Sets the goods totals and unit. A later CartaPorteMercanciaAgregar overwrites both
        /// weights, their flags and the count from the registered goods, so only UnidadPeso and
        /// CargoPorTasacion survive it. Call this after adding goods to keep the weights given
        /// here, although CompletarCartaPorte may still recompute them.
        /// </summary>
        public void CartaPorteMercancia(decimal pesoBrutoTotal, string unidadPeso,
            decimal pesoNetoTotal, int numTotalMercancias, decimal cargoPorTasacion)
        {
            // Recreated when the wrapping constructor supplied a complement without a goods node.
            if (ComplementoCartaPorte.Mercancias == null)
                ComplementoCartaPorte.Mercancias = new CartaPorteMercancias();

            //requeridos
            ComplementoCartaPorte.Mercancias.PesoBrutoTotal = CGlobal.GetSafeDecimal(pesoBrutoTotal, 3);
            // Flags use the raw arguments, so a zero or negative weight or charge is marked
            // absent.
            ComplementoCartaPorte.Mercancias.PesoBrutoTotalSpecified = pesoBrutoTotal > 0;
            ComplementoCartaPorte.Mercancias.UnidadPeso = CGlobal.GetSafeString(unidadPeso);
            ComplementoCartaPorte.Mercancias.PesoNetoTotal = CGlobal.GetSafeDecimal(pesoNetoTotal, 3);
            ComplementoCartaPorte.Mercancias.PesoNetoTotalSpecified = pesoNetoTotal > 0;
            ComplementoCartaPorte.Mercancias.NumTotalMercancias = numTotalMercancias;
            ComplementoCartaPorte.Mercancias.CargoPorTasacion = CGlobal.GetSafeDecimal(cargoPorTasacion, 6);
            ComplementoCartaPorte.Mercancias.CargoPorTasacionSpecified = cargoPorTasacion > 0;
        }

        /// <summary>
        /// Adds one good, registers it under a new id and returns that id, which the pedimento,
        /// guide, quantity and detail methods need. Every call also refreshes the goods list and
        /// its totals.
        /// </summary>
        public string CartaPorteMercanciaAgregar(string bienesTransp, string claveSTCC, string descripcion, 
            decimal cantidad, string claveUnidad, string unidad, string dimensiones, string materialPeligroso,
            string cveMaterialPeligroso, string embalaje, string descripEmbalaje, decimal pesoEnKg,
            decimal valorMercancia, string moneda, string fraccionArancelaria, string uuidComercioExt)
        {
            var mercancia = new CartaPorteMercanciasMercancia();
            //requeridos
            mercancia.BienesTransp = CGlobal.GetSafeString(bienesTransp);
            mercancia.ClaveSTCC = CGlobal.GetSafeString(claveSTCC);
            mercancia.Descripcion = CGlobal.GetSafeString(descripcion, 1000);
            mercancia.Cantidad = CGlobal.GetSafeDecimal(cantidad, 6);
            mercancia.ClaveUnidad = CGlobal.GetSafeString(claveUnidad);
            mercancia.Unidad = CGlobal.GetSafeString(unidad, 20);
            mercancia.Dimensiones = CGlobal.GetSafeString(dimensiones);

            mercancia.MaterialPeligroso = CGlobal.GetSafeString(materialPeligroso);
            // Exact match on "Sí". For any other value, a hazardous-material key passed in is
            // discarded.
            if (string.Equals(mercancia.MaterialPeligroso, "Sí"))
            {
                mercancia.CveMaterialPeligroso = CGlobal.GetSafeString(cveMaterialPeligroso);
            }
            else
            {
                mercancia.CveMaterialPeligroso = null;
            }
            mercancia.Embalaje = CGlobal.GetSafeString(embalaje);
            mercancia.DescripEmbalaje = CGlobal.GetSafeString(descripEmbalaje, 100);
            mercancia.PesoEnKg = CGlobal.GetSafeDecimal(pesoEnKg, 3);
            mercancia.ValorMercancia = CGlobal.GetSafeDecimal(valorMercancia, 6);
            mercancia.ValorMercanciaSpecified = valorMercancia > 0;
            mercancia.Moneda = CGlobal.GetSafeString(moneda);
            mercancia.FraccionArancelaria = CGlobal.GetSafeString(fraccionArancelaria);
            // "N/A" is treated as no tariff fraction.
            if (string.Equals(mercancia.FraccionArancelaria, "N/A"))
            {
                mercancia.FraccionArancelaria = null;
            }
            mercancia.UUIDComercioExt = CGlobal.GetSafeString(uuidComercioExt);
            
            // Format "N" gives 32 hexadecimal digits without hyphens.
            string idMercancia = Guid.NewGuid().ToString("N");
            _mercCollection.Add(idMercancia, mercancia);
            
            // Checked after the good is registered, so the dictionary already holds it when the
            // list is rebuilt.
            if (ComplementoCartaPorte.Mercancias == null)
                ComplementoCartaPorte.Mercancias = new CartaPorteMercancias();

            // Replaces the list with a new one holding every registered good, including the one
            // just added.
            ComplementoCartaPorte.Mercancias.Mercancia = _mercCollection.Select(a => a.Value).ToList();
            // The gross total is the sum of PesoEnKg over all goods. Example: goods of 10.5 and
            // 4.25 kg give 14.75.
            ComplementoCartaPorte.Mercancias.PesoBrutoTotal = CGlobal.GetSafeDecimal(ComplementoCartaPorte.Mercancias.Mercancia.Sum(m => m.PesoEnKg), 3);
            // The net total counts only goods that already have CantidadTransporta entries. The
            // good just added has none yet, so it stays out until a later call recomputes. With
            // the example above and only the first good having a quantity, the net total is 10.5.
            ComplementoCartaPorte.Mercancias.PesoNetoTotal = CGlobal.GetSafeDecimal(ComplementoCartaPorte.Mercancias.Mercancia.Where(m => m.CantidadTransporta != null).Sum(m => m.PesoEnKg), 3);
            ComplementoCartaPorte.Mercancias.PesoBrutoTotalSpecified = ComplementoCartaPorte.Mercancias.PesoBrutoTotal > 0;
            ComplementoCartaPorte.Mercancias.PesoNetoTotalSpecified = ComplementoCartaPorte.Mercancias.PesoNetoTotal > 0;
            // Equals the number of registered goods, including any loaded by the wrapping
            // constructor.
            ComplementoCartaPorte.Mercancias.NumTotalMercancias = ComplementoCartaPorte.Mercancias.Mercancia.Count();
            // CargoPorTasacion itself is not changed; only its flag is re-derived from the value
            // currently stored.
            ComplementoCartaPorte.Mercancias.CargoPorTasacionSpecified = ComplementoCartaPorte.Mercancias.CargoPorTasacion > 0;

            return idMercancia;
        }

        public void CartaPorteMercanciaPedimentoAgregar(string id, string pedimento)
        {
            // FirstOrDefault over the pairs yields a default pair whose Value is null when no key
            // matches, so an unknown id makes the method return without doing anything. Keys
            // compare ordinally and case-sensitively.
            var mercancia = _mercCollection.FirstOrDefault(a=> string.Equals(a.Key, id)).Value;
            if (mercancia == null)
                return;

            // Pedimentos accumulate: each call appends one, and the value is stored as passed,
            // without GetSafeString.
            if (mercancia.Pedimentos == null)
                mercancia.Pedimentos = new List<CartaPorteMercanciasMercanciaPedimentos>();
            mercancia.Pedimentos.Add(new CartaPorteMercanciasMercanciaPedimentos
            {
                Pedimento = pedimento
            });
        }

        /// <summary>
        /// Appends a guide to the good with the given id, with the same silent return on an unknown
        /// id.
        /// </summary>
        public void CartaPorteMercanciaGuiasIdentificacion(string id, string numeroGuiaIdentificacion, 
            string descripGuiaIdentificacion, decimal pesoGuiaIdentificacion)
        {
            var mercancia = _mercCollection.FirstOrDefault(a => string.Equals(a.Key, id)).Value;
            if (mercancia == null)
                return;

            // Guides accumulate, so repeated calls with the same guide number add another entry
            // rather than replacing the first.
            if (mercancia.GuiasIdentificacion == null)
                mercancia.GuiasIdentificacion = new List<CartaPorteMercanciasMercanciaGuiasIdentificacion>();
            mercancia.GuiasIdentificacion.Add(new CartaPorteMercanciasMercanciaGuiasIdentificacion
            {
                //requeridos
                NumeroGuiaIdentificacion = CGlobal.GetSafeString(numeroGuiaIdentificacion, 30),
                DescripGuiaIdentificacion = CGlobal.GetSafeString(descripGuiaIdentificacion, 1000),
                PesoGuiaIdentificacion = CGlobal.GetSafeDecimal(pesoGuiaIdentificacion, 3)
            });
        }

        /// <summary>
        /// Appends a quantity movement. Adding one also makes the good count toward the net total
        /// the next time CartaPorteMercanciaAgregar runs.
        /// </summary>
        public void CartaPorteMercanciaCantidadTransporta(string id, decimal cantidad, string idOrigen, 
            string idDestino, string cvesTransporte)
        {
            var mercancia = _mercCollection.FirstOrDefault(a => string.Equals(a.Key, id)).Value;
            if (mercancia == null)
                return;

            if (mercancia.CantidadTransporta == null)
                mercancia.CantidadTransporta = new List<CartaPorteMercanciasMercanciaCantidadTransporta>();
            mercancia.CantidadTransporta.Add(new CartaPorteMercanciasMercanciaCantidadTransporta
            {
                //requeridos
                Cantidad= CGlobal.GetSafeDecimal(cantidad, 6),
                IDOrigen = CGlobal.GetSafeString(idOrigen),
                IDDestino = CGlobal.GetSafeString(idDestino),
                CvesTransporte = CGlobal.GetSafeString(cvesTransporte)
            });
        }

        /// <summary>
        /// Sets the detail node, replacing any earlier one instead of appending.
        /// </summary>
        public void CartaPorteMercanciaDetalleMercancia(string id, string unidadPesoMerc, decimal pesoBruto, 
            decimal pesoNeto, decimal pesoTara, int numPiezas)
        {
            var mercancia = _mercCollection.FirstOrDefault(a => string.Equals(a.Key, id)).Value;
            if (mercancia == null)
                return;

            // Under maritime transport, CompletarCartaPorte sums these weights into the totals and
            // then removes the node.
            mercancia.DetalleMercancia = new CartaPorteMercanciasMercanciaDetalleMercancia
            {
                //requeridos
                UnidadPesoMerc= CGlobal.GetSafeString(unidadPesoMerc),
                PesoBruto = CGlobal.GetSafeDecimal(pesoBruto, 3),
                PesoNeto = CGlobal.GetSafeDecimal(pesoNeto, 3),
                PesoTara = CGlobal.GetSafeDecimal(pesoTara, 3),
                NumPiezas = numPiezas,
                NumPiezasSpecified = numPiezas > 0
            };
        }

        /// <summary>
        /// Creates the road transport node and replaces any earlier one together with its trailers,
        /// so trailers must be added after this call. Mercancias must already exist, because unlike
        /// the goods methods this one does not create it.
        /// </summary>
        public void CartaPorteMercanciaAutoTransporte(string permSCT, string numPermisoSCT,
            string identificacionVehicular_ConfigVehicular, string identificacionVehicular_PlacaVM, int identificacionVehicular_AnioModeloVM,
            string seguro_AseguraRespCivil, string seguro_PolizaRespCivil,
            string seguro_AseguraMedAmbiente, string seguro_PolizaMedAmbiente,
            string seguro_AseguraCarga, string seguro_PolizaCarga, decimal seguro_PrimaSeguro)
        {
            ComplementoCartaPorte.Mercancias.Autotransporte = new CartaPorteMercanciasAutotransporte();
            
            //Datos del autotransporte
            //requeridos
            ComplementoCartaPorte.Mercancias.Autotransporte.PermSCT = CGlobal.GetSafeString(permSCT);
            ComplementoCartaPorte.Mercancias.Autotransporte.NumPermisoSCT = CGlobal.GetSafeString(numPermisoSCT, 50);

            //Identificacion vehicular clsAutotransporteIdentVehic
            //requeridos
            ComplementoCartaPorte.Mercancias.Autotransporte.IdentificacionVehicular = new CartaPorteMercanciasAutotransporteIdentificacionVehicular()
            {
                ConfigVehicular = CGlobal.GetSafeString(identificacionVehicular_ConfigVehicular),                                                        
                PlacaVM = CGlobal.GetSafeString(identificacionVehicular_PlacaVM),
                AnioModeloVM = identificacionVehicular_AnioModeloVM
            };

            //Seguros de la carta porte clsAutotransporteSeguros
            //requeridos
            ComplementoCartaPorte.Mercancias.Autotransporte.Seguros = new CartaPorteMercanciasAutotransporteSeguros()
            {
                AseguraRespCivil = CGlobal.GetSafeString(seguro_AseguraRespCivil, 50),
                PolizaRespCivil = CGlobal.GetSafeString(seguro_PolizaRespCivil, 30),
                AseguraMedAmbiente = CGlobal.GetSafeString(seguro_AseguraMedAmbiente, 50),
                PolizaMedAmbiente = CGlobal.GetSafeString(seguro_PolizaMedAmbiente, 30),
                AseguraCarga = CGlobal.GetSafeString(seguro_AseguraCarga, 50),
                PolizaCarga = CGlobal.GetSafeString(seguro_PolizaCarga, 30),
                PrimaSeguro = CGlobal.GetSafeDecimal(seguro_PrimaSeguro, 6),
                PrimaSeguroSpecified = seguro_PrimaSeguro > 0
            };
        }

        /// <summary>
        /// Returns silently when no road transport node exists, so trailers added before
        /// CartaPorteMercanciaAutoTransporte are lost.
        /// </summary>
        public void CartaPorteMercanciaAutoTransporteRemolques(string subTipoRem, string placa)
        {
            if (ComplementoCartaPorte.Mercancias.Autotransporte == null)
                return;

            if (ComplementoCartaPorte.Mercancias.Autotransporte.Remolques == null)
                ComplementoCartaPorte.Mercancias.Autotransporte.Remolques = new List<CartaPorteMercanciasAutotransporteRemolque>();

            ComplementoCartaPorte.Mercancias.Autotransporte.Remolques.Add(new CartaPorteMercanciasAutotransporteRemolque()
            {
                SubTipoRem = CGlobal.GetSafeString(subTipoRem),
                Placa = CGlobal.GetSafeString(placa)
            });
        } 

        /// <summary>
        /// Replaces any earlier maritime node, including its containers. Once this node exists,
        /// CompletarCartaPorte takes weights from the goods details, then removes those details,
        /// and locations keep NavegacionTrafico.
        /// </summary>
        public void CartaPorteMercanciaTransporteMaritimo(string permSCT, string numPermisoSCT,
            string nombreAseg, string numPolizaSeguro, string tipoEmbarcacion, string matricula,
            string numeroOMI, int anioEmbarcacion, string nombreEmbarc, string nacionalidadEmbarc,
            decimal unidadesDeArqBruto, string tipoCarga, string numCertITC, decimal eslora, decimal manga,
            decimal calado, string lineaNaviera, string nombreAgenteNaviero,
            string numAutorizacionNaviero, string numViaje, string numConocEmbarc)
        {
            //requeridos
            ComplementoCartaPorte.Mercancias.TransporteMaritimo = new CartaPorteMercanciasTransporteMaritimo()
            {
                PermSCT = CGlobal.GetSafeString(permSCT),
                NumPermisoSCT = CGlobal.GetSafeString(numPermisoSCT),
                NombreAseg = CGlobal.GetSafeString(nombreAseg),
                NumPolizaSeguro = CGlobal.GetSafeString(numPolizaSeguro),
                TipoEmbarcacion = CGlobal.GetSafeString(tipoEmbarcacion),
                Matricula = CGlobal.GetSafeString(matricula),
                NumeroOMI = CGlobal.GetSafeString(numeroOMI),
                AnioEmbarcacion = anioEmbarcacion,
                AnioEmbarcacionSpecified = anioEmbarcacion > 0,
                NombreEmbarc = CGlobal.GetSafeString(nombreEmbarc),
                NacionalidadEmbarc = CGlobal.GetSafeString(nacionalidadEmbarc),
                UnidadesDeArqBruto = CGlobal.GetSafeDecimal(unidadesDeArqBruto, 3),
                TipoCarga = CGlobal.GetSafeString(tipoCarga),
                NumCertITC = CGlobal.GetSafeString(numCertITC),
                Eslora = CGlobal.GetSafeDecimal(eslora, 2),
                EsloraSpecified = eslora > 0,
                Manga = CGlobal.GetSafeDecimal(manga, 2),
                MangaSpecified = manga > 0,
                Calado = CGlobal.GetSafeDecimal(calado, 2),
                CaladoSpecified = calado > 0,
                LineaNaviera = CGlobal.GetSafeString(lineaNaviera),
                NombreAgenteNaviero = CGlobal.GetSafeString(nombreAgenteNaviero),
                NumAutorizacionNaviero = CGlobal.GetSafeString(numAutorizacionNaviero),
                NumViaje = CGlobal.GetSafeString(numViaje),
                NumConocEmbarc = CGlobal.GetSafeString(numConocEmbarc)
            };
        }

        /// <summary>
        /// Appends a container, or does nothing if the maritime node has not been created.
        /// </summary>
        public void CartaPorteMercanciaTransporteMaritimoContenedor(string matriculaContenedor, string tipoContenedor, 
            string numPrecinto)
        {
            if (ComplementoCartaPorte.Mercancias.TransporteMaritimo == null)
                return;

            if (ComplementoCartaPorte.Mercancias.TransporteMaritimo.Contenedor == null)
                ComplementoCartaPorte.Mercancias.TransporteMaritimo.Contenedor = new List<CartaPorteMercanciasTransporteMaritimoContenedor>();

            ComplementoCartaPorte.Mercancias.TransporteMaritimo.Contenedor.Add(new CartaPorteMercanciasTransporteMaritimoContenedor()
            {
                MatriculaContenedor = CGlobal.GetSafeString(matriculaContenedor),
                TipoContenedor = CGlobal.GetSafeString(tipoContenedor),
                NumPrecinto = CGlobal.GetSafeString(numPrecinto)
            });
        }

        /// <summary>
        /// Replaces any earlier air node. Its presence makes CompletarCartaPorte take the gross
        /// weight from PesoEnKg, and it counts toward the number of transport modes.
        /// </summary>
        public void CartaPorteMercanciaTransporteAereo(string permSCT, string numPermisoSCT,
            string matriculaAeronave, string nombreAseg, string numPolizaSeguro, string numeroGuia, 
            string lugarContrato, string codigoTransportista, string rfcEmbarcador, 
            string numRegIdTribEmbarc, string residenciaFiscalEmbarc, string nombreEmbarcador)
        {
            ComplementoCartaPorte.Mercancias.TransporteAereo = new CartaPorteMercanciasTransporteAereo
            {
                //requeridos
                PermSCT = CGlobal.GetSafeString(permSCT),
                NumPermisoSCT = CGlobal.GetSafeString(numPermisoSCT),
                MatriculaAeronave = CGlobal.GetSafeString(matriculaAeronave),
                NombreAseg = CGlobal.GetSafeString(nombreAseg),
                NumPolizaSeguro = CGlobal.GetSafeString(numPolizaSeguro),
                NumeroGuia = CGlobal.GetSafeString(numeroGuia),
                LugarContrato = CGlobal.GetSafeString(lugarContrato),
                CodigoTransportista = CGlobal.GetSafeString(codigoTransportista),
                RFCEmbarcador = CGlobal.GetSafeString(rfcEmbarcador),
                NumRegIdTribEmbarc = CGlobal.GetSafeString(numRegIdTribEmbarc),
                ResidenciaFiscalEmbarc = CGlobal.GetSafeString(residenciaFiscalEmbarc),
                NombreEmbarcador = CGlobal.GetSafeString(nombreEmbarcador)
            };
        }

        /// <summary>
        /// Replaces any earlier rail node, discarding its rights of way and cars, so call it before
        /// adding those.
        /// </summary>
        public void CartaPorteMercanciaTransporteFerroviario(string tipoDeServicio, string tipoDeTrafico,
            string nombreAseg, string numPolizaSeguro)
        {
            ComplementoCartaPorte.Mercancias.TransporteFerroviario = new CartaPorteMercanciasTransporteFerroviario()
            {
                TipoDeServicio = CGlobal.GetSafeString(tipoDeServicio),
                TipoDeTrafico = CGlobal.GetSafeString(tipoDeTrafico),
                //Seguro
                NombreAseg = CGlobal.GetSafeString(nombreAseg),
                NumPolizaSeguro = CGlobal.GetSafeString(numPolizaSeguro)
            };
        }

        /// <summary>
        /// Appends a right of way, or returns silently when there is no rail node.
        /// </summary>
        public void CartaPorteMercanciaTransporteFerroviarioDerechoDePaso(string tipoDerechoDePaso, 
            decimal kilometrajePagado)
        {
            if (ComplementoCartaPorte.Mercancias.TransporteFerroviario == null)
                return;

            if (ComplementoCartaPorte.Mercancias.TransporteFerroviario.DerechosDePaso == null)
                ComplementoCartaPorte.Mercancias.TransporteFerroviario.DerechosDePaso = new List<CartaPorteMercanciasTransporteFerroviarioDerechosDePaso>();
            ComplementoCartaPorte.Mercancias.TransporteFerroviario.DerechosDePaso.Add(new CartaPorteMercanciasTransporteFerroviarioDerechosDePaso()
            {
                //requeridos
                TipoDerechoDePaso = CGlobal.GetSafeString(tipoDerechoDePaso),
                KilometrajePagado = CGlobal.GetSafeDecimal(kilometrajePagado, 2)
            });
        }

        /// <summary>
        /// Adds a rail car or reuses an existing one, and optionally attaches a container to it.
        /// </summary>
        public void CartaPorteMercanciaTransporteFerroviarioCarro(string tipoCarro, 
            string matriculaCarro, string guiaCarro, decimal toneladasNetasCarro, string contenedor_TipoContenedor, 
            decimal contenedor_PesoContenedorVacio, decimal contenedor_PesoNetoMercancia)
        {
            if (ComplementoCartaPorte.Mercancias.TransporteFerroviario == null)
                return;

            if (ComplementoCartaPorte.Mercancias.TransporteFerroviario.Carro == null)
                ComplementoCartaPorte.Mercancias.TransporteFerroviario.Carro = new List<CartaPorteMercanciasTransporteFerroviarioCarro>();

            // Chequear si el carro con esa matricula ya existe
            CartaPorteMercanciasTransporteFerroviarioCarro carro = 
                ComplementoCartaPorte.Mercancias.TransporteFerroviario.Carro
                .FirstOrDefault(a => string.Equals(a.MatriculaCarro, matriculaCarro, StringComparison.InvariantCultureIgnoreCase) && 
                string.Equals(a.GuiaCarro, guiaCarro, StringComparison.InvariantCultureIgnoreCase));

            // The match compares the raw arguments with the stored values, ignoring case, on both
            // plate and guide. When a car matches, tipoCarro and toneladasNetasCarro are ignored.
            // Example: two calls with plate "ABC1", guide "G1" and different containers yield one
            // car with two containers.
            if (carro == null)
            {
                carro = new CartaPorteMercanciasTransporteFerroviarioCarro()
                {
                    TipoCarro = CGlobal.GetSafeString(tipoCarro),
                    MatriculaCarro = CGlobal.GetSafeString(matriculaCarro),
                    GuiaCarro = CGlobal.GetSafeString(guiaCarro),
                    ToneladasNetasCarro = CGlobal.GetSafeDecimal(toneladasNetasCarro, 3)
                };
                ComplementoCartaPorte.Mercancias.TransporteFerroviario.Carro.Add(carro);
            }

            // A null or empty container type adds no container, so a call can register a car
            // alone.
            if (!string.IsNullOrEmpty(contenedor_TipoContenedor))
            {
                if (carro.Contenedor == null)
                    carro.Contenedor = new List<CartaPorteMercanciasTransporteFerroviarioCarroContenedor>();

                carro.Contenedor.Add(new CartaPorteMercanciasTransporteFerroviarioCarroContenedor()
                {
                    TipoContenedor = CGlobal.GetSafeString(contenedor_TipoContenedor),
                    PesoContenedorVacio = CGlobal.GetSafeDecimal(contenedor_PesoContenedorVacio, 3),
                    PesoNetoMercancia = CGlobal.GetSafeDecimal(contenedor_PesoNetoMercancia, 3)
                });
            }
        }

        /// <summary>
        /// Adds a transport figure or reuses an existing one, and optionally appends a transport
        /// part to it.
        /// </summary>
        public void CartaPorteFiguraTransporte(string tipoFigura, string rfcFigura, string numLicencia, 
            string nombreFigura, string numRegIdTribFigura, string residenciaFiscalFigura,
            string parteTransporte, string calle, string numeroExterior, string numeroInterior, 
            string colonia, string localidad, string referencia,
            string municipio, string estado, string pais, string codigoPostal)
        {
            if (ComplementoCartaPorte.FiguraTransporte == null)
                ComplementoCartaPorte.FiguraTransporte = new List<CartaPorteTiposFigura>();

            // Chequear si la figura con esa RFC ya existe
            CartaPorteTiposFigura tiposFigura =
                ComplementoCartaPorte.FiguraTransporte
                    .FirstOrDefault(a => string.Equals(a.RFCFigura, rfcFigura, StringComparison.InvariantCultureIgnoreCase));

            // When an existing figure's RFC matches, ignoring case, that figure keeps its first
            // data, and the other figure arguments of the later call are ignored.
            if (tiposFigura == null)
            {
                tiposFigura = new CartaPorteTiposFigura
                {
                    TipoFigura = CGlobal.GetSafeString(tipoFigura),
                    RFCFigura = CGlobal.GetSafeString(rfcFigura),
                    NumLicencia = CGlobal.GetSafeString(numLicencia),
                    NombreFigura = CGlobal.GetSafeString(nombreFigura),
                    NumRegIdTribFigura = CGlobal.GetSafeString(numRegIdTribFigura),
                    ResidenciaFiscalFigura = CGlobal.GetSafeString(residenciaFiscalFigura),
                };
                ComplementoCartaPorte.FiguraTransporte.Add(tiposFigura);
            }

            // Only a non-empty part adds anything beyond the figure itself.
            if (!string.IsNullOrEmpty(parteTransporte))
            {
                if (tiposFigura.PartesTransporte == null)
                    tiposFigura.PartesTransporte = new List<CartaPorteTiposFiguraPartesTransporte>();

                var partesTransporte = new CartaPorteTiposFiguraPartesTransporte()
                {
                    ParteTransporte = CGlobal.GetSafeString(parteTransporte)
                };

                // si es domicilio se agrega, si no se agrega en null
                if (!string.IsNullOrEmpty(CGlobal.GetSafeString(calle)))
                {
                    // Built only when the street is non-empty; otherwise the part has no address.
                    partesTransporte.Domicilio = new CartaPorteTiposFiguraPartesTransporteDomicilio()
                    {
                        Calle = CGlobal.GetSafeString(calle),
                        NumeroExterior = CGlobal.GetSafeString(numeroExterior),
                        NumeroInterior = CGlobal.GetSafeString(numeroInterior),
                        Colonia = CGlobal.GetSafeString(colonia),
                        Localidad = CGlobal.GetSafeString(localidad),
                        Referencia = CGlobal.GetSafeString(referencia),
                        Municipio = CGlobal.GetSafeString(municipio),
                        Estado = CGlobal.GetSafeString(estado),
                        Pais = CGlobal.GetSafeString(pais),
                        CodigoPostal = CGlobal.GetSafeString(codigoPostal)
                    };
                }

                // Parts accumulate on the figure, so the same part passed twice is stored twice.
                tiposFigura.PartesTransporte.Add(partesTransporte);
            }
        }

        /// <summary>
        /// Normalizes the complement just before serialization: it clears fields that do not apply
        /// to the chosen flags and modes, and it recomputes totals. The steps run in a fixed order
        /// that later steps depend on. Some steps read the current state, so running it twice can
        /// give different totals.
        /// </summary>
        public void CompletarCartaPorte()
        {
            // Case-insensitive here, unlike the exact "Sí" test in CartaPorte.
            if (string.Equals(ComplementoCartaPorte.TranspInternac, "No", StringComparison.InvariantCultureIgnoreCase))
            {
                ComplementoCartaPorte.EntradaSalidaMerc = null;
                ComplementoCartaPorte.PaisOrigenDestino = null;
                ComplementoCartaPorte.ViaEntradaSalida = null;
            }
            // For a facade built with the parameterless constructor, Ubicaciones is an empty list,
            // so with no locations the total becomes 0.
            if (ComplementoCartaPorte.Ubicaciones != null)
            {
                // Destinations are excluded. Example: origin 100, intermediate 50 and a
                // destination of 80 added with an address (kept as given) give 150.
                ComplementoCartaPorte.TotalDistRec = ComplementoCartaPorte.Ubicaciones
                    .Where(u => !string.Equals(u.TipoUbicacion, "Destino", StringComparison.InvariantCultureIgnoreCase))
                    .Sum(u => u.DistanciaRecorrida);
                ComplementoCartaPorte.TotalDistRecSpecified = ComplementoCartaPorte.TotalDistRec > 0;
            }

            if (ComplementoCartaPorte.Mercancias != null)
            {
                // Without road or rail transport the distance total is dropped, overriding the sum
                // just made.
                if (ComplementoCartaPorte.Mercancias.Autotransporte == null &&
                    ComplementoCartaPorte.Mercancias.TransporteFerroviario == null)
                {
                    //requeridos
                    ComplementoCartaPorte.TotalDistRec = 0;
                    ComplementoCartaPorte.TotalDistRecSpecified = false;
                }

                // The goods-level steps are skipped entirely when the goods list is null.
                if (ComplementoCartaPorte.Mercancias.Mercancia != null)
                {
                    // For road, air or rail transport, the gross total is the plain sum of
                    // PesoEnKg, with no rounding call.
                    if (ComplementoCartaPorte.Mercancias?.Autotransporte != null ||
                        ComplementoCartaPorte.Mercancias?.TransporteAereo != null ||
                        ComplementoCartaPorte.Mercancias?.TransporteFerroviario != null)
                    {
                        ComplementoCartaPorte.Mercancias.PesoBrutoTotal =
                            ComplementoCartaPorte.Mercancias.Mercancia.Sum(m => m.PesoEnKg);
                        ComplementoCartaPorte.Mercancias.PesoBrutoTotalSpecified = ComplementoCartaPorte.Mercancias.PesoBrutoTotal > 0;
                    }

                    // Runs after the block above, so with maritime transport the totals from goods
                    // details replace the PesoEnKg sum. Goods without a detail add nothing.
                    // Example: details of 12.5/10 and 7/6 give gross 19.5 and net 16.
                    if (ComplementoCartaPorte.Mercancias?.TransporteMaritimo != null)
                    {
                        decimal pesoBruto = 0;
                        decimal pesoNeto = 0;
                        foreach (var mercancia in ComplementoCartaPorte.Mercancias.Mercancia)
                        {
                            if (mercancia.DetalleMercancia != null)
                            {
                                pesoBruto += mercancia.DetalleMercancia.PesoBruto;
                                pesoNeto += mercancia.DetalleMercancia.PesoNeto;
                            }
                        }
                        ComplementoCartaPorte.Mercancias.PesoBrutoTotal = pesoBruto;
                        ComplementoCartaPorte.Mercancias.PesoBrutoTotalSpecified = pesoBruto > 0;
                        ComplementoCartaPorte.Mercancias.PesoNetoTotal = pesoNeto;
                        ComplementoCartaPorte.Mercancias.PesoNetoTotalSpecified = pesoNeto > 0;
                    }

                    // Rail adds the cars' net tonnage to the current PesoNetoTotal rather than
                    // replacing it, so the result depends on the value PesoNetoTotal already
                    // holds, and the flag reflects only the car sum. Example: 16 plus cars of 20
                    // and 5 gives 41.
                    if (ComplementoCartaPorte.Mercancias?.TransporteFerroviario != null)
                    {
                        decimal pesoNeto = 0;
                        if (ComplementoCartaPorte.Mercancias.TransporteFerroviario.Carro != null)
                        {
                            pesoNeto = ComplementoCartaPorte.Mercancias.TransporteFerroviario.Carro.Sum(a => a.ToneladasNetasCarro);
                            ComplementoCartaPorte.Mercancias.PesoNetoTotal += pesoNeto;
                            ComplementoCartaPorte.Mercancias.PesoNetoTotalSpecified = pesoNeto > 0;
                        }
                    }

                    //Completar datos
                    ComplementoCartaPorte.Mercancias.NumTotalMercancias = ComplementoCartaPorte.Mercancias.Mercancia.Count();
                    // Each good is cleaned according to complement-wide flags. The mode checks
                    // inside do not depend on the good, so they give the same answer on every
                    // pass.
                    foreach (var comprobanteConceptosConcepto in ComplementoCartaPorte.Mercancias.Mercancia)
                    {
                        // When ComprobarCampo rejects the hazardous-material key, packaging data
                        // is removed.
                        if (!CGlobal.ComprobarCampo(comprobanteConceptosConcepto.CveMaterialPeligroso))
                        {
                            comprobanteConceptosConcepto.Embalaje = null;
                            comprobanteConceptosConcepto.DescripEmbalaje = null;
                        }
                        if (string.Equals(ComplementoCartaPorte.TranspInternac, "No", StringComparison.InvariantCultureIgnoreCase))
                        {
                            comprobanteConceptosConcepto.FraccionArancelaria = null;
                            comprobanteConceptosConcepto.Pedimentos = null;
                        }
                        // Pedimentos survive only for international transport whose direction is
                        // "Entrada". National ("No") transport also loses the tariff fraction,
                        // above.
                        if (string.Equals(ComplementoCartaPorte.TranspInternac, "Sí", StringComparison.InvariantCultureIgnoreCase) &&
                            !string.Equals(ComplementoCartaPorte.EntradaSalidaMerc, "Entrada", StringComparison.InvariantCultureIgnoreCase))
                        {
                            comprobanteConceptosConcepto.Pedimentos = null;
                        }

                        // Counts the transport modes present. Transport keys are kept only with
                        // two or more modes: road alone gives 1 and clears them, while road plus
                        // rail gives 2 and keeps them.
                        int numCantTransporta = 0;
                        if (ComplementoCartaPorte.Mercancias?.Autotransporte != null)
                            numCantTransporta++;
                        if (ComplementoCartaPorte.Mercancias?.TransporteMaritimo != null)
                            numCantTransporta++;
                        if (ComplementoCartaPorte.Mercancias?.TransporteAereo != null)
                            numCantTransporta++;
                        if (ComplementoCartaPorte.Mercancias?.TransporteFerroviario != null)
                            numCantTransporta++;
                        if (numCantTransporta < 2 && comprobanteConceptosConcepto.CantidadTransporta != null)
                        {
                            foreach (var cantidadTransporta in comprobanteConceptosConcepto.CantidadTransporta)
                            {
                                cantidadTransporta.CvesTransporte = null;
                            }
                        }

                        // Must stay after the maritime weight sum above, which reads these
                        // details. Once they are removed, a second run would total 0 from them.
                        if (ComplementoCartaPorte.Mercancias?.TransporteMaritimo != null)
                        {
                            comprobanteConceptosConcepto.DetalleMercancia = null;
                        }

                        // Environmental insurance is dropped when no good is marked hazardous with
                        // "Sí" in any letter case.
                        if (!ComplementoCartaPorte.Mercancias.Mercancia.Any(m => string.Equals(m.MaterialPeligroso, "Sí",
                            StringComparison.InvariantCultureIgnoreCase)))
                        {
                            if (ComplementoCartaPorte.Mercancias?.Autotransporte != null &&
                                ComplementoCartaPorte.Mercancias.Autotransporte.Seguros != null)
                            {
                                ComplementoCartaPorte.Mercancias.Autotransporte.Seguros.AseguraMedAmbiente = null;
                                ComplementoCartaPorte.Mercancias.Autotransporte.Seguros.PolizaMedAmbiente = null;
                            }
                        }
                    }
                }
            }

            if (ComplementoCartaPorte.Ubicaciones != null)
            {
                foreach (var ubicacion in ComplementoCartaPorte.Ubicaciones)
                {
                    // A "MEX" residence is cleared. Any other non-empty residence replaces the
                    // sender or recipient RFC with the fixed value below. Example: residence "USA"
                    // ends with RFC "XEXX010101000" whatever the caller passed.
                    if (!string.IsNullOrEmpty(ubicacion.ResidenciaFiscal))
                    {
                        if (string.Equals(ubicacion.ResidenciaFiscal, "MEX",
                            StringComparison.InvariantCultureIgnoreCase))
                        {
                            ubicacion.ResidenciaFiscal = null;
                        }
                        else
                        {
                            ubicacion.RFCRemitenteDestinatario = "XEXX010101000";
                        }
                    }

                    // Road transport drops station numbers, and locations keep NavegacionTrafico
                    // only with maritime transport.
                    if (ComplementoCartaPorte.Mercancias?.Autotransporte != null)
                    {
                        ubicacion.NumEstacion = null;
                    }

                    if (ComplementoCartaPorte.Mercancias?.TransporteMaritimo == null)
                    {
                        ubicacion.NavegacionTrafico = null;
                    }

                    // With rail transport, a location whose TipoEstacion is exactly "Origen" loses
                    // its address.
                    if (ComplementoCartaPorte.Mercancias?.TransporteFerroviario != null)
                    {
                        if (string.Equals(ubicacion.TipoEstacion, "Origen"))
                        {
                            ubicacion.Domicilio = null;
                        }
                    }
                }
            }

            if (ComplementoCartaPorte.FiguraTransporte != null)
            {
                foreach (var figura in ComplementoCartaPorte.FiguraTransporte)
                {
                    // A figure of any type other than "01" loses its licence number, and a figure
                    // without NumRegIdTribFigura loses its fiscal residence.
                    if (!string.Equals(figura.TipoFigura, "01"))
                    {
                        figura.NumLicencia = null;
                    }

                    if (string.IsNullOrEmpty(figura.NumRegIdTribFigura))
                    {
                        figura.ResidenciaFiscalFigura = null;
                    }
                }
            }
        }

        /// <summary>
        /// Finishes the complement and appends it to the voucher. Completion runs first so the
        /// serialized XML reflects the cleared and recomputed fields.
        /// </summary>
        public void AgregarComplementoCartaPorteCerrar(Cfdv33.Comprobante cfd)
        {
            CompletarCartaPorte();

            // For currency "XXX", the exchange rate is zeroed and marked absent.
            if (string.Equals(cfd.Moneda, "XXX"))
            {
                cfd.TipoCambio = 0;
                cfd.TipoCambioSpecified = false;
            }

            // The complement is serialized, parsed back, and its root element becomes the
            // complement's content.
            var documento = new XmlDocument();
            documento.LoadXml(ComplementoCartaPorte.Serialize());
            XmlElement elemento = documento.DocumentElement;
            // Registers the CartaPorte 2.0 prefix, namespace and schema location on the voucher
            // before the element is attached.
            cfd.AddXsiSchemaLocationNameSpaces("cartaporte20", "http://www.sat.gob.mx/CartaPorte20", "http://www.sat.gob.mx/sitio_internet/cfd/CartaPorte/CartaPorte20.xsd");
            // Existing complements are copied first so the new one goes after them. Each call
            // appends another, so calling this twice adds the complement twice.
            var complementoConceptosCollection = new List<ComprobanteComplemento>();
            if (cfd.Complemento != null)
            {
                complementoConceptosCollection.AddRange(cfd.Complemento);
            }
            ComprobanteComplemento complemento = new ComprobanteComplemento()
            {
                Any = new[]
                {
                        elemento
                }
            };
            complementoConceptosCollection.Add(complemento);
            cfd.Complemento = complementoConceptosCollection.ToArray();
        }
        #endregion
    }
}
