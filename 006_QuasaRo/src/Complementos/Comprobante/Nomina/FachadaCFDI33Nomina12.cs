/*
 * Builds one payroll comprobante in memory and carries it through signing and stamping. Callers
 * follow the numbered methods in order. P01–P03 fill the header, issuer and recipient, and P04
 * creates each Nomina, which must exist before P05–P15 attach data to it. Each percepción or
 * deducción added recalculates totals across every Nomina in `_nominas`. P20 loads the
 * certificate, P21 builds the concept, attaches the complements and produces the original chain,
 * P22 signs that chain, and P23 serializes the comprobante, sends it for stamping and keeps the
 * response. P20–P22 report failure through a false return plus `MensajeError`, while P04 and P23
 * throw.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using QuasaRo.Cfdv33;
using QuasaRo.Utilerias.CadenaOriginal;
using QuasaRo.Utilerias.Certificado;
using QuasaRo.Utilerias.Lector;
using QuasaRo.Utilerias.SelloDigital;
using QuasaRo.Utilerias.Validador;
using QuasaRo.WebServices.TimbradoCfdi.v33;

namespace QuasaRo.Complementos.Comprobante.Nomina
{
    /// <summary>
    /// Holds state across calls, so one instance should build exactly one comprobante. Its steps
    /// read and rewrite fields left by earlier steps.
    /// </summary>
    public class FachadaCfdi33Nomina12
    {
        /// <summary>
        /// Set by P21 and read by P22. P22 regenerates it only when `CGlobal.ComprobarCampo`
        /// rejects the current value.
        /// </summary>
        private string _cadenaOriginalCfd;
        /// <summary>
        /// Receives the message of whichever helper or exception made a bool-returning step fail. A
        /// missing certificate or key file returns false without setting it.
        /// </summary>
        private string _mensajeError;
        /// <summary>
        /// Every step mutates this single Comprobante. It is never replaced, so values written by
        /// an earlier step persist until a later step overwrites them.
        /// </summary>
        private readonly Cfdv33.Comprobante _cfd = new Cfdv33.Comprobante();
        /// <summary>
        /// Only assigned by P23 when the stamping call actually runs. A pre-validation rejection is
        /// returned to the caller without being stored here.
        /// </summary>
        private RespuestaTFD _respuestaTfd;
        /// <summary>
        /// Filled only after a successful stamp, by reading the XML the stamping response returned.
        /// </summary>
        private ResumenCfdv33 _resumenCfdv33;
        private string _selloDigitalCfd;
        /// <summary>
        /// One entry is added per P04 call. Methods taking an optional `nomina` fall back to
        /// `_nominas.First()`, which throws InvalidOperationException while this list is empty.
        /// </summary>
        private List<Nomina> _nominas = new List<Nomina>();

        #region CONSTRUCTOR

        /// <summary>
        /// Switches the current thread's culture, not just this object's, to en-US. As a result,
        /// `Convert.ToDateTime`, `int.Parse` and other culture-sensitive parsing in the string
        /// overloads use en-US formats for the rest of that thread's work.
        /// </summary>
        public FachadaCfdi33Nomina12()
        {
            var ci = CultureInfo.CreateSpecificCulture("en-US");
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
        }
        #endregion

        #region PROPIEDADES

        public string CadenaOriginalCfd
        {
            get => _cadenaOriginalCfd;
            set => _cadenaOriginalCfd = value;
        }

        public Cfdv33.Comprobante Cfd => _cfd;

        public string MensajeError
        {
            get => _mensajeError;
            set => _mensajeError = value;
        }

        public RespuestaTFD RespuestaTfd => _respuestaTfd;

        /// <summary>
        /// Private so that only P23 replaces the stored stamping response.
        /// </summary>
        private void SetRespuestaTfd(RespuestaTFD respuestaTfd) => _respuestaTfd = respuestaTfd;

        public ResumenCfdv33 ResumenCfdv33
        {
            get => _resumenCfdv33;
            set => _resumenCfdv33 = value;
        }

        public string SelloDigitalCfd
        {
            get => _selloDigitalCfd;
            set => _selloDigitalCfd = value;
        }

        /// <summary>
        /// Recomputes deduction totals for every Nomina and then the comprobante discount. For
        /// example, one deducción of type "002" worth 80.00 plus another type worth 40.00 gives
        /// TotalImpuestosRetenidos 80.00, TotalOtrasDeducciones 40.00, TotalDeducciones 120.00. If
        /// a second Nomina has 30.00 in deductions, Descuento becomes 150.00.
        /// </summary>
        private void ComprobarTotales()
        {
            foreach (var nomina in _nominas)
            {
                #region TotalDeducciones

                // A Nomina without a Deducciones element keeps its previous TotalDeducciones,
                // which the sum at the end of the method still includes.
                if (nomina.Deducciones != null)
                {
                    // Guarantees the LINQ filters below see a list rather than null.
                    if (nomina.Deducciones.Deduccion == null)
                        nomina.Deducciones.Deduccion = new List<NominaDeduccionesDeduccion>();

                    // Splits deductions in two: everything except code "002" feeds
                    // TotalOtrasDeducciones, and code "002" alone feeds TotalImpuestosRetenidos.
                    // Each group is rounded to two decimals, and its Specified flag is set only
                    // when the group is non-empty.
                    var temp2 = nomina.Deducciones.Deduccion.Where(d2 => d2.TipoDeduccion != "002").ToList();
                    if (temp2.Count > 0)
                    {
                        nomina.Deducciones.TotalOtrasDeducciones = CGlobal.GetSafeDecimal(decimal.Round(temp2.Sum(d2 => d2.Importe), 2));
                        nomina.Deducciones.TotalOtrasDeduccionesSpecified = true;
                    }
                    else
                        nomina.Deducciones.TotalOtrasDeduccionesSpecified = false;

                    temp2 = nomina.Deducciones.Deduccion.Where(d2 => d2.TipoDeduccion == "002").ToList();
                    if (temp2.Count > 0)
                    {
                        nomina.Deducciones.TotalImpuestosRetenidos = CGlobal.GetSafeDecimal(decimal.Round(temp2.Sum(d2 => d2.Importe), 2));
                        nomina.Deducciones.TotalImpuestosRetenidosSpecified = true;
                    }
                    else
                        nomina.Deducciones.TotalImpuestosRetenidosSpecified = false;

                    // Adds the two group totals even when a group's Specified flag is false. In
                    // that case the group contributes whatever value the property currently holds.
                    nomina.TotalDeducciones = decimal.Round(nomina.Deducciones.TotalOtrasDeducciones + nomina.Deducciones.TotalImpuestosRetenidos, 2);
                    nomina.TotalDeduccionesSpecified = true;
                }
                #endregion
            }
            // Sums across all payrolls, so adding a deducción to one Nomina also refreshes the
            // comprobante-level discount. ComprobarConceptos later recalculates this value again.
            Cfd.Descuento = CGlobal.GetSafeDecimal(decimal.Round(_nominas.Sum(n => n.TotalDeducciones), 2));
            Cfd.DescuentoSpecified = true;
        }

        /// <summary>
        /// Recomputes perception totals for every Nomina that has a Percepciones element, not only
        /// the one just modified. It runs after each perception added through P09.
        /// </summary>
        private void ComprobarTotalesPercepciones()
        {
            foreach (var nomina in _nominas)
            {
                if (nomina.Percepciones != null)
                {
                    #region TotalSueldos
                    // Every code outside the five listed codes counts toward TotalSueldos. The
                    // next two blocks pick up the listed codes, so the three groups together cover
                    // each percepción exactly once.
                    var temp = nomina.Percepciones.Percepcion.Where(p => p.TipoPercepcion != "022" && p.TipoPercepcion != "023" && p.TipoPercepcion != "025" && p.TipoPercepcion != "039" && p.TipoPercepcion != "044").ToList();
                    if (temp.Count > 0)
                    {
                        // Each group total is taxed plus exempt amount. For example, a single
                        // percepción with 900.00 taxed and 100.00 exempt gives TotalSueldos
                        // 1000.00. When a group is empty, its total and Specified flag are left as
                        // they were.
                        nomina.Percepciones.TotalSueldos = CGlobal.GetSafeDecimal(decimal.Round(temp.Sum(t => t.ImporteGravado) + temp.Sum(t => t.ImporteExento), 2));
                        nomina.Percepciones.TotalSueldosSpecified = true;
                    }
                    #endregion

                    #region TotalSeparacionIndemnizacion
                    temp = nomina.Percepciones.Percepcion.Where(p => p.TipoPercepcion == "022" || p.TipoPercepcion == "023" || p.TipoPercepcion == "025").ToList();
                    if (temp.Count > 0)
                    {
                        nomina.Percepciones.TotalSeparacionIndemnizacion = CGlobal.GetSafeDecimal(decimal.Round(temp.Sum(t => t.ImporteGravado) + temp.Sum(t => t.ImporteExento), 2));
                        nomina.Percepciones.TotalSeparacionIndemnizacionSpecified = true;
                    }
                    #endregion

                    #region TotalJubilacionPensionRetiro
                    temp = nomina.Percepciones.Percepcion.Where(p => p.TipoPercepcion == "039" || p.TipoPercepcion == "044").ToList();
                    if (temp.Count > 0)
                    {
                        nomina.Percepciones.TotalJubilacionPensionRetiro = CGlobal.GetSafeDecimal(decimal.Round(temp.Sum(t => t.ImporteGravado) + temp.Sum(t => t.ImporteExento), 2));
                        nomina.Percepciones.TotalJubilacionPensionRetiroSpecified = true;
                    }
                    #endregion

                    // Taxed and exempt totals are taken over all percepciones, regardless of
                    // group. With the example above, the result is 900.00 and 100.00.
                    nomina.Percepciones.TotalGravado = CGlobal.GetSafeDecimal(decimal.Round(nomina.Percepciones.Percepcion.Sum(t => t.ImporteGravado), 2));
                    nomina.Percepciones.TotalExento = CGlobal.GetSafeDecimal(decimal.Round(nomina.Percepciones.Percepcion.Sum(t => t.ImporteExento), 2));

                    // TotalPercepciones is the sum of the three group totals. For the
                    // single-percepción example it equals TotalGravado + TotalExento = 1000.00.
                    nomina.TotalPercepciones = CGlobal.GetSafeDecimal(decimal.Round(nomina.Percepciones.TotalSueldos + nomina.Percepciones.TotalSeparacionIndemnizacion + nomina.Percepciones.TotalJubilacionPensionRetiro, 2));
                    nomina.TotalPercepcionesSpecified = true;
                }
            }
        }

        /// <summary>
        /// Runs during P21 and replaces any existing concepts with a single concept. Both its unit
        /// value and amount equal total percepciones plus total other payments. For example,
        /// percepciones 1000.00, otros pagos 50.00 and deducciones 120.00 give Importe 1050.00,
        /// Descuento 120.00 and Total 930.00.
        /// </summary>
        private void ComprobarConceptos()
        {
            // The concept's discount uses the per-Nomina TotalDeducciones as they stand at this
            // point, which is before the no-deduction branch below may zero them.
            Cfd.Conceptos = new[]
            {
                new ComprobanteConcepto
                {
                    ClaveProdServ = "84111505",
                    NoIdentificacion = null,
                    Cantidad = 1,
                    ClaveUnidad = "ACT",
                    Unidad = null,
                    Descripcion = "Pago de nómina",
                    ValorUnitario = CGlobal.GetSafeDecimal(decimal.Round(_nominas.Sum(n => n.TotalPercepciones) + _nominas.Sum(n => n.TotalOtrosPagos), 2)),
                    Importe = CGlobal.GetSafeDecimal(decimal.Round(_nominas.Sum(n => n.TotalPercepciones) + _nominas.Sum(n => n.TotalOtrosPagos), 2)),
                    Descuento = CGlobal.GetSafeDecimal(decimal.Round(_nominas.Sum(n => n.TotalDeducciones), 2)),
                    DescuentoSpecified = CGlobal.GetSafeDecimal(decimal.Round(_nominas.Sum(n => n.TotalDeducciones), 2)) > 0
                }
            };

            // When no Nomina has a Deducciones element, all discount and TotalDeducciones fields
            // are cleared and their Specified flags turned off.
            if (!_nominas.Any(n => n.Deducciones != null))
            {
                Cfd.Descuento = Convert.ToDecimal("0");
                Cfd.DescuentoSpecified = false;
                _nominas.ForEach(n => n.TotalDeducciones = 0);
                _nominas.ForEach(n => n.TotalDeduccionesSpecified = false);
            }
            else
            {
                Cfd.Descuento = CGlobal.GetSafeDecimal(decimal.Round(_nominas.Sum(n => n.TotalDeducciones), 2));
                Cfd.DescuentoSpecified = true;
            }

            // This branch is evaluated before the percepciones check below, which overwrites
            // SubTotal and Total whenever any Nomina has percepciones. Only when no Nomina has
            // percepciones do these values from other payments survive.
            if (_nominas.Any(n => n.OtrosPagos != null))
            {
                Cfd.SubTotal = CGlobal.GetSafeDecimal(decimal.Round(_nominas.Where(n => n.OtrosPagos != null).SelectMany(n => n.OtrosPagos).DefaultIfEmpty().Sum(n => n.Importe), 2));
                Cfd.Total = decimal.Round(_nominas.Sum(n => n.TotalPercepciones) + _nominas.Sum(n => n.TotalOtrosPagos) - _nominas.Sum(n => n.TotalDeducciones), 2);
            }

            // When no Nomina has percepciones, each TotalPercepciones is zeroed and marked
            // unspecified, and the comprobante totals keep whatever the previous branch or earlier
            // steps left.
            if (!_nominas.Any(n => n.Percepciones != null))
            {
                _nominas.ForEach(n => n.TotalPercepciones = 0);
                _nominas.ForEach(n => n.TotalPercepcionesSpecified = false);
            }
            else
            {
                // SubTotal is percepciones plus other payments, and Total subtracts deductions.
                // This matches the concept's Importe minus Descuento.
                Cfd.SubTotal = CGlobal.GetSafeDecimal(decimal.Round(_nominas.Sum(n => n.TotalPercepciones) + _nominas.Sum(n => n.TotalOtrosPagos), 2));
                Cfd.Total = decimal.Round(_nominas.Sum(n => n.TotalPercepciones) + _nominas.Sum(n => n.TotalOtrosPagos) - _nominas.Sum(n => n.TotalDeducciones), 2);
            }

            // Removes the Impuestos element that P01 created, so the finished comprobante carries
            // no taxes node.
            Cfd.Impuestos = null;
        }

        /// <summary>
        /// Prepares the comprobante for chaining. It fixes the concept and totals, serializes each
        /// Nomina to XML, and appends the resulting elements as one new Complemento entry.
        /// </summary>
        private void ComprobarEstructura()
        {
            // With a null list, nothing is computed or attached. As the field is initialised and
            // never set to null, this is normally never taken.
            if (_nominas == null)
                return;
            
            // Must run before serialization, because it writes Nomina totals and Specified flags
            // that appear in the complement XML.
            ComprobarConceptos();

            var jsNominasOb = _nominas.Select(n => n.SerializeToString()).ToList();

            // Each Nomina string is parsed into its own XmlDocument, and only the root element is
            // kept as the complement node.
            var complementos = jsNominasOb.Select(s =>
            {
                var documento = new XmlDocument();
                documento.LoadXml(s);
                return documento.DocumentElement;
            }).ToArray();

            // Registers the nomina12 prefix, namespace and schema location on the comprobante so
            // the complement elements serialize with their schema reference.
            Cfd.AddXsiSchemaLocationNameSpaces("nomina12", "http://www.sat.gob.mx/nomina12", "http://www.sat.gob.mx/sitio_internet/cfd/nomina/nomina12.xsd");

            // Keeps any complements already present and appends a new one. Calling P21 twice
            // therefore attaches the payroll complement twice.
            var lComplemento = Cfd.Complemento != null ? new List<ComprobanteComplemento>(Cfd.Complemento) : new List<ComprobanteComplemento>();
            lComplemento.Add(new ComprobanteComplemento
            {
                Any = complementos
            });

            Cfd.Complemento = lComplemento.ToArray();
        }
        #endregion

        #region MÉTODOS PUBLICOS

        /// <summary>
        /// Delegates entirely to `NominaAntiguedad.GetAntiguedad`. P07 also uses it when no
        /// seniority string is supplied.
        /// </summary>
        public string GetAntiguedad(DateTime fechaInicioRelLaboral, DateTime fechaFinalPago) =>
            NominaAntiguedad.GetAntiguedad(fechaInicioRelLaboral, fechaFinalPago);

        /// <summary>
        /// Parses the date with `Convert.ToDateTime`, so it follows the en-US culture set in the
        /// constructor and throws FormatException on text it cannot read.
        /// </summary>
        public void P01CfdGenerales(string serie, string folio, string fechaEmision, string lugarExpedicion)
        {
            P01CfdGenerales(serie, folio, Convert.ToDateTime(fechaEmision), lugarExpedicion);
        }

        /// <summary>
        /// Writes the header fields that are fixed for this kind of comprobante. Serie, folio and
        /// postal code pass through CGlobal helpers, while the remaining values are constants.
        /// </summary>
        public void P01CfdGenerales(string serie, string folio, DateTime fechaEmision, string lugarExpedicion)
        {
            Cfd.Serie = CGlobal.GetSafeString(serie);
            Cfd.Folio = CGlobal.GetSafeString(folio);
            Cfd.Fecha = fechaEmision;
            // The fixed codes here and in P03 and P04 are constants the class always emits.
            // Callers cannot override them through this method.
            Cfd.FormaPago = "99";
            Cfd.FormaPagoSpecified = true;
            Cfd.CondicionesDePago = null;
            Cfd.TipoCambio = 0;
            Cfd.TipoCambioSpecified = false;
            Cfd.Moneda = "XXX";
            Cfd.TipoDeComprobante = "N";
            Cfd.MetodoPago = "PUE";
            Cfd.MetodoPagoSpecified = true;
            Cfd.LugarExpedicion = CGlobal.GetSafeCodigoPostal(lugarExpedicion);
            // Creates an empty taxes element with both total flags off. ComprobarConceptos later
            // sets Impuestos to null.
            Cfd.Impuestos = new ComprobanteImpuestos
            {
                Retenciones = null,
                Traslados = null,
                TotalImpuestosRetenidosSpecified = false,
                TotalImpuestosTrasladadosSpecified = false
            };
        }

        /// <summary>
        /// Replaces the whole Emisor on each call, so only the last call's values remain.
        /// </summary>
        public void P02CfdEmisor(string rfc, string nombre, string regimenFiscal)
        {
            Cfd.Emisor = new ComprobanteEmisor
            {
                Rfc = CGlobal.GetSafeString(rfc),
                Nombre = CGlobal.GetSafeString(nombre),
                RegimenFiscal = CGlobal.GetSafeString(regimenFiscal)
            };
        }

        /// <summary>
        /// Replaces the Receptor on each call. UsoCFDI is always the constant shown, whatever the
        /// caller passes.
        /// </summary>
        public void P03CfdReceptor(string rfc, string nombre)
        {
            Cfd.Receptor = new ComprobanteReceptor
            {
                Rfc = CGlobal.GetSafeString(rfc),
                Nombre = CGlobal.GetSafeString(nombre),
                UsoCFDI = "P01"
            };
        }
        
        /// <summary>
        /// Converts every text argument before delegating. The dates go through
        /// `Convert.ToDateTime` under the thread culture, and the day count goes through
        /// `CGlobal.GetSafeDecimal`.
        /// </summary>
        public Nomina P04NominaGenerales(string tipoNomina, string fechaPago, string fechaInicialPago, string fechaFinalPago, string numDiasPagados)
        {
            return P04NominaGenerales(tipoNomina, Convert.ToDateTime(fechaPago), Convert.ToDateTime(fechaInicialPago), Convert.ToDateTime(fechaFinalPago), CGlobal.GetSafeDecimal(numDiasPagados));
        }

        /// <summary>
        /// Converts the payroll type text to the `c_TipoNomina` enum through
        /// `CGlobal.GetSafeEnumParse`.
        /// </summary>
        public Nomina P04NominaGenerales(string tipoNomina, DateTime fechaPago, DateTime fechaInicialPago, DateTime fechaFinalPago, decimal numDiasPagados)
        {
            var tipoNom = CGlobal.GetSafeEnumParse<c_TipoNomina>(tipoNomina);
            return P04NominaGenerales(tipoNom, fechaPago, fechaInicialPago, fechaFinalPago, numDiasPagados);
        }

        /// <summary>
        /// Creates a Nomina, validates its period, fills in the days paid, and registers it in
        /// `_nominas`. The returned object can be passed to the later steps to target this payroll
        /// instead of the first one.
        /// </summary>
        public Nomina P04NominaGenerales(c_TipoNomina tipoNomina, DateTime fechaPago, DateTime fechaInicialPago, DateTime fechaFinalPago, decimal numDiasPagados)
        {
            var nomina = new Nomina
            {
                TipoNomina = tipoNomina,
                FechaPago = fechaPago
            };

            // Only the date parts are compared, so the time of day never affects the day count.
            var ts = fechaFinalPago.Date - fechaInicialPago.Date;
            var dias = Math.Round(ts.TotalDays, 2);
            // A final date earlier than the initial date throws before anything is added to
            // `_nominas`. Equal dates give 0 and are accepted.
            if (dias < 0)
                throw new Exception("La fecha final de pago no puede ser menor a la fecha inicial de pago!");

            nomina.FechaInicialPago = fechaInicialPago;
            nomina.FechaFinalPago = fechaFinalPago;

            // A non-zero value from the caller is kept and rounded to three decimals, for example
            // 15.1234 becomes 15.123.
            if (numDiasPagados != 0)
                nomina.NumDiasPagados = decimal.Round(numDiasPagados, 3);
            else
            {
                // With zero days passed, the count is inclusive of both ends. A period from the
                // 1st to the 15th of a month gives a difference of 14, so 15 days paid.
                nomina.NumDiasPagados = (decimal)(dias + 1);
            }

            // Registration order matters, because steps called without a `nomina` argument always
            // use the first Nomina added.
            _nominas.Add(nomina);

            return nomina;
        }
        
        public void P05NominaEmisor(string curp, string registroPatronal, string rfcPatronOrigen, Nomina nomina = null)
        {
            // When no Nomina is supplied, the first registered one is used. This throws if P04 has
            // not been called yet.
            nomina = nomina ?? _nominas.First();
            nomina.Emisor = new NominaEmisor
            {
                Curp = CGlobal.GetSafeString(curp),
                RegistroPatronal = CGlobal.GetSafeString(registroPatronal),
                RfcPatronOrigen = CGlobal.GetSafeString(rfcPatronOrigen)
            };
        }
        
        /// <summary>
        /// Passes true to `CGlobal.GetSafeDecimal`, so the amount can arrive as null. The next
        /// overload treats null as 0 with Specified off.
        /// </summary>
        public void P06NominaEmisorEntidadSncf(string origenRecurso, string montoRecursoPropio, Nomina nomina = null)
        {
            P06NominaEmisorEntidadSncf(origenRecurso, CGlobal.GetSafeDecimal(montoRecursoPropio, true), nomina);
        }

        /// <summary>
        /// Creates the issuer and its SNCF entity on demand, so this works whether or not P05 ran
        /// first. However, a later P05 call replaces the whole Emisor and discards what this method
        /// set.
        /// </summary>
        public void P06NominaEmisorEntidadSncf(string origenRecurso, decimal? montoRecursoPropio, Nomina nomina = null)
        {
            nomina = nomina ?? _nominas.First();

            if (nomina.Emisor == null)
                nomina.Emisor = new NominaEmisor();

            if (nomina.Emisor.EntidadSNCF == null)
                nomina.Emisor.EntidadSNCF = new NominaEmisorEntidadSNCF();

            nomina.Emisor.EntidadSNCF.OrigenRecurso = CGlobal.GetSafeString(origenRecurso);
            // A null amount is stored as 0.00, but the Specified flag below is based on the
            // original argument, so the zero is not emitted.
            nomina.Emisor.EntidadSNCF.MontoRecursoPropio = montoRecursoPropio ?? (decimal)0;
            nomina.Emisor.EntidadSNCF.MontoRecursoPropio = decimal.Round(nomina.Emisor.EntidadSNCF.MontoRecursoPropio, 2);
            nomina.Emisor.EntidadSNCF.MontoRecursoPropioSpecified = montoRecursoPropio != null;
        }

        /// <summary>
        /// Converts text inputs through CGlobal helpers before delegating. The date, union flag and
        /// both salaries are passed with the nullable option, so unparsed or empty values reach the
        /// next overload as null.
        /// </summary>
        public void P07NominaReceptor(
            string curp,
            string numSeguridadSocial,
            string fechaInicioRelLaboral,
            string antiguedad,
            string tipoContrato,
            string sindizalizado,
            string tipoJornada,
            string tipoRegimen,
            string numEmpleado,
            string departamento,
            string puesto,
            string riesgoPuesto,
            string periodicidadPago,
            string banco,
            string cuentaBancaria,
            string salarioBaseAcotApor,
            string salarioDiarioIntegrado,
            string claveEntFed,
            Nomina nomina = null)
        {
            P07NominaReceptor(curp, numSeguridadSocial, CGlobal.GetSafeDateTime(fechaInicioRelLaboral,true),
                antiguedad, tipoContrato, CGlobal.GetSafeBool(sindizalizado, true), tipoJornada, tipoRegimen, numEmpleado, departamento,
                puesto, riesgoPuesto, periodicidadPago, banco, cuentaBancaria, CGlobal.GetSafeDecimal(salarioBaseAcotApor,true), CGlobal.GetSafeDecimal(salarioDiarioIntegrado,true), claveEntFed, nomina);
        }

        /// <summary>
        /// Builds a new Receptor each time it is called, so any SubContratacion previously added by
        /// P08 is discarded. Call P08 after this method.
        /// </summary>
        public void P07NominaReceptor(
            string curp,
            string numSeguridadSocial,
            DateTime? fechaInicioRelLaboral,
            string antiguedad,
            string tipoContrato,
            bool? sindizalizado,
            string tipoJornada,
            string tipoRegimen,
            string numEmpleado,
            string departamento,
            string puesto,
            string riesgoPuesto,
            string periodicidadPago,
            string banco,
            string cuentaBancaria,
            decimal? salarioBaseAcotApor,
            decimal? salarioDiarioIntegrado,
            string claveEntFed,
            Nomina nomina = null)
        {
            // When no Nomina is supplied, the first registered one is used.
            nomina = nomina ?? _nominas.First();

            nomina.Receptor = new NominaReceptor
            {
                Curp = CGlobal.GetSafeString(curp),
                NumSeguridadSocial = CGlobal.GetSafeString(numSeguridadSocial),
                FechaInicioRelLaboral = fechaInicioRelLaboral != null ? fechaInicioRelLaboral.GetValueOrDefault() : DateTime.Now,
                FechaInicioRelLaboralSpecified = fechaInicioRelLaboral != null,
                Antigüedad = CGlobal.GetSafeString(antiguedad)
            };

            // When no seniority string is supplied but a start date is, seniority is computed from
            // that start date to the Nomina's FechaFinalPago, which P04 must already have set.
            if (string.IsNullOrEmpty(nomina.Receptor.Antigüedad) && fechaInicioRelLaboral != null)
            {
                nomina.Receptor.Antigüedad = GetAntiguedad(fechaInicioRelLaboral.Value, nomina.FechaFinalPago);
            }

            nomina.Receptor.TipoContrato = CGlobal.GetSafeString(tipoContrato);

            if (sindizalizado == null)
                nomina.Receptor.SalarioDiarioIntegradoSpecified = false;
            else
            {
                nomina.Receptor.Sindicalizado = sindizalizado.Value ? NominaReceptorSindicalizado.Sí : NominaReceptorSindicalizado.No;
                nomina.Receptor.SindicalizadoSpecified = true;
            }

            nomina.Receptor.TipoJornada = CGlobal.GetSafeString(tipoJornada);
            // This flag and the bank flag below check the raw argument for null, not the value
            // returned by `CGlobal.GetSafeString`.
            nomina.Receptor.TipoJornadaSpecified = tipoJornada != null;
            nomina.Receptor.TipoRegimen = CGlobal.GetSafeString(tipoRegimen);
            nomina.Receptor.NumEmpleado = CGlobal.GetSafeString(numEmpleado);
            nomina.Receptor.Departamento = CGlobal.GetSafeString(departamento);
            nomina.Receptor.Puesto = CGlobal.GetSafeString(puesto);
            nomina.Receptor.RiesgoPuesto = CGlobal.GetSafeString(riesgoPuesto);
            nomina.Receptor.RiesgoPuestoSpecified = nomina.Receptor.RiesgoPuesto != null;
            nomina.Receptor.PeriodicidadPago = CGlobal.GetSafeString(periodicidadPago);

            // Payroll type E always gets PeriodicidadPago "99", overriding whatever the caller
            // passed.
            if (nomina.TipoNomina == c_TipoNomina.E)
                nomina.Receptor.PeriodicidadPago = "99";

            nomina.Receptor.Banco = CGlobal.GetSafeString(banco);
            nomina.Receptor.BancoSpecified = banco != null;
            nomina.Receptor.CuentaBancaria = CGlobal.GetSafeString(cuentaBancaria);
            // An 18-character account number clears the bank, so Banco is omitted for that account
            // format while other lengths keep it.
            if (nomina.Receptor.CuentaBancaria != null && nomina.Receptor.CuentaBancaria.Length == 18)
            {
                nomina.Receptor.Banco = null;
                nomina.Receptor.BancoSpecified = false;
            }
            // Each nullable salary follows the same pattern: null becomes 0, the value is rounded
            // to two decimals, and Specified reflects whether an argument was given.
            nomina.Receptor.SalarioBaseCotApor = salarioBaseAcotApor ?? 0;
            nomina.Receptor.SalarioBaseCotApor = CGlobal.GetSafeDecimal(decimal.Round(nomina.Receptor.SalarioBaseCotApor, 2));
            nomina.Receptor.SalarioBaseCotAporSpecified = salarioBaseAcotApor != null;
            nomina.Receptor.SalarioDiarioIntegrado = salarioDiarioIntegrado ?? 0;
            nomina.Receptor.SalarioDiarioIntegrado = CGlobal.GetSafeDecimal(decimal.Round(nomina.Receptor.SalarioDiarioIntegrado, 2));
            nomina.Receptor.SalarioDiarioIntegradoSpecified = salarioDiarioIntegrado != null;
            nomina.Receptor.ClaveEntFed = CGlobal.GetSafeString(claveEntFed);
        }
        
        /// <summary>
        /// Converts the percentage with `CGlobal.GetSafeDecimal` before delegating.
        /// </summary>
        public void P08NominaReceptorSubContratacion(string rfcLabora, string porcentajeTiempo, Nomina nomina = null)
        {
            P08NominaReceptorSubContratacion(rfcLabora, CGlobal.GetSafeDecimal(porcentajeTiempo), nomina);
        }

        /// <summary>
        /// Creates the receptor and its subcontracting list on demand. Each call appends one more
        /// entry without checking for a repeated RFC.
        /// </summary>
        public void P08NominaReceptorSubContratacion(string rfcLabora, decimal porcentajeTiempo, Nomina nomina = null)
        {
            nomina = nomina ?? _nominas.First();

            if (nomina.Receptor == null)
                nomina.Receptor = new NominaReceptor();

            if (nomina.Receptor.SubContratacion == null)
                nomina.Receptor.SubContratacion = new List<NominaReceptorSubContratacion>();

            // A later P07 call replaces the whole Receptor and loses these entries.
            nomina.Receptor.SubContratacion.Add(new NominaReceptorSubContratacion
            {
                RfcLabora = CGlobal.GetSafeString(rfcLabora),
                PorcentajeTiempo = CGlobal.GetSafeDecimal(porcentajeTiempo, 3)
            });
        }
        
        /// <summary>
        /// Both amounts pass through `CGlobal.GetSafeDecimal` before the decimal overload runs.
        /// </summary>
        public void P09NominaPercepcionesAgregar(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, Nomina nomina = null)
        {
            P09NominaPercepcionesAgregar(tipoPercepcion, clave, concepto, CGlobal.GetSafeDecimal(importeGravado),
                CGlobal.GetSafeDecimal(importeExento), nomina);
        }

        /// <summary>
        /// Appends one percepción and then refreshes the totals of every Nomina. Calling it twice
        /// with the same type and key adds two separate entries.
        /// </summary>
        public void P09NominaPercepcionesAgregar(string tipoPercepcion, string clave, string concepto, decimal importeGravado, decimal importeExento, Nomina nomina = null)
        {
            nomina = nomina ?? _nominas.First();

            if (nomina.Percepciones == null) nomina.Percepciones = new NominaPercepciones();

            if (nomina.Percepciones.Percepcion == null) nomina.Percepciones.Percepcion = new List<NominaPercepcionesPercepcion>();

            // Amounts are rounded with `decimal.Round`, which rounds halves to even, so 2.345
            // becomes 2.34 and 2.355 becomes 2.36.
            nomina.Percepciones.Percepcion.Add(new NominaPercepcionesPercepcion
            {
                TipoPercepcion = CGlobal.GetSafeString(tipoPercepcion),
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                ImporteGravado = CGlobal.GetSafeDecimal(decimal.Round(importeGravado, 2)),
                ImporteExento = CGlobal.GetSafeDecimal(decimal.Round(importeExento, 2))
            });

            // For code "045", several receptor fields are forced to fixed values or switched off.
            // This only happens if the Receptor already exists, so P07 must run before this call,
            // and a later P07 would restore them.
            if (tipoPercepcion == "045" && nomina.Receptor != null)
            {
                nomina.Receptor.TipoContrato = "99";
                nomina.Receptor.Antigüedad = null;
                nomina.Receptor.RiesgoPuesto = null;
                nomina.Receptor.RiesgoPuestoSpecified = false;
                nomina.Receptor.TipoRegimen = "99";
                nomina.Receptor.NumSeguridadSocial = null;
                nomina.Receptor.SalarioBaseCotAporSpecified = false;
                nomina.Receptor.SalarioDiarioIntegradoSpecified = false;
                nomina.Receptor.FechaInicioRelLaboralSpecified = false;
                nomina.Receptor.SindicalizadoSpecified = false;
            }

            // Refreshing here keeps TotalPercepciones current, which P21 later uses for the
            // concept amount and SubTotal.
            ComprobarTotalesPercepciones();
        }

        public void P09NominaPercepcionesAgregarPercepcionConAccionesOTitulos(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string valorMercado,
            string precioAlOtorgarse, Nomina nomina = null)
        {
            P09NominaPercepcionesAgregarPercepcionConAccionesOTitulos(tipoPercepcion, clave, concepto,
                CGlobal.GetSafeDecimal(importeGravado), CGlobal.GetSafeDecimal(importeExento), CGlobal.GetSafeDecimal(valorMercado),
                CGlobal.GetSafeDecimal(precioAlOtorgarse), nomina);
        }

        /// <summary>
        /// Like the plain add, but with an AccionesOTitulos element. The type code is stored
        /// exactly as passed, and the market and grant prices are stored without rounding.
        /// </summary>
        public void P09NominaPercepcionesAgregarPercepcionConAccionesOTitulos(string tipoPercepcion, string clave, string concepto,
            decimal importeGravado, decimal importeExento, decimal valorMercado,
            decimal precioAlOtorgarse, Nomina nomina = null)
        {
            nomina = nomina ?? _nominas.First();

            if (nomina.Percepciones == null) nomina.Percepciones = new NominaPercepciones();

            if (nomina.Percepciones.Percepcion == null) nomina.Percepciones.Percepcion = new List<NominaPercepcionesPercepcion>();

            // No duplicate check is made, so each call adds another percepción.
            nomina.Percepciones.Percepcion.Add(new NominaPercepcionesPercepcion
            {
                TipoPercepcion = tipoPercepcion,
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                ImporteGravado = CGlobal.GetSafeDecimal(decimal.Round(importeGravado, 2)),
                ImporteExento = CGlobal.GetSafeDecimal(decimal.Round(importeExento, 2)),
                AccionesOTitulos = new NominaPercepcionesPercepcionAccionesOTitulos
                {
                    ValorMercado = valorMercado,
                    PrecioAlOtorgarse = precioAlOtorgarse
                },
                HorasExtra = null
            });
            ComprobarTotalesPercepciones();
        }

        public void P09NominaPercepcionesAgregarPercepcionConHorasExtras(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string dias,
            string tipoHoras, string horasExtras, string importePagado, Nomina nomina = null)
        {
            P09NominaPercepcionesAgregarPercepcionConHorasExtras(tipoPercepcion, clave, concepto,
                CGlobal.GetSafeDecimal(importeGravado), CGlobal.GetSafeDecimal(importeExento), int.Parse(dias), tipoHoras, int.Parse(horasExtras), CGlobal.GetSafeDecimal(importePagado), nomina);
        }


        /// <summary>
        /// Attaches an overtime record to a percepción, first creating the percepción if none
        /// matches. The string overload parses days and hours with `int.Parse`, which throws on
        /// non-integer text.
        /// </summary>
        public void P09NominaPercepcionesAgregarPercepcionConHorasExtras(string tipoPercepcion, string clave, string concepto, 
            decimal importeGravado, decimal importeExento, int dias,
            string tipoHoras, int horasExtras, decimal importePagado, Nomina nomina = null)
        {
            nomina = nomina ?? _nominas.First();

            if (nomina.Percepciones == null)
                nomina.Percepciones = new NominaPercepciones();

            if (nomina.Percepciones.Percepcion == null)
                nomina.Percepciones.Percepcion = new List<NominaPercepcionesPercepcion>();

            // The match uses the raw type and key against the stored values, which were set
            // through `CGlobal.GetSafeString` when the percepción was created.
            var percepcion =
                nomina.Percepciones.Percepcion.FirstOrDefault(t =>
                    t.TipoPercepcion == tipoPercepcion && t.Clave == clave);

            // When a matching percepción already exists, its concept and amounts are kept, so the
            // gravado and exento passed here are ignored. For example, two calls with the same
            // type and key yield one percepción carrying two overtime records and only the first
            // call's amounts.
            if (percepcion == null)
            {
                percepcion = new NominaPercepcionesPercepcion
                {
                    TipoPercepcion = CGlobal.GetSafeString(tipoPercepcion),
                    Clave = CGlobal.GetSafeString(clave),
                    Concepto = CGlobal.GetSafeString(concepto),
                    ImporteGravado = CGlobal.GetSafeDecimal(decimal.Round(importeGravado, 2)),
                    ImporteExento = CGlobal.GetSafeDecimal(decimal.Round(importeExento, 2))
                };
                nomina.Percepciones.Percepcion.Add(percepcion);
            }

            // The overtime list is created the first time a record is attached.
            if (percepcion.HorasExtra == null)
                percepcion.HorasExtra = new List<NominaPercepcionesPercepcionHorasExtra>();

            var horasExtra = new NominaPercepcionesPercepcionHorasExtra
            {
                Dias = dias,
                TipoHoras = CGlobal.GetSafeString(tipoHoras),
                HorasExtra = horasExtras,
                ImportePagado = CGlobal.GetSafeDecimal(decimal.Round(importePagado, 2))
            };

            // Overtime records do not change the percepción amounts, but the totals are still
            // refreshed because a percepción may have just been created.
            percepcion.HorasExtra.Add(horasExtra);

            ComprobarTotalesPercepciones();
        }

        /// <summary>
        /// Total, partial and daily amounts are parsed as nullable so they can be omitted. The two
        /// income fields are always converted to plain decimals.
        /// </summary>
        public void P10NominaJubilacionPensionRetiro(string totalUnaExhibicion, string totalParcialidad, string montoDiario, string ingresoAcumulable, string ingresoNoAcumulable, Nomina nomina = null)
        {
            P10NominaJubilacionPensionRetiro(
                CGlobal.GetSafeDecimal(totalUnaExhibicion,true), 
                CGlobal.GetSafeDecimal(totalParcialidad,true), 
                CGlobal.GetSafeDecimal(montoDiario,true), 
                CGlobal.GetSafeDecimal(ingresoAcumulable),
                CGlobal.GetSafeDecimal(ingresoNoAcumulable), nomina);
        }

        /// <summary>
        /// Fills, or overwrites on a later call, the single retirement element of the Nomina. This
        /// does not recalculate any totals.
        /// </summary>
        public void P10NominaJubilacionPensionRetiro(decimal? totalUnaExhibicion, decimal? totalParcialidad, decimal? montoDiario, decimal ingresoAcumulable, decimal ingresoNoAcumulable, Nomina nomina = null)
        {
            nomina = nomina ?? _nominas.First();

            if (nomina.Percepciones == null) nomina.Percepciones = new NominaPercepciones();

            if (nomina.Percepciones.JubilacionPensionRetiro == null)
                nomina.Percepciones.JubilacionPensionRetiro = new NominaPercepcionesJubilacionPensionRetiro();

            // Each nullable amount becomes 0 when missing, is rounded to two decimals, and is
            // marked Specified only when it was provided.
            nomina.Percepciones.JubilacionPensionRetiro.TotalUnaExhibicion = totalUnaExhibicion ?? 0;
            nomina.Percepciones.JubilacionPensionRetiro.TotalUnaExhibicion = CGlobal.GetSafeDecimal(decimal.Round(nomina.Percepciones.JubilacionPensionRetiro.TotalUnaExhibicion, 2));
            nomina.Percepciones.JubilacionPensionRetiro.TotalUnaExhibicionSpecified = totalUnaExhibicion != null;
            nomina.Percepciones.JubilacionPensionRetiro.TotalParcialidad = totalParcialidad ?? 0;
            nomina.Percepciones.JubilacionPensionRetiro.TotalParcialidad = CGlobal.GetSafeDecimal(decimal.Round(nomina.Percepciones.JubilacionPensionRetiro.TotalParcialidad, 2));
            nomina.Percepciones.JubilacionPensionRetiro.TotalParcialidadSpecified = totalParcialidad != null;
            nomina.Percepciones.JubilacionPensionRetiro.MontoDiario = montoDiario ?? 0;
            nomina.Percepciones.JubilacionPensionRetiro.MontoDiario = CGlobal.GetSafeDecimal(decimal.Round(nomina.Percepciones.JubilacionPensionRetiro.MontoDiario, 2));
            nomina.Percepciones.JubilacionPensionRetiro.MontoDiarioSpecified = montoDiario != null;
            nomina.Percepciones.JubilacionPensionRetiro.IngresoAcumulable = CGlobal.GetSafeDecimal(decimal.Round(ingresoAcumulable, 2));
            nomina.Percepciones.JubilacionPensionRetiro.IngresoNoAcumulable = CGlobal.GetSafeDecimal(decimal.Round(ingresoNoAcumulable, 2));
        }

        /// <summary>
        /// Years of service are parsed with `int.Parse`, so text that is not a whole number throws
        /// FormatException before anything changes.
        /// </summary>
        public void P11NominaSeparacionIndemnizacion(string totalPagado, string numAniosServicio, string ultimoSueldoMensOrd, string ingresoAcumulable, string ingresoNoAcumulable, Nomina nomina = null)
        {
            P11NominaSeparacionIndemnizacion(CGlobal.GetSafeDecimal(totalPagado), int.Parse(numAniosServicio), CGlobal.GetSafeDecimal(ultimoSueldoMensOrd),
                CGlobal.GetSafeDecimal(ingresoAcumulable), CGlobal.GetSafeDecimal(ingresoNoAcumulable), nomina);
        }

        /// <summary>
        /// Creates or reuses the single separation element and overwrites all of its fields. No
        /// totals are recalculated here.
        /// </summary>
        public void P11NominaSeparacionIndemnizacion(decimal totalPagado, int numAniosServicio, decimal ultimoSueldoMensOrd, decimal ingresoAcumulable, decimal ingresoNoAcumulable, Nomina nomina = null)
        {
            nomina = nomina ?? _nominas.First();

            if (nomina.Percepciones == null)
                nomina.Percepciones = new NominaPercepciones();

            if (nomina.Percepciones.SeparacionIndemnizacion == null)
                nomina.Percepciones.SeparacionIndemnizacion = new NominaPercepcionesSeparacionIndemnizacion();

            nomina.Percepciones.SeparacionIndemnizacion.TotalPagado = CGlobal.GetSafeDecimal(decimal.Round(totalPagado, 2));
            nomina.Percepciones.SeparacionIndemnizacion.NumAñosServicio = numAniosServicio;
            nomina.Percepciones.SeparacionIndemnizacion.UltimoSueldoMensOrd = CGlobal.GetSafeDecimal(decimal.Round(ultimoSueldoMensOrd, 2));
            nomina.Percepciones.SeparacionIndemnizacion.IngresoAcumulable = CGlobal.GetSafeDecimal(decimal.Round(ingresoAcumulable, 2));
            nomina.Percepciones.SeparacionIndemnizacion.IngresoNoAcumulable = CGlobal.GetSafeDecimal(decimal.Round(ingresoNoAcumulable, 2));
        }

        /// <summary>
        /// Converts the amount with `CGlobal.GetSafeDecimal` before delegating.
        /// </summary>
        public void P12NominaDeduccionesAgregarDeduccion(string tipoDeduccion, string clave, string concepto, string importe, Nomina nomina = null)
        {
            P12NominaDeduccionesAgregarDeduccion(tipoDeduccion, clave, concepto, CGlobal.GetSafeDecimal(importe), nomina);
        }

        /// <summary>
        /// Appends one deducción, storing the type code as passed, and then refreshes deduction
        /// totals and the comprobante discount.
        /// </summary>
        public void P12NominaDeduccionesAgregarDeduccion(string tipoDeduccion, string clave, string concepto, decimal importe, Nomina nomina = null)
        {
            nomina = nomina ?? _nominas.First();

            if (nomina.Deducciones == null)
                nomina.Deducciones = new NominaDeducciones();

            if (nomina.Deducciones.Deduccion == null)
                nomina.Deducciones.Deduccion = new List<NominaDeduccionesDeduccion>();

            nomina.Deducciones.Deduccion.Add(new NominaDeduccionesDeduccion
            {
                TipoDeduccion = tipoDeduccion,
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                Importe = CGlobal.GetSafeDecimal(decimal.Round(importe, 2))
            });
            // Recomputing after every addition keeps TotalDeducciones and `Cfd.Descuento`
            // consistent with the full deducción list.
            ComprobarTotales();
        }

        public void P13NominaOtrosPagosAgregar(string tipoOtroPago, string clave, string concepto, string importe, Nomina nomina = null)
        {
            P13NominaOtrosPagosAgregar(tipoOtroPago, clave, concepto, CGlobal.GetSafeDecimal(importe), nomina);
        }

        /// <summary>
        /// Appends an other-payment item with no subsidy or compensation subelement, then
        /// recalculates this Nomina's TotalOtrosPagos.
        /// </summary>
        public void P13NominaOtrosPagosAgregar(string tipoOtroPago, string clave, string concepto, decimal importe, Nomina nomina = null)
        {
            nomina = nomina ?? _nominas.First();

            if (nomina.OtrosPagos == null)
                nomina.OtrosPagos = new List<NominaOtroPago>();

            nomina.OtrosPagos.Add(new NominaOtroPago
            {
                TipoOtroPago = tipoOtroPago,
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                Importe = CGlobal.GetSafeDecimal(decimal.Round(importe, 2)),
                SubsidioAlEmpleo = null,
                CompensacionSaldosAFavor = null
            });
            // The total is the sum of this Nomina's item amounts. For example, 50.00 plus 25.257
            // (stored as 25.26) gives 75.26.
            nomina.TotalOtrosPagos = CGlobal.GetSafeDecimal(decimal.Round(nomina.OtrosPagos.Sum(op => op.Importe), 2));
            nomina.TotalOtrosPagosSpecified = true;
        }

        /// <summary>
        /// Accepts only typed arguments. The year, remaining balance and balance in favor are
        /// stored without rounding, and the item amount is rounded to two decimals.
        /// </summary>
        public void P13NominaOtrosPagosConCompensacionSaldoFavor(string tipoOtroPago, string clave, string concepto, decimal importe, short anio, decimal remanenteSalFav,
            decimal saldoAFavor, Nomina nomina = null)
        {
            nomina = nomina ?? _nominas.First();

            if (nomina.OtrosPagos == null)
                nomina.OtrosPagos = new List<NominaOtroPago>();

            nomina.OtrosPagos.Add(new NominaOtroPago
            {
                TipoOtroPago = tipoOtroPago,
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                Importe = CGlobal.GetSafeDecimal(decimal.Round(importe, 2)),
                SubsidioAlEmpleo = null,
                CompensacionSaldosAFavor = new NominaOtroPagoCompensacionSaldosAFavor
                {
                    Año = anio,
                    RemanenteSalFav = remanenteSalFav,
                    SaldoAFavor = saldoAFavor
                }
            });
            nomina.TotalOtrosPagos = CGlobal.GetSafeDecimal(decimal.Round(nomina.OtrosPagos.Sum(op => op.Importe), 2));
            nomina.TotalOtrosPagosSpecified = true;
        }
        
        /// <summary>
        /// Both amounts are converted with `CGlobal.GetSafeDecimal` before delegating.
        /// </summary>
        public void P14NominaOtrosPagosAgregarConSubsidioAlEmpleo(string tipoOtroPago, string clave, string concepto, string importe, string subsidioCausado,  Nomina nomina = null)
        {
            P14NominaOtrosPagosAgregarConSubsidioAlEmpleo(tipoOtroPago, clave, concepto, CGlobal.GetSafeDecimal(importe), CGlobal.GetSafeDecimal(subsidioCausado), nomina);
        }

        public void P14NominaOtrosPagosAgregarConSubsidioAlEmpleo(string tipoOtroPago, string clave, string concepto, decimal importe, decimal subsidioCausado, Nomina nomina = null)
        {
            nomina = nomina ?? _nominas.First();

            if (nomina.OtrosPagos == null)
                nomina.OtrosPagos = new List<NominaOtroPago>();

            nomina.OtrosPagos.Add(new NominaOtroPago
            {
                TipoOtroPago = tipoOtroPago,
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                Importe = CGlobal.GetSafeDecimal(decimal.Round(importe, 2)),
                SubsidioAlEmpleo = new NominaOtroPagoSubsidioAlEmpleo
                {
                    SubsidioCausado = CGlobal.GetSafeDecimal(decimal.Round(subsidioCausado, 2))
                },
                CompensacionSaldosAFavor = null
            });
            nomina.TotalOtrosPagos = CGlobal.GetSafeDecimal(decimal.Round(nomina.OtrosPagos.Sum(op => op.Importe), 2));
            nomina.TotalOtrosPagosSpecified = true;
        }

        public void P15NominaIncapacidades(string diasIcapacidad, string tipoIncapacidad, string importeMonetario, Nomina nomina = null)
        {
            P15NominaIncapacidades(int.Parse(diasIcapacidad), tipoIncapacidad, CGlobal.GetSafeDecimal(importeMonetario, true), nomina);
        }

        /// <summary>
        /// Appends an incapacity entry. The string overload parses the days with `int.Parse` and
        /// accepts a missing monetary amount.
        /// </summary>
        public void P15NominaIncapacidades(int diasIcapacidad, string tipoIncapacidad, decimal? importeMonetario, Nomina nomina = null)
        {
            nomina = nomina ?? _nominas.First();

            if (nomina.Incapacidades == null)
                nomina.Incapacidades = new List<NominaIncapacidad>();

            // A missing amount leaves 0 stored with Specified false, so no amount is emitted for
            // that entry.
            var dec = default(decimal);
            if (importeMonetario != null)
            {
                dec = CGlobal.GetSafeDecimal(decimal.Round(importeMonetario.Value, 2));
            }

            nomina.Incapacidades.Add(new NominaIncapacidad
            {
                DiasIncapacidad = diasIcapacidad,
                TipoIncapacidad = tipoIncapacidad,
                ImporteMonetario = dec,
                ImporteMonetarioSpecified = importeMonetario != null
            });
        }

        /// <summary>
        /// A missing file returns false without setting MensajeError, so callers cannot tell it
        /// apart from a certificate error by the message alone.
        /// </summary>
        public bool P20DatosGenerales(string rutaCertificado)
        {
            if (!File.Exists(rutaCertificado))
                return false;

            return P20DatosGenerales(File.ReadAllBytes(rutaCertificado));
        }

        /// <summary>
        /// Reads the certificate and copies its Base64 text and serial into the comprobante before
        /// checking whether the read succeeded.
        /// </summary>
        public bool P20DatosGenerales(byte[] certificado)
        {
            var cert = new Certificado();
            var bytes = certificado;
            var comprobarNoSello = cert.LeerCertificado(bytes);
            // Both fields are written even when the read fails, so a failed call can leave partial
            // certificate data on the comprobante.
            Cfd.Certificado = cert.CertificadoBase64;
            Cfd.NoCertificado = cert.Serie;
            if (comprobarNoSello) return true;
            MensajeError = cert.MensajeError;
            return false;
        }

        /// <summary>
        /// Finalizes the structure and generates the original chain. Any exception is turned into a
        /// false return with its message in MensajeError.
        /// </summary>
        public bool P21GenerarCadenaOriginal()
        {
            try
            {
                // Recalculates concepts and totals and appends the payroll complements before the
                // chain is built, so every data step must be complete by this point.
                ComprobarEstructura();
                var origialCadena = new CadenaOriginal();
                if (!origialCadena.GenerarCadenaV33(Cfd))
                {
                    MensajeError = origialCadena.MensajeError;
                    return false;
                }

                // Stored so P22 can sign it without regenerating it.
                CadenaOriginalCfd = origialCadena.Cadena;

                return true;
            }
            catch (Exception e)
            {
                MensajeError = e.Message;
                return false;
            }
        }

        /// <summary>
        /// A missing key file returns false without setting MensajeError.
        /// </summary>
        public bool P22GenerarSelloDigital(string rutaLlave, string passwordKey)
        {
            if (!File.Exists(rutaLlave))
                return false;

            return P22GenerarSelloDigital(File.ReadAllBytes(rutaLlave),
                passwordKey);
        }

        /// <summary>
        /// Signs the original chain with the private key and password, and writes the seal to both
        /// SelloDigitalCfd and the comprobante. Failures become a false return with MensajeError
        /// set.
        /// </summary>
        public bool P22GenerarSelloDigital(byte[] keyFile, string passwordKey)
        {
            try
            {
                // When `CGlobal.ComprobarCampo` rejects the current chain, P21 runs first. That
                // triggers ComprobarEstructura, so callers that skip P21 still get the complement
                // attached.
                if (!CGlobal.ComprobarCampo(CadenaOriginalCfd) && !P21GenerarCadenaOriginal()) return false;
                var selloDigital = new SelloDigital();
                if (!selloDigital.GenerarSelloDigitalSHA2(keyFile, passwordKey, CadenaOriginalCfd))
                {
                    MensajeError = selloDigital.MensajeError;
                    return false;
                }

                // The seal must be on the comprobante before P23 serializes it.
                SelloDigitalCfd = selloDigital.Sello;
                Cfd.Sello = selloDigital.Sello;
                return true;
            }
            catch (Exception e)
            {
                MensajeError = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Stamps the comprobante this instance built. Exceptions are rethrown as a new Exception
        /// carrying only the message from `CGlobal.EnvuelveException`.
        /// </summary>
        public RespuestaTFD P23TimbrarDocumento(bool esPrueba, bool validacionPrevia, string key, string referencia = "QuasaRo-N")
        {
            try
            {
                return P23TimbrarDocumento(Cfd, esPrueba, validacionPrevia, key, referencia);
            }
            catch (Exception e)
            {
                throw new Exception(CGlobal.EnvuelveException(e).Message);
            }
        }

        /// <summary>
        /// Serializes the given comprobante, optionally pre-validates it, sends it to the stamping
        /// service, and stores the response. On success the stamped XML is also read into a
        /// summary.
        /// </summary>
        public RespuestaTFD P23TimbrarDocumento(Cfdv33.Comprobante cfd, bool esPrueba, bool validacionPrevia, string key,
            string referencia = "QuasaRo-N")
        {
            try
            {
                // The serialized bytes are used for pre-validation, the service call and the
                // failure fallback, so all three see the same document.
                var docBytes = cfd.SerializeBytes("UTF-8");
                // A non-null rejection is returned immediately. The service is not called and
                // RespuestaTfd keeps its earlier value.
                RespuestaTFD rechazo = XmlValidator.RechazoPrevio(docBytes, validacionPrevia);
                if (rechazo != null)
                    return rechazo;
                var timbrado = new WsTimbrado33();
                SetRespuestaTfd(timbrado.Timbrar33(docBytes, esPrueba, key, referencia));
                // On failure the response's XmlFile is replaced with the document that was sent,
                // so callers can still inspect the rejected XML.
                if (!RespuestaTfd.OperacionExitosa)
                    RespuestaTfd.XmlFile = docBytes;
                else
                {
                    // On success the returned stamped XML is parsed, and ResumenCfdv33 exposes the
                    // summary of the stamped document.
                    var lectorCfdv33 = new LectorCfdv33();
                    ResumenCfdv33 = lectorCfdv33.LeerXml(RespuestaTfd.XmlFile);
                }

                return RespuestaTfd;
            }
            catch (Exception e)
            {
                throw new Exception(CGlobal.EnvuelveException(e).Message);
            }
        }
        #endregion
    }
}
