/*
 * Builds a transport waybill complement (CartaPorte) step by step and then embeds it as XML in a
 * QuasaRo.Cfdv33.Comprobante. Callers set the header with CartaPorte and the goods summary with
 * CartaPorteMercancias. They then add locations, goods and rail cars; each of those calls returns
 * a GUID key, and later calls pass that key to attach nested detail such as origin, destination,
 * address, quantities, weights or containers. Locations and goods wait in private dictionaries and
 * are copied into the complement only when AgregarComplementoCartaPorteCerrar runs. Transport
 * sections, transport figures and rail cars are written straight into the shared CartaPorte
 * object. Inputs pass through CGlobal helpers, and many setters turn on an optional value's
 * Specified flag only when the cleaned value is non-empty, non-zero or positive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuasaRo;
using System.Xml;

namespace QuasaRo.Complementos.Comprobante.CartaPorte
{
    /// <summary>
    /// Holds one waybill under construction per instance. Nothing is cleared after closing: the
    /// dictionaries and cpc keep their contents, so each new waybill needs a new instance.
    /// </summary>
    public class FachadaCartaPorte
    {
        #region VARIABLES PRIVADAS

        /// <summary>
        /// The complement being built. It is created in the constructor, changed directly by the
        /// header, goods, transport and figure methods, and serialized only in
        /// AgregarComplementoCartaPorteCerrar.
        /// </summary>
        private CartaPorte cpc;
        /// <summary>
        /// Pending locations, keyed by the GUID string that CartaPorteUbicaciones returns. It stays
        /// null until the first location is added. Its values reach cpc.Ubicaciones only at close,
        /// so edits made through a key before then are included.
        /// </summary>
        private Dictionary<String, CartaPorteUbicacion> dUbicaciones;
        /// <summary>
        /// Pending goods lines, keyed by the GUID string that CartaPorteMercanciasMercancia
        /// returns. It stays null until the first line is added, and its values are copied into
        /// cpc.Mercancias.Mercancia at close.
        /// </summary>
        private Dictionary<String, CartaPorteMercanciasMercancia> dMercancias;
        /// <summary>
        /// Rail cars keyed by GUID. Unlike the other two dictionaries, each car here is also
        /// already in cpc.Mercancias.TransporteFerroviario.Carro. This dictionary only lets the
        /// container method find that same object by key; it is never copied at close.
        /// </summary>
        private Dictionary<String, CartaPorteMercanciasTransporteFerroviarioCarro> dCarros;

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Only the root object is created here. The three dictionaries, cpc.Mercancias and
        /// cpc.FiguraTransporte stay null until their own methods run, and several methods depend
        /// on that order.
        /// </summary>
        public FachadaCartaPorte()
        {
            cpc = new CartaPorte();
        }

        #endregion

        /// <summary>
        /// Final step. It moves pending locations and goods into cpc, serializes cpc, and appends
        /// the resulting element to cfd.Complemento. Each call adds another complement entry, so
        /// calling it twice on the same cfd embeds the waybill twice.
        /// </summary>
        public void AgregarComplementoCartaPorteCerrar(QuasaRo.Cfdv33.Comprobante cfd)
        {
            #region CARTA PORTE ** UBICACIONES **
            // Skipped when no location was ever added, which leaves cpc.Ubicaciones untouched. The
            // list order is the order in which the dictionary enumerates its values.
            if (dUbicaciones != null)
            {
                cpc.Ubicaciones =
                    dUbicaciones.Select(x => x.Value).ToList();
            }
            #endregion
            #region CARTA PORTE ** MERCANCIAS ** MERCANCIA **
            // Needs cpc.Mercancias to have been set by CartaPorteMercancias earlier. If goods were
            // added without it, cpc.Mercancias is null here and this assignment throws.
            if (dMercancias != null)
            {
                cpc.Mercancias.Mercancia =
                    dMercancias.Select(x => x.Value).ToList();
            }
            #endregion

            #region DOCUMENTO XML

            // The serialized text is parsed back into a DOM because ComprobanteComplemento.Any
            // holds XmlElement values, not strings.
            XmlDocument xmlDocPago = new XmlDocument();

            xmlDocPago.LoadXml(cpc.Serialize());

            // The root element carries the whole complement; it is attached below without being
            // imported into another document.
            XmlElement xmlInformation = xmlDocPago.DocumentElement;

            #endregion

            // Gives the comprobante the cartaporte prefix, namespace URI and schema location
            // before the element is attached to it.
            cfd.AddXsiSchemaLocationNameSpaces("cartaporte",
                "http://www.sat.gob.mx/CartaPorte",
                "http://www.sat.gob.mx/sitio_internet/cfd/CartaPorte/CartaPorte.xsd");

            // Existing complements are copied first so that this one is appended after them
            // instead of replacing them. For example, a cfd that already has one complement ends
            // up with two entries, this waybill being the second.
            List<QuasaRo.Cfdv33.ComprobanteComplemento> comComp =
                new List<Cfdv33.ComprobanteComplemento>();
            if (cfd.Complemento != null)
            {
                comComp.AddRange(cfd.Complemento);
            }

            // One wrapper with exactly one element, the CartaPorte root.
            QuasaRo.Cfdv33.ComprobanteComplemento comp = new Cfdv33.ComprobanteComplemento
            {
                Any = new XmlElement[] { xmlInformation }
            };
            comComp.Add(comp);
            // The whole array is replaced because an array cannot grow in place. Any earlier
            // reference to the old array does not see the new entry.
            cfd.Complemento = comComp.ToArray();
        }

        /// <summary>
        /// Sets the header attributes. Each call overwrites the values of the previous one, and the
        /// optional attributes get their flags from the cleaned values.
        /// </summary>
        public void CartaPorte(Boolean transpInternac,
            String entradaSalidaMerc, String viaEntradaSalida,
            Decimal totalDistRec)
        {
            // The version is fixed here and not taken from the caller.
            cpc.Version = "1.0";

            // The boolean is mapped to the literal strings: true gives "Sí" and false gives "No".
            cpc.TranspInternac = (transpInternac) ? "Sí" : "No";

            cpc.EntradaSalidaMerc =
                CGlobal.GetSafeString(entradaSalidaMerc);
            // Only a null result from GetSafeString counts as absent. Any non-null result, even an
            // empty one, turns the flag on.
            if (cpc.EntradaSalidaMerc == null)
            {
                cpc.EntradaSalidaMercSpecified = false;
            }
            else
            {
                cpc.EntradaSalidaMercSpecified = true;
            }

            cpc.ViaEntradaSalida =
                CGlobal.GetSafeString(viaEntradaSalida);
            // Same null-only rule as EntradaSalidaMerc.
            if (cpc.ViaEntradaSalida == null)
            {
                cpc.ViaEntradaSalidaSpecified = false;
            }
            else
            {
                cpc.ViaEntradaSalidaSpecified = true;
            }

            cpc.TotalDistRec =
                CGlobal.GetSafeDecimal(totalDistRec, 2, true);
            // The test runs on the value returned by GetSafeDecimal, not on the raw argument. A
            // result of 0 leaves TotalDistRec out; 125.5 sets the flag and keeps it.
            if (cpc.TotalDistRec == 0)
            {
                cpc.TotalDistRecSpecified = false;
            }
            else
            {
                cpc.TotalDistRecSpecified = true;
            }
        }

        /// <summary>
        /// Creates one location with its station type and distance, stores it under a new GUID key
        /// and returns that key. The caller passes the key to the Origen, Destino and Domicilio
        /// methods; a key that is lost cannot be recovered.
        /// </summary>
        public String CartaPorteUbicaciones(
            String tipoEstacion, Decimal distanciaRecorrida)
        {
            // Created lazily. The close step and the three lookup methods all test for null, so a
            // waybill with no locations leaves this null throughout.
            if (dUbicaciones == null)
            {
                dUbicaciones =
                    new Dictionary<string, CartaPorteUbicacion>();
            }
            // Format "D" gives 32 hex digits in 8-4-4-4-12 groups with hyphens. A fresh GUID per
            // call keeps the Add below from meeting an existing key.
            String clave =
                Guid.NewGuid().ToString("D");

            CartaPorteUbicacion cpub;
            cpub = new CartaPorteUbicacion();

            cpub.TipoEstacion =
                CGlobal.GetSafeString(tipoEstacion);
            // The flag is set only when there is text; otherwise it keeps whatever default the new
            // object has.
            if (!String.IsNullOrEmpty(cpub.TipoEstacion))
            {
                cpub.TipoEstacionSpecified = true;
            }

            cpub.DistanciaRecorrida =
                CGlobal.GetSafeDecimal(distanciaRecorrida, 2, true);
            // Zero rule on the cleaned value: 0 leaves DistanciaRecorrida out, and any other
            // value, negative included, sets the flag.
            if (cpub.DistanciaRecorrida == 0)
            {
                cpub.DistanciaRecorridaSpecified = false;
            }
            else
            {
                cpub.DistanciaRecorridaSpecified = true;
            }

            // Until close, the object lives only in this dictionary, so later Origen, Destino and
            // Domicilio calls that go through the key change what gets serialized.
            dUbicaciones.Add(clave, cpub);

            return clave;
        }

        /// <summary>
        /// Attaches the origin to the location identified by idUbicacion. The call does nothing,
        /// without error, when no location exists yet or the key is unknown, null included.
        /// </summary>
        public void CartaPorteUbicacionesOrigen(
            String idUbicacion,
            String idOrigen, String rfcRemitente,
            String nombreRemitente, String numRegIdTrib,
            String residenciaFiscal, String numEstacion,
            String nombreEstacion, String navegacionTrafico,
            DateTime fechaHoraSalida)
        {
            if (dUbicaciones == null)
            {
                return;
            }

            // FirstOrDefault scans the pairs one by one instead of using the dictionary's hashed
            // lookup. With no match it yields a default KeyValuePair whose Value is null, and the
            // next check catches that.
            var cpub = dUbicaciones.FirstOrDefault(
                    x => x.Key == idUbicacion).Value;

            if (cpub == null)
            {
                return;
            }

            // A new Origen object replaces any earlier one, so repeated calls keep only the last.
            // The departure time is formatted down to whole seconds and read back by
            // GetSafeDateTime with the matching format, so fractional seconds never reach it.
            cpub.Origen = new CartaPorteUbicacionOrigen()
            {
                IDOrigen = CGlobal.GetSafeString(idOrigen),
                RFCRemitente = CGlobal.GetSafeString(rfcRemitente),
                NombreRemitente = CGlobal.GetSafeString(nombreRemitente),
                NumRegIdTrib = CGlobal.GetSafeString(numRegIdTrib),
                ResidenciaFiscal = CGlobal.GetSafeString(residenciaFiscal),
                NumEstacion = CGlobal.GetSafeString(numEstacion),
                NombreEstacion = CGlobal.GetSafeString(nombreEstacion),
                NavegacionTrafico = CGlobal.GetSafeString(navegacionTrafico),
                FechaHoraSalida = CGlobal.GetSafeDateTime(
                    fechaHoraSalida.ToString("yyyy-MM-ddTHH:mm:ss"),
                    FormatoFecha.YyyyMMddThHmmss
                )
            };

            // Only these three optional attributes get their flags set here, each when its cleaned
            // text is non-empty. The other origin fields are assigned whatever GetSafeString
            // returned.
            if (!String.IsNullOrEmpty(cpub.Origen.ResidenciaFiscal))
            {
                cpub.Origen.ResidenciaFiscalSpecified = true;
            }
            if (!String.IsNullOrEmpty(cpub.Origen.NumEstacion))
            {
                cpub.Origen.NumEstacionSpecified = true;
            }
            if (!String.IsNullOrEmpty(cpub.Origen.NavegacionTrafico))
            {
                cpub.Origen.NavegacionTraficoSpecified = true;
            }
        }
        /// <summary>
        /// Mirror of the origin method for the arrival side. It uses the same silent return on a
        /// missing location and builds FechaHoraProgLlegada through the same second-precision round
        /// trip.
        /// </summary>
        public void CartaPorteUbicacionesDestino(
            String idUbicacion,
            String idDestino, String rfcDestinatario,
            String nombreDestinatario, String numRegIdTrib,
            String residenciaFiscal, String numEstacion,
            String nombreEstacion, String navegacionTrafico,
            DateTime fechaHoraProgLlegada)
        {
            if (dUbicaciones == null)
            {
                return;
            }

            // Same linear key scan as in the origin method; a missing key leaves Value null.
            var cpub = dUbicaciones.FirstOrDefault(
                    x => x.Key == idUbicacion).Value;

            if (cpub == null)
            {
                return;
            }

            // Replaces any earlier destination of this location; the location's Origen is left
            // untouched.
            cpub.Destino = new CartaPorteUbicacionDestino()
            {
                IDDestino = CGlobal.GetSafeString(idDestino),
                RFCDestinatario = CGlobal.GetSafeString(rfcDestinatario),
                NombreDestinatario = CGlobal.GetSafeString(nombreDestinatario),
                NumRegIdTrib = CGlobal.GetSafeString(numRegIdTrib),
                ResidenciaFiscal = CGlobal.GetSafeString(residenciaFiscal),
                NumEstacion = CGlobal.GetSafeString(numEstacion),
                NombreEstacion = CGlobal.GetSafeString(nombreEstacion),
                NavegacionTrafico = CGlobal.GetSafeString(navegacionTrafico),
                FechaHoraProgLlegada = CGlobal.GetSafeDateTime(
                    fechaHoraProgLlegada.ToString("yyyy-MM-ddTHH:mm:ss"),
                    FormatoFecha.YyyyMMddThHmmss
                )
            };

            // Flags follow the same non-empty rule as the origin: ResidenciaFiscal, NumEstacion
            // and NavegacionTrafico are each flagged only when present.
            if (!String.IsNullOrEmpty(cpub.Destino.ResidenciaFiscal))
            {
                cpub.Destino.ResidenciaFiscalSpecified = true;
            }
            if (!String.IsNullOrEmpty(cpub.Destino.NumEstacion))
            {
                cpub.Destino.NumEstacionSpecified = true;
            }
            if (!String.IsNullOrEmpty(cpub.Destino.NavegacionTrafico))
            {
                cpub.Destino.NavegacionTraficoSpecified = true;
            }
        }

        /// <summary>
        /// Sets the location's address and replaces any earlier one. No Specified flag is touched,
        /// and every field is assigned even when its argument is empty.
        /// </summary>
        public void CartaPorteUbicacionesDomicilio(
            String idUbicacion,
            String calle, String numeroExterior,
            String numeroInterior, String colonia,
            String localidad, String referencia,
            String municipio, String estado,
            String pais, String codigoPostal)
        {
            // Same silent exit as the origin and destination methods when no location was ever
            // added.
            if (dUbicaciones == null)
            {
                return;
            }

            // Same linear key scan; an unknown idUbicacion ends the call below.
            var cpub = dUbicaciones.FirstOrDefault(
                    x => x.Key == idUbicacion).Value;

            if (cpub == null)
            {
                return;
            }

            // Most fields pass a second numeric argument to GetSafeString: 100 for Calle, 55 for
            // the two numbers, 120 for Colonia, Localidad and Municipio, 250 for Referencia and 30
            // for Estado. Pais and CodigoPostal use the one-argument form.
            cpub.Domicilio = new CartaPorteUbicacionDomicilio()
            {
                Calle = CGlobal.GetSafeString(calle, 100),
                NumeroExterior = CGlobal.GetSafeString(numeroExterior, 55),
                NumeroInterior = CGlobal.GetSafeString(numeroInterior, 55),
                Colonia = CGlobal.GetSafeString(colonia, 120),
                Localidad = CGlobal.GetSafeString(localidad, 120),
                Referencia = CGlobal.GetSafeString(referencia, 250),
                Municipio = CGlobal.GetSafeString(municipio, 120),
                Estado = CGlobal.GetSafeString(estado, 30),
                Pais = CGlobal.GetSafeString(pais),
                CodigoPostal = CGlobal.GetSafeString(codigoPostal)
            };
        }

        /// <summary>
        /// Creates a new Mercancias object and assigns it to cpc. This discards any earlier one
        /// together with its transport sections and trailers. It must run before the road,
        /// maritime, air, rail and trailer methods, and before close if goods lines were added.
        /// </summary>
        public void CartaPorteMercancias(
            Decimal pesoBrutoTotal, String unidadPeso,
            Decimal pesoNetoTotal, Int32 numTotalMercancias,
            Decimal cargoPorTasacion)
        {
            CartaPorteMercancias cpm = new CartaPorteMercancias();

            cpm.PesoBrutoTotal =
                CGlobal.GetSafeDecimal(pesoBrutoTotal, 3, true);
            // A gross weight of 0 omits the attribute; for example 1500.250 keeps it.
            if (pesoBrutoTotal == 0)
            {
                cpm.PesoBrutoTotalSpecified = false;
            }
            else
            {
                cpm.PesoBrutoTotalSpecified = true;
            }

            cpm.UnidadPeso = CGlobal.GetSafeString(unidadPeso);
            // The weight unit is flagged only when the cleaned text is non-empty.
            if (!String.IsNullOrEmpty(cpm.UnidadPeso))
            {
                cpm.UnidadPesoSpecified = true;
            }

            cpm.PesoNetoTotal =
                CGlobal.GetSafeDecimal(pesoNetoTotal, 3, true);
            // Zero rule on the cleaned net weight: 0 omits it, and any other value sets the flag.
            if (cpm.PesoNetoTotal == 0)
            {
                cpm.PesoNetoTotalSpecified = false;
            }
            else
            {
                cpm.PesoNetoTotalSpecified = true;
            }

            // Stored as given, with no flag and no check. It is not compared with the number of
            // goods lines actually added.
            cpm.NumTotalMercancias = numTotalMercancias;

            cpm.CargoPorTasacion =
                CGlobal.GetSafeDecimal(cargoPorTasacion, 6, true);
            // Only a strictly positive charge is flagged, so zero and negative charges are both
            // omitted.
            if (cpm.CargoPorTasacion > 0)
            {
                cpm.CargoPorTasacionSpecified = true;
            }
            // The Mercancia list of this new object stays unset until close fills it from
            // dMercancias.
            cpc.Mercancias = cpm;
        }

        /// <summary>
        /// Creates one goods line, stores it under a new GUID key and returns the key for the
        /// CantidadTransporta and DetalleMercancia methods. Optional text attributes are flagged
        /// when non-empty, Cantidad when non-zero and ValorMercancia when positive.
        /// </summary>
        public String CartaPorteMercanciasMercancia(
            String bienesTransp, String claveSTCC,
            String descripcion, Decimal cantidad,
            String claveUnidad,
            String unidad, String dimensiones,
            String materialPeligroso, String cveMaterialPeligroso,
            String embalaje, String descripEmbalaje,
            Decimal pesoEnKg, Decimal valorMercancia,
            String moneda, String fraccionArancelaria,
            String uUIDComercioExt)
        {
            // Created lazily, so the close step skips goods entirely when no line is ever added.
            if (dMercancias == null)
            {
                dMercancias =
                    new Dictionary<string, CartaPorteMercanciasMercancia>();
            }
            String clave =
                Guid.NewGuid().ToString("D");

            CartaPorteMercanciasMercancia cpmm;
            cpmm = new CartaPorteMercanciasMercancia();

            cpmm.BienesTransp = CGlobal.GetSafeString(bienesTransp);
            // Both branches write the flag, so it follows the cleaned value exactly, whatever the
            // new object's default.
            if (String.IsNullOrEmpty(cpmm.BienesTransp))
            {
                cpmm.BienesTranspSpecified = false;
            }
            else
            {
                cpmm.BienesTranspSpecified = true;
            }

            cpmm.ClaveSTCC = CGlobal.GetSafeString(claveSTCC);
            // ClaveSTCC is flagged only when present; otherwise its flag keeps its default.
            if (!String.IsNullOrEmpty(cpmm.ClaveSTCC))
            {
                cpmm.ClaveSTCCSpecified = true;
            }

            // Descripcion, Unidad, Dimensiones, DescripEmbalaje and UUIDComercioExt are assigned
            // without any flag handling in this method.
            cpmm.Descripcion =
                CGlobal.GetSafeString(descripcion, 1000);

            cpmm.Cantidad = CGlobal.GetSafeDecimal(cantidad, 6, true);
            // Only exactly zero is treated as absent. For example, 12.5 and -3 both set the flag,
            // while 0 clears it.
            if (cpmm.Cantidad == 0)
            {
                cpmm.CantidadSpecified = false;
            }
            else
            {
                cpmm.CantidadSpecified = true;
            }

            cpmm.ClaveUnidad =
                CGlobal.GetSafeString(claveUnidad);
            // ClaveUnidad, CveMaterialPeligroso, Embalaje and Moneda each set their flag in both
            // branches from whether the cleaned text is empty.
            if (String.IsNullOrEmpty(cpmm.ClaveUnidad))
            {
                cpmm.ClaveUnidadSpecified = false;
            }
            else
            {
                cpmm.ClaveUnidadSpecified = true;
            }

            cpmm.Unidad = CGlobal.GetSafeString(unidad, 20);

            cpmm.Dimensiones = CGlobal.GetSafeString(dimensiones);

            cpmm.MaterialPeligroso =
                CGlobal.GetSafeString(materialPeligroso);
            // MaterialPeligroso is flagged only when present; otherwise the flag keeps its
            // default.
            if (!String.IsNullOrEmpty(cpmm.MaterialPeligroso))
            {
                cpmm.MaterialPeligrosoSpecified = true;
            }

            cpmm.CveMaterialPeligroso =
                CGlobal.GetSafeString(cveMaterialPeligroso);
            if (String.IsNullOrEmpty(cpmm.CveMaterialPeligroso))
            {
                cpmm.CveMaterialPeligrosoSpecified = false;
            }
            else
            {
                cpmm.CveMaterialPeligrosoSpecified = true;
            }

            cpmm.Embalaje =
                CGlobal.GetSafeString(embalaje);
            if (String.IsNullOrEmpty(cpmm.Embalaje))
            {
                cpmm.EmbalajeSpecified = false;
            }
            else
            {
                cpmm.EmbalajeSpecified = true;
            }

            cpmm.DescripEmbalaje =
                CGlobal.GetSafeString(descripEmbalaje);

            // PesoEnKg is stored without a flag even when it is zero.
            cpmm.PesoEnKg = CGlobal.GetSafeDecimal(pesoEnKg, 3, true);
            cpmm.ValorMercancia =
                CGlobal.GetSafeDecimal(valorMercancia, 6, true);
            // Positive rule, stricter than the one for Cantidad: for -3, CantidadSpecified becomes
            // true but ValorMercanciaSpecified becomes false, and 0 clears both.
            if (cpmm.ValorMercancia > 0)
            {
                cpmm.ValorMercanciaSpecified = true;
            }
            else
            {
                cpmm.ValorMercanciaSpecified = false;
            }

            cpmm.Moneda = CGlobal.GetSafeString(moneda);
            if (String.IsNullOrEmpty(cpmm.Moneda))
            {
                cpmm.MonedaSpecified = false;
            }
            else
            {
                cpmm.MonedaSpecified = true;
            }

            cpmm.FraccionArancelaria = CGlobal.GetSafeString(fraccionArancelaria);
            // The tariff fraction is flagged only when present.
            if (!String.IsNullOrEmpty(cpmm.FraccionArancelaria))
            {
                cpmm.FraccionArancelariaSpecified = true;
            }

            cpmm.UUIDComercioExt = CGlobal.GetSafeString(uUIDComercioExt);

            // Held only in the dictionary until close, so later calls that go through the returned
            // key still reach the serialized output.
            dMercancias.Add(clave, cpmm);

            return clave;
        }

        /// <summary>
        /// Appends one quantity entry to the goods line identified by idMercancia. An unknown key,
        /// or no goods at all, returns silently. Repeated calls add more entries instead of
        /// replacing earlier ones.
        /// </summary>
        public void CartaPorteMercanciasMercanciaCantidadTransporta(
            String idMercancia,
            Decimal cantidad, String iDOrigen,
            String iDDestino, String cvesTransporte)
        {
            if (dMercancias == null)
            {
                return;
            }

            // Same linear key scan as the location lookups; a missing key leaves Value null.
            var cpmm = dMercancias.FirstOrDefault(
                    x => x.Key == idMercancia).Value;

            if (cpmm == null)
            {
                return;
            }

            CartaPorteMercanciasMercanciaCantidadTransporta cpmmt =
                new CartaPorteMercanciasMercanciaCantidadTransporta();

            cpmmt.Cantidad = CGlobal.GetSafeDecimal(cantidad, 6, true);
            // The origin and destination IDs are copied as given. Nothing here checks that they
            // match an Origen or Destino already set on a location.
            cpmmt.IDOrigen = CGlobal.GetSafeString(iDOrigen);
            cpmmt.IDDestino = CGlobal.GetSafeString(iDDestino);
            cpmmt.CvesTransporte = CGlobal.GetSafeString(cvesTransporte);
            if (!String.IsNullOrEmpty(cpmmt.CvesTransporte))
            {
                cpmmt.CvesTransporteSpecified = true;
            }

            // The list is created on the first entry, so a goods line that never gets this call
            // keeps CantidadTransporta null.
            if (cpmm.CantidadTransporta == null)
            {
                cpmm.CantidadTransporta =
                    new List<CartaPorteMercanciasMercanciaCantidadTransporta>();
            }

            cpmm.CantidadTransporta.Add(cpmmt);
        }

        /// <summary>
        /// Sets the single weight detail of a goods line. Unlike CantidadTransporta, a second call
        /// replaces the first; an unknown key returns silently.
        /// </summary>
        public void CartaPorteMercanciasMercanciaDetalleMercancia(
            String idMercancia,
            String unidadPeso, Decimal pesoBruto,
            Decimal pesoNeto, Decimal pesoTara,
            Int32 numPiezas
            )
        {
            if (dMercancias == null)
            {
                return;
            }

            // Same linear key scan; a missing key leaves Value null and the method returns.
            var cpmm = dMercancias.FirstOrDefault(
                    x => x.Key == idMercancia).Value;

            if (cpmm == null)
            {
                return;
            }

            CartaPorteMercanciasMercanciaDetalleMercancia cpmmdt =
                new CartaPorteMercanciasMercanciaDetalleMercancia();

            cpmmdt.UnidadPeso = CGlobal.GetSafeString(unidadPeso);

            // Gross, net and tare weights are stored independently. Nothing here checks, for
            // example, that gross equals net plus tare.
            cpmmdt.PesoBruto =
                CGlobal.GetSafeDecimal(pesoBruto, 3, true);
            cpmmdt.PesoNeto =
                CGlobal.GetSafeDecimal(pesoNeto, 3, true);
            cpmmdt.PesoTara =
                CGlobal.GetSafeDecimal(pesoTara, 3, true);

            cpmmdt.NumPiezas = numPiezas;
            // Zero or negative piece counts leave NumPiezas out; for example, 4 sets the flag and
            // 0 does not.
            if (cpmmdt.NumPiezas > 0)
            {
                cpmmdt.NumPiezasSpecified = true;
            }

            cpmm.DetalleMercancia = cpmmdt;
        }

        /// <summary>
        /// Builds the road transport section with its vehicle identification and writes it into
        /// cpc.Mercancias, replacing any earlier one along with its trailers. cpc.Mercancias must
        /// already exist or the final assignment throws.
        /// </summary>
        public void CartaPorteMercanciasAutoTransporteFederal(
            String permSCT, String numPermisoSCT,
            String nombreAseg, String numPolizaSeguro,
            String configVehicular, String placaVM,
            Int32 anioModeloVM)
        {
            CartaPorteMercanciasAutotransporteFederal cpmatf =
                new CartaPorteMercanciasAutotransporteFederal();

            cpmatf.PermSCT = CGlobal.GetSafeString(permSCT);
            cpmatf.NumPermisoSCT = CGlobal.GetSafeString(numPermisoSCT);
            cpmatf.NombreAseg = CGlobal.GetSafeString(nombreAseg);
            cpmatf.NumPolizaSeguro =
                CGlobal.GetSafeString(numPolizaSeguro);

            // The vehicle identification is built inline; AnioModeloVM is stored as given, with no
            // range test.
            cpmatf.IdentificacionVehicular =
                new CartaPorteMercanciasAutotransporteFederalIdentificacionVehicular
                {
                    ConfigVehicular =
                        CGlobal.GetSafeString(configVehicular),
                    PlacaVM = CGlobal.GetSafeString(placaVM),
                    AnioModeloVM = anioModeloVM
                };

            cpc.Mercancias.AutotransporteFederal = cpmatf;
        }
        /// <summary>
        /// Adds a trailer to the road section. AutotransporteFederal must have been set first,
        /// otherwise the first access throws. The list holds at most two trailers.
        /// </summary>
        public void CartaPorteMercanciasAutoTransporteFederalRemolques(
            String subTipoRem, String placa)
        {
            if (cpc.Mercancias.AutotransporteFederal.Remolques == null)
            {
                cpc.Mercancias.AutotransporteFederal.Remolques =
                    new List<CartaPorteMercanciasAutotransporteFederalRemolque>();
            }

            // The cap: the first two calls add, and the third and later calls return before
            // adding, with no error.
            if (cpc.Mercancias.AutotransporteFederal.Remolques.Count == 2)
            {
                return;
            }

            cpc.Mercancias.AutotransporteFederal.Remolques.Add(
                new CartaPorteMercanciasAutotransporteFederalRemolque
                {
                    SubTipoRem = CGlobal.GetSafeString(subTipoRem),
                    Placa = CGlobal.GetSafeString(placa)
                }
            );
        }

        /// <summary>
        /// Builds the maritime section and stores it in cpc.Mercancias, replacing any earlier one
        /// and its containers. CartaPorteMercancias must have run first.
        /// </summary>
        public void CartaPorteMercanciasTransporteMaritimo(
            String permSCT, String numPermisoSCT,
            String nombreAseg, String numPolizaSeguro,
            String tipoEmbarcacion, String matricula,
            String numeroOMI, Int32 anioEmbarcacion,
            String nombreEmbarc, String nacionalidadEmbarc,
            Decimal unidadesDeArqBruto, String tipoCarga,
            String numCertITC, Decimal eslora,
            Decimal manga, Decimal calado,
            String lineaNaviera, String nombreAgenteNaviero,
            String numAutorizacionNaviero, String numViaje,
            String numConocEmbarc)
        {
            CartaPorteMercanciasTransporteMaritimo cpmtm =
                new CartaPorteMercanciasTransporteMaritimo();

            cpmtm.PermSCT = CGlobal.GetSafeString(permSCT);
            // PermSCT is flagged only when present; the other text fields in this section are
            // assigned without flags.
            if (!String.IsNullOrEmpty(cpmtm.PermSCT))
            {
                cpmtm.PermSCTSpecified = true;
            }

            cpmtm.NumPermisoSCT = CGlobal.GetSafeString(numPermisoSCT);
            cpmtm.NombreAseg = CGlobal.GetSafeString(nombreAseg);
            cpmtm.NumPolizaSeguro =
                CGlobal.GetSafeString(numPolizaSeguro);
            cpmtm.TipoEmbarcacion =
                CGlobal.GetSafeString(tipoEmbarcacion);
            cpmtm.Matricula = CGlobal.GetSafeString(matricula);
            cpmtm.NumeroOMI = CGlobal.GetSafeString(numeroOMI);

            cpmtm.AnioEmbarcacion = anioEmbarcacion;
            // Years below 1900 are treated as absent: 0 omits AnioEmbarcacion, 1899 omits it, and
            // 2010 keeps it.
            if (cpmtm.AnioEmbarcacion < 1900)
            {
                cpmtm.AnioEmbarcacionSpecified = false;
            }
            else
            {
                cpmtm.AnioEmbarcacionSpecified = true;
            }

            cpmtm.NombreEmbarc = CGlobal.GetSafeString(nombreEmbarc);
            cpmtm.NacionalidadEmbarc =
                CGlobal.GetSafeString(nacionalidadEmbarc);

            // UnidadesDeArqBruto is stored even when zero, with no flag handling.
            cpmtm.UnidadesDeArqBruto =
                CGlobal.GetSafeDecimal(unidadesDeArqBruto, 3, true);

            cpmtm.TipoCarga = CGlobal.GetSafeString(tipoCarga);
            
            cpmtm.NumCertITC = CGlobal.GetSafeString(numCertITC);

            cpmtm.Eslora =
                CGlobal.GetSafeDecimal(eslora, 2, true);
            // Eslora, Manga and Calado each follow the zero rule on their cleaned values; for
            // example, a Manga of 0 is omitted while 32.25 is kept.
            if (cpmtm.Eslora == 0)
            {
                cpmtm.EsloraSpecified = false;
            }
            else
            {
                cpmtm.EsloraSpecified = true;
            }

            cpmtm.Manga =
                CGlobal.GetSafeDecimal(manga, 2, true);
            if (cpmtm.Manga == 0)
            {
                cpmtm.MangaSpecified = false;
            }
            else
            {
                cpmtm.MangaSpecified = true;
            }

            cpmtm.Calado =
                CGlobal.GetSafeDecimal(calado, 2, true);
            if (cpmtm.Calado == 0)
            {
                cpmtm.CaladoSpecified = false;
            }
            else
            {
                cpmtm.CaladoSpecified = true;
            }

            cpmtm.LineaNaviera = CGlobal.GetSafeString(lineaNaviera);
            cpmtm.NombreAgenteNaviero =
                CGlobal.GetSafeString(nombreAgenteNaviero);
            cpmtm.NumAutorizacionNaviero =
                CGlobal.GetSafeString(numAutorizacionNaviero);
            cpmtm.NumViaje = CGlobal.GetSafeString(numViaje);
            cpmtm.NumConocEmbarc =
                CGlobal.GetSafeString(numConocEmbarc);

            // Containers added later go into this object's Contenedor list.
            cpc.Mercancias.TransporteMaritimo = cpmtm;
        }
        /// <summary>
        /// Adds one container to the maritime section. Unlike the trailer and rail methods, it
        /// tests both cpc.Mercancias and TransporteMaritimo and returns silently if either is
        /// missing.
        /// </summary>
        public void CartaPorteMercanciasTransporteMaritimoContenedor(
            String matriculaContenedor,
            String tipoContenedor, String numPrecinto)
        {
            if (cpc.Mercancias == null)
            {
                return;
            }

            if (cpc.Mercancias.TransporteMaritimo == null)
            {
                return;
            }

            // The list is created on the first container; each call appends and never replaces.
            if (cpc.Mercancias.TransporteMaritimo.Contenedor == null)
            {
                cpc.Mercancias.TransporteMaritimo.Contenedor =
                    new List<CartaPorteMercanciasTransporteMaritimoContenedor>();
            }

            cpc.Mercancias.TransporteMaritimo.Contenedor.Add(
                    new CartaPorteMercanciasTransporteMaritimoContenedor
                {
                    MatriculaContenedor =
                        CGlobal.GetSafeString(matriculaContenedor),
                    TipoContenedor =
                        CGlobal.GetSafeString(tipoContenedor),
                    NumPrecinto =
                        CGlobal.GetSafeString(numPrecinto)
                }
            );
        }

        /// <summary>
        /// Builds the air transport section with carrier and shipper details and stores it,
        /// replacing any earlier one. cpc.Mercancias must exist first.
        /// </summary>
        public void CartaPorteMercanciasTransporteAereo(
            String permSCT, String numPermisoSCT,
            String nombreAseg, String numPolizaSeguro,
            String numeroGuia, String lugarContrato,
            String rFCTransportista,
            String codigoTransportista,
            String numRegIdTribTranspor,
            String residenciaFiscalTranspor,
            String nombreTransportista,
            String rFCEmbarcador,
            String numRegIdTribEmbarc,
            String residenciaFiscalEmbarc,
            String nombreEmbarcador)
        {
            CartaPorteMercanciasTransporteAereo cpmta =
                new CartaPorteMercanciasTransporteAereo();

            cpmta.PermSCT = CGlobal.GetSafeString(permSCT);
            cpmta.NumPermisoSCT = CGlobal.GetSafeString(numPermisoSCT);
            cpmta.NombreAseg = CGlobal.GetSafeString(nombreAseg);
            cpmta.NumPolizaSeguro =
                CGlobal.GetSafeString(numPolizaSeguro);
            cpmta.NumeroGuia = CGlobal.GetSafeString(numeroGuia);
            cpmta.LugarContrato = CGlobal.GetSafeString(lugarContrato);
            cpmta.RFCTransportista =
                CGlobal.GetSafeString(rFCTransportista);
            cpmta.CodigoTransportista =
                CGlobal.GetSafeString(codigoTransportista);
            cpmta.NumRegIdTribTranspor =
                CGlobal.GetSafeString(numRegIdTribTranspor);
            cpmta.ResidenciaFiscalTranspor =
                CGlobal.GetSafeString(residenciaFiscalTranspor);
            // Of the air fields, only the two fiscal residence values have their flags set, each
            // when its cleaned text is non-empty.
            if (!String.IsNullOrEmpty(cpmta.ResidenciaFiscalTranspor))
            {
                cpmta.ResidenciaFiscalTransporSpecified = true;
            }
            cpmta.NombreTransportista =
                CGlobal.GetSafeString(nombreTransportista);
            cpmta.RFCEmbarcador = CGlobal.GetSafeString(rFCEmbarcador);
            cpmta.NumRegIdTribEmbarc =
                CGlobal.GetSafeString(numRegIdTribEmbarc);
            cpmta.ResidenciaFiscalEmbarc =
                CGlobal.GetSafeString(residenciaFiscalEmbarc);
            if (!String.IsNullOrEmpty(cpmta.ResidenciaFiscalEmbarc))
            {
                cpmta.ResidenciaFiscalEmbarcSpecified = true;
            }
            cpmta.NombreEmbarcador =
                CGlobal.GetSafeString(nombreEmbarcador);

            cpc.Mercancias.TransporteAereo = cpmta;
        }

        /// <summary>
        /// Builds the rail section and stores it, replacing any earlier one together with its
        /// rights of way and cars. cpc.Mercancias must exist first.
        /// </summary>
        public void CartaPorteMercanciasTransporteFerroviario(
            String tipoDeServicio,
            String nombreAseg, String numPolizaSeguro,
            String concesionario)
        {
            CartaPorteMercanciasTransporteFerroviario cpmtf =
                new CartaPorteMercanciasTransporteFerroviario();

            cpmtf.TipoDeServicio =
                CGlobal.GetSafeString(tipoDeServicio);
            cpmtf.NombreAseg = CGlobal.GetSafeString(nombreAseg);
            cpmtf.NumPolizaSeguro =
                CGlobal.GetSafeString(numPolizaSeguro);
            cpmtf.Concesionario =
                CGlobal.GetSafeString(concesionario);

            // Replacing this section also orphans any cars still held in dCarros: containers can
            // still be added to them, but they are no longer in the serialized list.
            cpc.Mercancias.TransporteFerroviario = cpmtf;
        }
        /// <summary>
        /// Appends a right-of-way entry to the rail section. The call is skipped silently if no
        /// rail section exists, but cpc.Mercancias itself must not be null.
        /// </summary>
        public void CartaPorteMercanciasTransporteFerroviarioDerechosDePaso(
            String tipoDerechoDePaso,
            Decimal kilometrajePagado
            )
        {
            if (cpc.Mercancias.TransporteFerroviario == null)
            {
                return;
            }

            // The list is created on the first entry; later calls append to it.
            if (cpc.Mercancias.TransporteFerroviario.DerechosDePaso == null)
            {
                cpc.Mercancias.TransporteFerroviario.DerechosDePaso =
                    new List<CartaPorteMercanciasTransporteFerroviarioDerechosDePaso>();
            }

            cpc.Mercancias.TransporteFerroviario.DerechosDePaso.Add(
                    new CartaPorteMercanciasTransporteFerroviarioDerechosDePaso
                    {
                        TipoDerechoDePaso =
                            CGlobal.GetSafeString(tipoDerechoDePaso),
                        KilometrajePagado =
                            CGlobal.GetSafeDecimal(kilometrajePagado, 2, true)
                    }
            );
        }
        /// <summary>
        /// Adds a rail car and returns its GUID key, or null when no rail section exists yet.
        /// Callers must handle the null before passing the key to the container method.
        /// </summary>
        public String CartaPorteMercanciasTransporteFerroviarioCarro(
            String tipoCarro,
            String matriculaCarro, String guiaCarro,
            Decimal toneladasNetasCarro
            )
        {
            if (cpc.Mercancias.TransporteFerroviario == null)
            {
                return null;
            }

            // Created lazily the first time a car is added to this rail section.
            if (cpc.Mercancias.TransporteFerroviario.Carro == null)
            {
                cpc.Mercancias.TransporteFerroviario.Carro =
                    new List<CartaPorteMercanciasTransporteFerroviarioCarro>();
            }

            if (dCarros == null)
            {
                dCarros = new Dictionary<string,
                    CartaPorteMercanciasTransporteFerroviarioCarro>();
            }

            String clave =
                Guid.NewGuid().ToString("D");

            CartaPorteMercanciasTransporteFerroviarioCarro cpmtfc =
                new CartaPorteMercanciasTransporteFerroviarioCarro
                {
                    TipoCarro = CGlobal.GetSafeString(tipoCarro),
                    MatriculaCarro =
                        CGlobal.GetSafeString(matriculaCarro),
                    GuiaCarro = CGlobal.GetSafeString(guiaCarro),
                    ToneladasNetasCarro =
                        CGlobal.GetSafeDecimal(toneladasNetasCarro, 3, true)
                };

            // The same object goes into both collections. Containers added through the key
            // therefore show up in the serialized Carro list without any copy at close.
            cpc.Mercancias.TransporteFerroviario.Carro.Add(cpmtfc);
            dCarros.Add(clave, cpmtfc);

            return clave;
        }
        /// <summary>
        /// Adds a container to the car identified by idCarro. An unknown key, or no cars at all,
        /// returns silently; each call appends to the car's list.
        /// </summary>
        public void CartaPorteMercanciasTransporteFerroviarioCarroContenedor(
            String idCarro, String tipoContenedor,
            Decimal pesoContenedorVacio, Decimal pesoNetoMercancia
            )
        {
            if (dCarros == null)
            {
                return;
            }

            // Same linear key scan as the other lookups; a missing key leaves Value null.
            var cpmda = dCarros.FirstOrDefault(
                    x => x.Key == idCarro).Value;

            if (cpmda == null)
            {
                return;
            }

            CartaPorteMercanciasTransporteFerroviarioCarroContenedor cpmfcc =
                new CartaPorteMercanciasTransporteFerroviarioCarroContenedor()
                {
                    TipoContenedor =
                        CGlobal.GetSafeString(tipoContenedor),
                    PesoContenedorVacio =
                        CGlobal.GetSafeDecimal(pesoContenedorVacio, 3, true),
                    PesoNetoMercancia =
                        CGlobal.GetSafeDecimal(pesoNetoMercancia, 3, true)
                };

            // The list is created on the first container, so a car that never gets one keeps
            // Contenedor null.
            if (cpmda.Contenedor == null)
            {
                cpmda.Contenedor =
                    new List<CartaPorteMercanciasTransporteFerroviarioCarroContenedor>();
            }

            cpmda.Contenedor.Add(cpmfcc);
        }

        /// <summary>
        /// Creates the transport figures section with its transport key. It replaces any earlier
        /// section together with its operators, owners, lessees and notified parties, so it must
        /// run before those four methods.
        /// </summary>
        public void CartaPorteFiguraTransporte(String cveTransporte)
        {
            cpc.FiguraTransporte = new CartaPorteFiguraTransporte
            {
                CveTransporte =
                    CGlobal.GetSafeString(cveTransporte)
            };
        }
        /// <summary>
        /// Appends one operator, with an optional address. It returns silently if
        /// CartaPorteFiguraTransporte has not yet run.
        /// </summary>
        public void CartaPorteFiguraTransporteOperador(
            String rFCOperador, String numLicencia,
            String nombreOperador, String numRegIdTribOperador,
            String residenciaFiscalOperador, String calle,
            String numeroExterior,
            String numeroInterior, String colonia,
            String localidad, String referencia,
            String municipio, String estado,
            String pais, String codigoPostal)
        {
            if (cpc.FiguraTransporte == null)
            {
                return;
            }

            // The list is created on the first operator, and later calls append to it.
            if (cpc.FiguraTransporte.Operadores == null)
            {
                cpc.FiguraTransporte.Operadores =
                    new List<CartaPorteFiguraTransporteOperadoresOperador>();
            }

            CartaPorteFiguraTransporteOperadoresOperador cpftoo =
                new CartaPorteFiguraTransporteOperadoresOperador()
                {
                    RFCOperador =
                        CGlobal.GetSafeString(rFCOperador),
                    NumLicencia =
                        CGlobal.GetSafeString(numLicencia),
                    NombreOperador =
                        CGlobal.GetSafeString(nombreOperador),
                    NumRegIdTribOperador =
                        CGlobal.GetSafeString(numRegIdTribOperador),
                    ResidenciaFiscalOperador =
                        CGlobal.GetSafeString(residenciaFiscalOperador)
                };

            // The residence value is flagged only when the cleaned text is non-empty.
            if (!String.IsNullOrEmpty(cpftoo.ResidenciaFiscalOperador))
            {
                cpftoo.ResidenciaFiscalOperadorSpecified = true;
            }

            // The raw calle argument alone decides whether an address is built. With calle empty
            // or null, no Domicilio is attached even if colonia or codigoPostal were given.
            if (!String.IsNullOrEmpty(calle))
            {
                cpftoo.Domicilio =
                    new CartaPorteFiguraTransporteOperadoresOperadorDomicilio()
                    {
                        Calle =
                            CGlobal.GetSafeString(calle),
                        NumeroExterior =
                            CGlobal.GetSafeString(numeroExterior),
                        NumeroInterior =
                            CGlobal.GetSafeString(numeroInterior),
                        Colonia =
                            CGlobal.GetSafeString(colonia),
                        Localidad =
                            CGlobal.GetSafeString(localidad),
                        Referencia =
                            CGlobal.GetSafeString(referencia),
                        Municipio =
                            CGlobal.GetSafeString(municipio),
                        Estado =
                            CGlobal.GetSafeString(estado),
                        Pais =
                            CGlobal.GetSafeString(pais),
                        CodigoPostal =
                            CGlobal.GetSafeString(codigoPostal)
                    };
            }

            // Added immediately to the shared section; nothing is held back until close.
            cpc.FiguraTransporte.Operadores.Add(cpftoo);
        }
        /// <summary>
        /// Same pattern as the operator method, appending one owner with an optional address. It
        /// returns silently when the figures section is missing.
        /// </summary>
        public void CartaPorteFiguraTransportePropietario(
            String rFCPropietario,
            String nombrePropietario,
            String numRegIdTribPropietario,
            String residenciaFiscalPropietario, String calle,
            String numeroExterior,
            String numeroInterior, String colonia,
            String localidad, String referencia,
            String municipio, String estado,
            String pais, String codigoPostal)
        {
            if (cpc.FiguraTransporte == null)
            {
                return;
            }

            // The list is created on the first owner.
            if (cpc.FiguraTransporte.Propietario == null)
            {
                cpc.FiguraTransporte.Propietario =
                    new List<CartaPorteFiguraTransportePropietario>();
            }

            CartaPorteFiguraTransportePropietario cpftp =
                new CartaPorteFiguraTransportePropietario()
                {
                    RFCPropietario =
                        CGlobal.GetSafeString(rFCPropietario),
                    NombrePropietario =
                        CGlobal.GetSafeString(nombrePropietario),
                    NumRegIdTribPropietario =
                        CGlobal.GetSafeString(numRegIdTribPropietario),
                    ResidenciaFiscalPropietario =
                        CGlobal.GetSafeString(residenciaFiscalPropietario)
                };

            // Same non-empty rule for the residence flag.
            if (!String.IsNullOrEmpty(cpftp.ResidenciaFiscalPropietario))
            {
                cpftp.ResidenciaFiscalPropietarioSpecified = true;
            }

            // As for operators, an empty raw calle means no address at all.
            if (!String.IsNullOrEmpty(calle))
            {
                cpftp.Domicilio =
                    new CartaPorteFiguraTransportePropietarioDomicilio()
                    {
                        Calle =
                            CGlobal.GetSafeString(calle),
                        NumeroExterior =
                            CGlobal.GetSafeString(numeroExterior),
                        NumeroInterior =
                            CGlobal.GetSafeString(numeroInterior),
                        Colonia =
                            CGlobal.GetSafeString(colonia),
                        Localidad =
                            CGlobal.GetSafeString(localidad),
                        Referencia =
                            CGlobal.GetSafeString(referencia),
                        Municipio =
                            CGlobal.GetSafeString(municipio),
                        Estado =
                            CGlobal.GetSafeString(estado),
                        Pais =
                            CGlobal.GetSafeString(pais),
                        CodigoPostal =
                            CGlobal.GetSafeString(codigoPostal)
                    };
            }

            cpc.FiguraTransporte.Propietario.Add(cpftp);
        }
    
        /// <summary>
        /// Same pattern again, appending one lessee to the Arrendatario list.
        /// </summary>
        public void CartaPorteFiguraTransporteArrendatario(
            String rFCArrendatario,
            String nombreArrendatario,
            String numRegIdTribArrendatario,
            String residenciaFiscalArrendatario, String calle,
            String numeroExterior,
            String numeroInterior, String colonia,
            String localidad, String referencia,
            String municipio, String estado,
            String pais, String codigoPostal)
        {
            if (cpc.FiguraTransporte == null)
            {
                return;
            }

            if (cpc.FiguraTransporte.Arrendatario == null)
            {
                cpc.FiguraTransporte.Arrendatario =
                    new List<CartaPorteFiguraTransporteArrendatario>();
            }

            CartaPorteFiguraTransporteArrendatario cpftp =
                new CartaPorteFiguraTransporteArrendatario()
                {
                    RFCArrendatario =
                        CGlobal.GetSafeString(rFCArrendatario),
                    NombreArrendatario =
                        CGlobal.GetSafeString(nombreArrendatario),
                    NumRegIdTribArrendatario =
                        CGlobal.GetSafeString(numRegIdTribArrendatario),
                    ResidenciaFiscalArrendatario =
                        CGlobal.GetSafeString(residenciaFiscalArrendatario)
                };

            // Same non-empty rule for the residence flag.
            if (!String.IsNullOrEmpty(cpftp.ResidenciaFiscalArrendatario))
            {
                cpftp.ResidenciaFiscalArrendatarioSpecified = true;
            }

            // An empty raw calle skips the whole address.
            if (!String.IsNullOrEmpty(calle))
            {
                cpftp.Domicilio =
                    new CartaPorteFiguraTransporteArrendatarioDomicilio()
                    {
                        Calle =
                            CGlobal.GetSafeString(calle),
                        NumeroExterior =
                            CGlobal.GetSafeString(numeroExterior),
                        NumeroInterior =
                            CGlobal.GetSafeString(numeroInterior),
                        Colonia =
                            CGlobal.GetSafeString(colonia),
                        Localidad =
                            CGlobal.GetSafeString(localidad),
                        Referencia =
                            CGlobal.GetSafeString(referencia),
                        Municipio =
                            CGlobal.GetSafeString(municipio),
                        Estado =
                            CGlobal.GetSafeString(estado),
                        Pais =
                            CGlobal.GetSafeString(pais),
                        CodigoPostal =
                            CGlobal.GetSafeString(codigoPostal)
                    };
            }

            cpc.FiguraTransporte.Arrendatario.Add(cpftp);
        }
        /// <summary>
        /// Same pattern for notified parties, appended to the Notificado list. It returns silently
        /// when the figures section is missing.
        /// </summary>
        public void CartaPorteFiguraTransporteNotificado(
            String rFCNotificado,
            String nombreNotificado,
            String numRegIdTribNotificado,
            String residenciaFiscalNotificado, String calle,
            String numeroExterior,
            String numeroInterior, String colonia,
            String localidad, String referencia,
            String municipio, String estado,
            String pais, String codigoPostal)
        {
            if (cpc.FiguraTransporte == null)
            {
                return;
            }

            if (cpc.FiguraTransporte.Notificado == null)
            {
                cpc.FiguraTransporte.Notificado =
                    new List<CartaPorteFiguraTransporteNotificado>();
            }

            CartaPorteFiguraTransporteNotificado cpftp =
                new CartaPorteFiguraTransporteNotificado()
                {
                    RFCNotificado =
                        CGlobal.GetSafeString(rFCNotificado),
                    NombreNotificado =
                        CGlobal.GetSafeString(nombreNotificado),
                    NumRegIdTribNotificado =
                        CGlobal.GetSafeString(numRegIdTribNotificado),
                    ResidenciaFiscalNotificado =
                        CGlobal.GetSafeString(residenciaFiscalNotificado)
                };

            // Same non-empty rule for the residence flag.
            if (!String.IsNullOrEmpty(cpftp.ResidenciaFiscalNotificado))
            {
                cpftp.ResidenciaFiscalNotificadoSpecified = true;
            }

            // An empty raw calle skips the whole address, whatever the other address arguments
            // hold.
            if (!String.IsNullOrEmpty(calle))
            {
                cpftp.Domicilio =
                    new CartaPorteFiguraTransporteNotificadoDomicilio()
                    {
                        Calle =
                            CGlobal.GetSafeString(calle),
                        NumeroExterior =
                            CGlobal.GetSafeString(numeroExterior),
                        NumeroInterior =
                            CGlobal.GetSafeString(numeroInterior),
                        Colonia =
                            CGlobal.GetSafeString(colonia),
                        Localidad =
                            CGlobal.GetSafeString(localidad),
                        Referencia =
                            CGlobal.GetSafeString(referencia),
                        Municipio =
                            CGlobal.GetSafeString(municipio),
                        Estado =
                            CGlobal.GetSafeString(estado),
                        Pais =
                            CGlobal.GetSafeString(pais),
                        CodigoPostal =
                            CGlobal.GetSafeString(codigoPostal)
                    };
            }

            // Appended to the shared section right away and serialized at close along with the
            // rest of cpc.
            cpc.FiguraTransporte.Notificado.Add(cpftp);
        }
    }
}
