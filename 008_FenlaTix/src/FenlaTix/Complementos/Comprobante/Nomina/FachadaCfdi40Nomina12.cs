/*
 * Builds a CFDI 4.0 payroll receipt carrying the nomina12 complement, then seals it and sends it
 * off for stamping. Callers work through the numbered P-methods in order. P01–P03 fill the
 * comprobante header, emisor and receptor. P04 creates each Nomina and appends it to an internal
 * list, and P05–P15 fill one of them, defaulting to the first. Adding percepciones or deducciones
 * recomputes the totals of every Nomina in the list. P20 loads the certificate, P21 builds the
 * concepto and totals, embeds each Nomina as a complement and produces the cadena original, P22
 * signs it and P23 submits the XML. P20–P22 report failure through a false return and
 * MensajeError.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using System.Threading;
using FenlaTix.Extensions;
using FenlaTix.CfdV40;
using FenlaTix.Models.Cfdi;
using FenlaTix.Utilerias;

namespace FenlaTix.Complementos.Comprobante.Nomina
{
    /// <summary>
    /// Holds one comprobante plus its payroll complements. Every step mutates shared state, so an
    /// instance serves one document and the call order matters.
    /// </summary>
    public class FachadaCfdi40Nomina12
    {
        /// <summary>
        /// Set by P21 and reused by P22. A caller can also assign it directly, and P22 will then
        /// sign that value if CGlobal.ComprobarCampo accepts it.
        /// </summary>
        private string _cadenaOriginalCfd;
        private string _mensajeError;
        private ResumenCfdi _resumenCfdi;
        private string _selloDigitalCfd;
        /// <summary>
        /// Every Nomina created by P04, in creation order. Methods whose nomina argument is omitted
        /// use First(), which throws InvalidOperationException if P04 has not been called yet.
        /// </summary>
        private readonly List<Nomina> _nominaList = new List<Nomina>();
        /// <summary>
        /// The single comprobante every P-method writes into; the reference is readonly, but its
        /// contents change throughout.
        /// </summary>
        private readonly CfdV40.Comprobante _Cfd = new CfdV40.Comprobante();
        
        /// <summary>
        /// Switches the calling thread's culture to en-US, not just this object's. As a result,
        /// Convert.ToDateTime, int.Parse and Convert.ToDecimal in the string overloads read
        /// month/day dates and a dot as the decimal separator.
        /// </summary>
        public FachadaCfdi40Nomina12()
        {
            var cultureInfo = CultureInfo.CreateSpecificCulture("en-US");
            Thread.CurrentThread.CurrentCulture = cultureInfo;
            Thread.CurrentThread.CurrentUICulture = cultureInfo;
        }

        #region Comprobante

        public string CadenaOriginalCfd
        {
            get { return _cadenaOriginalCfd; }
            set { _cadenaOriginalCfd = value; }
        }

        public CfdV40.Comprobante Cfd
        {
            get { return _Cfd; }
        }

        /// <summary>
        /// Holds the message of the most recent failure; a later success does not clear it.
        /// </summary>
        public string MensajeError
        {
            get { return _mensajeError; }
            set { _mensajeError = value; }
        }

        public ResumenCfdi ResumenCfdi
        {
            get { return _resumenCfdi; }
            set { _resumenCfdi = value; }
        }

        public string SelloDigitalCfd
        {
            get { return _selloDigitalCfd; }
            set { _selloDigitalCfd = value; }
        }

        #endregion

        /// <summary>
        /// Recomputes deduction totals for every Nomina, not only the one just changed, then sets
        /// the comprobante discount to their sum. Nominas without Deducciones are skipped and add
        /// nothing to the discount.
        /// </summary>
        private void Calcular_Deducciones()
        {
            foreach (Nomina nomina in _nominaList)
            {
                if (nomina.Deducciones == null) continue;
                
                // Guarantees the LINQ filters below have a list to enumerate.
                if (nomina.Deducciones.Deduccion == null)
                {
                    nomina.Deducciones.Deduccion = new List<NominaDeduccionesDeduccion>();
                }
                
                // Deductions are split by type code: entries with "002" feed
                // TotalImpuestosRetenidos and all others feed TotalOtrasDeducciones. When a group
                // is empty, its Specified flag is cleared so the attribute is omitted.
                var otrasDeducciones = nomina.Deducciones.Deduccion.Where(x => x.TipoDeduccion != "002").ToList();
                if (otrasDeducciones.Count <= 0)
                {
                    nomina.Deducciones.TotalOtrasDeduccionesSpecified = false;
                }
                else
                {
                    nomina.Deducciones.TotalOtrasDeducciones = CGlobal.GetSafeDecimal(decimal.Round(otrasDeducciones.Sum(x => x.Importe), 2), 2, false);
                    nomina.Deducciones.TotalOtrasDeduccionesSpecified = true;
                }

                var impuestosRetenidos = nomina.Deducciones.Deduccion.Where(x => x.TipoDeduccion == "002").ToList();
                if (impuestosRetenidos.Count <= 0)
                {
                    nomina.Deducciones.TotalImpuestosRetenidosSpecified = false;
                }
                else
                {
                    nomina.Deducciones.TotalImpuestosRetenidos = CGlobal.GetSafeDecimal(decimal.Round(impuestosRetenidos.Sum(x => x.Importe), 2), 2, false);
                    nomina.Deducciones.TotalImpuestosRetenidosSpecified = true;
                }

                // Example: one "002" deduction of 150.00 and one other of 50.25 give
                // TotalImpuestosRetenidos 150.00, TotalOtrasDeducciones 50.25 and TotalDeducciones
                // 200.25.
                nomina.TotalDeducciones = decimal.Round(nomina.Deducciones.TotalOtrasDeducciones + nomina.Deducciones.TotalImpuestosRetenidos, 2);
                nomina.TotalDeduccionesSpecified = true;
            }

            // Summed over all nominas, so with two nominas carrying 200.25 and 100.00 the
            // comprobante Descuento becomes 300.25.
            Cfd.Descuento = CGlobal.GetSafeDecimal(decimal.Round(_nominaList.Sum(x => x.TotalDeducciones), 2), 2, false);
            Cfd.DescuentoSpecified = true;
        }

        /// <summary>
        /// Recomputes the percepcion subtotals of every Nomina that has Percepciones, sorting each
        /// entry into one of three buckets by its type code and adding gravado plus exento.
        /// </summary>
        private void Calcular_Percepciones()
        {
            foreach (var nomina in _nominaList)
            {
                if (nomina.Percepciones == null) continue;
                
                // Any type other than 022, 023, 025, 039 and 044 counts toward TotalSueldos. The
                // bucket's Specified flag is only set when at least one entry falls into it.
                var gravado = nomina.Percepciones.Percepcion.Where(x => x.TipoPercepcion != "022" && x.TipoPercepcion != "023" && x.TipoPercepcion != "025" && x.TipoPercepcion != "039" && x.TipoPercepcion != "044").ToList();
                if (gravado.Count > 0)
                {
                    nomina.Percepciones.TotalSueldos = CGlobal.GetSafeDecimal(decimal.Round(gravado.Sum(x => x.ImporteGravado) + gravado.Sum(x => x.ImporteExento), 2), 2, false);
                    nomina.Percepciones.TotalSueldosSpecified = true;
                }

                // Types 022, 023 and 025 form the TotalSeparacionIndemnizacion bucket.
                var gravado2 = nomina.Percepciones.Percepcion.Where(x => x.TipoPercepcion == "022" || x.TipoPercepcion == "023" || x.TipoPercepcion == "025").ToList();
                if (gravado2.Count > 0)
                {
                    nomina.Percepciones.TotalSeparacionIndemnizacion = CGlobal.GetSafeDecimal(decimal.Round(gravado2.Sum(x => x.ImporteGravado) + gravado2.Sum(x => x.ImporteExento), 2), 2, false);
                    nomina.Percepciones.TotalSeparacionIndemnizacionSpecified = true;
                }

                // Types 039 and 044 form the TotalJubilacionPensionRetiro bucket.
                var gravado3 = nomina.Percepciones.Percepcion.Where(x => x.TipoPercepcion == "039" || x.TipoPercepcion == "044").ToList();
                if (gravado3.Count > 0)
                {
                    nomina.Percepciones.TotalJubilacionPensionRetiro = CGlobal.GetSafeDecimal(decimal.Round(gravado3.Sum(x => x.ImporteGravado) + gravado3.Sum(x => x.ImporteExento), 2), 2, false);
                    nomina.Percepciones.TotalJubilacionPensionRetiroSpecified = true;
                }

                // TotalGravado and TotalExento span all entries regardless of bucket.
                nomina.Percepciones.TotalGravado = CGlobal.GetSafeDecimal(decimal.Round(nomina.Percepciones.Percepcion.Sum(x => x.ImporteGravado), 2), 2, false);
                nomina.Percepciones.TotalExento = CGlobal.GetSafeDecimal(decimal.Round(nomina.Percepciones.Percepcion.Sum(x => x.ImporteExento), 2), 2, false);
                // Example: a 001 entry of 1000 gravado and 0 exento plus a 022 entry of 300
                // gravado and 200 exento give TotalSueldos 1000, TotalSeparacionIndemnizacion 500,
                // TotalGravado 1300, TotalExento 200 and TotalPercepciones 1500.
                nomina.TotalPercepciones = CGlobal.GetSafeDecimal(decimal.Round(nomina.Percepciones.TotalSueldos + nomina.Percepciones.TotalSeparacionIndemnizacion + nomina.Percepciones.TotalJubilacionPensionRetiro, 2), 2, false);
                nomina.TotalPercepcionesSpecified = true;
            }
        }

        /// <summary>
        /// Replaces any conceptos with a single fixed payroll line and derives Descuento, SubTotal
        /// and Total from the per-nomina totals. Along the way it nulls empty deduction and
        /// otros-pago sections so they are not serialized.
        /// </summary>
        private void Comprobante_Conceptos()
        {
            // The concepto's ValorUnitario and Importe both equal all percepciones plus all otros
            // pagos. Its Descuento equals all deducciones and is only marked specified when
            // greater than zero.
            Cfd.Conceptos = new List<ComprobanteConcepto>
            {
                new ComprobanteConcepto
                {
                    ClaveProdServ = "84111505",
                    NoIdentificacion = null,
                    Cantidad = 1,
                    ClaveUnidad = "ACT",
                    Unidad = null,
                    Descripcion = "Pago de nómina",
                    ValorUnitario = CGlobal.GetSafeDecimal(decimal.Round(_nominaList.Sum(x => x.TotalPercepciones) + _nominaList.Sum(x => x.TotalOtrosPagos), 2), 2, false),
                    Importe = CGlobal.GetSafeDecimal(decimal.Round(_nominaList.Sum(x => x.TotalPercepciones) + _nominaList.Sum(x => x.TotalOtrosPagos), 2), 2, false),
                    Descuento = CGlobal.GetSafeDecimal(decimal.Round(_nominaList.Sum(x => x.TotalDeducciones), 2), 2, false),
                    DescuentoSpecified = CGlobal.GetSafeDecimal(decimal.Round(_nominaList.Sum(x => x.TotalDeducciones), 2), 2, false) > 0,
                    ObjetoImp = "01",
                }
            };

            // When no Nomina has deductions, each one's Deducciones is dropped and
            // TotalDeducciones is zeroed. This happens before Total is computed below, so Total
            // does not subtract a stale value.
            if (_nominaList.Any(x => x.TotalDeducciones > 0))
            {
                Cfd.Descuento = CGlobal.GetSafeDecimal(decimal.Round(_nominaList.Sum(x => x.TotalDeducciones), 2), 2, false);
                Cfd.DescuentoSpecified = true;
            }
            else
            {
                Cfd.Descuento = Convert.ToDecimal("0.00");
                Cfd.DescuentoSpecified = false;
                _nominaList.ForEach(x => { x.TotalDeducciones = 0; });
                _nominaList.ForEach(x => { x.Deducciones = null; });
            }

            // When otros pagos exist, SubTotal first becomes the sum of the individual otros-pago
            // importes across all nominas. DefaultIfEmpty together with the null check lets the
            // sum fall back to 0.
            if (_nominaList.Any(x => x.TotalOtrosPagos > 0))
            {
                Cfd.SubTotal = CGlobal.GetSafeDecimal(decimal.Round(_nominaList.Where(y => y.OtrosPagos != null && y.OtrosPagos.Count > 0).SelectMany(y => y.OtrosPagos).DefaultIfEmpty().Sum(y => y == null ? 0 : y.Importe), 2), 2, false);
                Cfd.Total = decimal.Round(_nominaList.Sum(x => x.TotalPercepciones) + _nominaList.Sum(x => x.TotalOtrosPagos) - _nominaList.Sum(x => x.TotalDeducciones), 2);
            }

            // With no positive otros pagos, the section and its total flag are removed from every
            // Nomina.
            if (_nominaList.All(x => x.TotalOtrosPagos <= 0))
            {
                _nominaList.ForEach(x => { x.OtrosPagos = null; });
                _nominaList.ForEach(x => { x.TotalOtrosPagosSpecified = false; });
            }
            // Runs after the otros-pago branch, so whenever any Nomina has Percepciones, SubTotal
            // is overwritten with percepciones plus otros pagos. Example: percepciones 1500, otros
            // pagos 50 and deducciones 200.25 give SubTotal 1550 and Total 1349.75.
            if (_nominaList.Any(x => x.Percepciones != null))
            {
                Cfd.SubTotal = CGlobal.GetSafeDecimal(decimal.Round(_nominaList.Sum(x => x.TotalPercepciones) + _nominaList.Sum(x => x.TotalOtrosPagos), 2), 2, false);
                Cfd.Total = decimal.Round(_nominaList.Sum(x => x.TotalPercepciones) + _nominaList.Sum(x => x.TotalOtrosPagos) - _nominaList.Sum(x => x.TotalDeducciones), 2);
            }

            // When neither percepciones nor otros pagos are positive, Total is forced to zero. If
            // both of the earlier branches were skipped, SubTotal keeps whatever value it had
            // before.
            if (_nominaList.All(x => x.TotalOtrosPagos <= 0))
            {
                if (_nominaList.All(x => x.TotalPercepciones <= 0))
                {
                    Cfd.Total = Convert.ToDecimal("0.00");
                }
            }

            // Clears the empty Impuestos object that P01 created, so the comprobante is serialized
            // without an Impuestos node.
            Cfd.Impuestos = null;
        }

        /// <summary>
        /// Finalizes the amounts and then embeds each Nomina's serialized XML as a nomina12
        /// complement, in list order. It is called from P21, before the cadena original is built.
        /// </summary>
        private void Comprobante_Sellar()
        {
            if (_nominaList == null) return;
            Comprobante_Conceptos();

            foreach (Nomina nomina in _nominaList)
            {
                Cfd.IntegrarComplemento(nomina.Serialize(), "nomina12", "http://www.sat.gob.mx/nomina12", "http://www.sat.gob.mx/sitio_internet/cfd/nomina/nomina12.xsd");
            }
        }

        /// <summary>
        /// Delegates to NominaAntiguedad. P07 uses it to fill Antigüedad when none is supplied.
        /// </summary>
        public string GetAntiguedad(DateTime fechaInicioRelLaboral, DateTime fechaFinalPago)
        {
            return NominaAntiguedad.GetAntiguedad(fechaInicioRelLaboral, fechaFinalPago);
        }

        /// <summary>
        /// Parses the date with the en-US culture set by the constructor, so "03/04/2024" is read
        /// as month 3, day 4.
        /// </summary>
        public void P01CfdGenerales(string serie, string folio, string fechaEmision, string lugarExpedicion)
        {
            P01CfdGenerales(serie, folio, Convert.ToDateTime(fechaEmision), lugarExpedicion);
        }

        /// <summary>
        /// Besides the caller's values, this fixes currency XXX, document type N, payment method
        /// PUE and Exportacion 01, and leaves FormaPago and TipoCambio unspecified.
        /// </summary>
        public void P01CfdGenerales(string serie, string folio, DateTime fechaEmision, string lugarExpedicion)
        {
            Cfd.Serie = CGlobal.GetSafeString(serie);
            Cfd.Folio = CGlobal.GetSafeString(folio);
            Cfd.Fecha = fechaEmision;
            Cfd.FormaPago = string.Empty;
            Cfd.FormaPagoSpecified = false;
            Cfd.CondicionesDePago = null;
            Cfd.TipoCambio = 0.0m;
            Cfd.TipoCambioSpecified = false;
            Cfd.Moneda = "XXX";
            Cfd.TipoDeComprobante = "N";
            Cfd.MetodoPago = "PUE";
            Cfd.MetodoPagoSpecified = true;
            Cfd.LugarExpedicion = lugarExpedicion;
            Cfd.Exportacion = "01";
            // This Impuestos placeholder is later replaced by null in Comprobante_Conceptos.
            Cfd.Impuestos = new ComprobanteImpuestos()
            {
                Retenciones = null,
                Traslados = null,
                TotalImpuestosRetenidosSpecified = false,
                TotalImpuestosTrasladadosSpecified = false,
            };
        }

        public void P02CfdEmisor(string rfc, string nombre, string regimenFiscal)
        {
            // Replaces the emisor wholesale, so calling it twice keeps only the last values.
            Cfd.Emisor = new ComprobanteEmisor
            {
                Rfc = CGlobal.GetSafeString(rfc),
                Nombre = CGlobal.GetSafeString(nombre),
                RegimenFiscal = CGlobal.GetSafeString(regimenFiscal)
            };
        }

        /// <summary>
        /// UsoCFDI is always CN01. The domicile and regime are stored as given, without passing
        /// through GetSafeString.
        /// </summary>
        public void P03CfdReceptor(string rfc, string nombre, string domicilioFiscal, string regimenFiscalReceptor)
        {
            Cfd.Receptor = new ComprobanteReceptor
            {
                Rfc = CGlobal.GetSafeString(rfc),
                Nombre = CGlobal.GetSafeString(nombre),
                DomicilioFiscalReceptor = domicilioFiscal,
                RegimenFiscalReceptor = regimenFiscalReceptor,
                UsoCFDI = "CN01"
            };
        }

        /// <summary>
        /// String overload: the dates go through Convert.ToDateTime under the en-US culture, and
        /// the day count goes through CGlobal.GetSafeDecimal.
        /// </summary>
        public Nomina P04NominaGenerales(string tipoNomina, string fechaPago, string fechaInicialPago, string fechaFinalPago, string numDiasPagados)
        {
            return P04NominaGenerales(tipoNomina, Convert.ToDateTime(fechaPago), Convert.ToDateTime(fechaInicialPago), Convert.ToDateTime(fechaFinalPago), CGlobal.GetSafeDecimal(numDiasPagados));
        }

        public Nomina P04NominaGenerales(string tipoNomina, DateTime fechaPago, DateTime fechaInicialPago, DateTime fechaFinalPago, decimal numDiasPagados)
        {
            // Converts the text into a c_TipoNomina value through CGlobal.GetSafeEnumParse before
            // calling the enum overload.
            var tipoNomina_ = CGlobal.GetSafeEnumParse<c_TipoNomina>(tipoNomina);
            return P04NominaGenerales(tipoNomina_, fechaPago, fechaInicialPago, fechaFinalPago, numDiasPagados);
        }

        /// <summary>
        /// Creates a new Nomina and appends it to the internal list, so each call adds one more
        /// complement to the document. The returned object can be passed to P05–P15 to target that
        /// Nomina instead of the first.
        /// </summary>
        public Nomina P04NominaGenerales(c_TipoNomina tipoNomina, DateTime fechaPago, DateTime fechaInicialPago, DateTime fechaFinalPago, decimal numDiasPagados)
        {
            Nomina nomina = new Nomina()
            {
                TipoNomina = tipoNomina,
                FechaPago = fechaPago,
            };

            // Only the calendar dates are compared, so times of day do not change the count.
            var ts = fechaFinalPago.Date - fechaInicialPago.Date;
            double totalDias = Math.Round(ts.TotalDays, 2);
            // Rejects a period whose final date is earlier than its initial date.
            if (totalDias < 0) throw new Exception("La fecha inical de pago no puede ser anterior a la fecha final de pago, envía FechaFinalPago un día menor a FechaInicialPago.");

            nomina.FechaInicialPago = fechaInicialPago;
            nomina.FechaFinalPago = fechaFinalPago;
            // A nonzero day count is kept, rounded to three decimals. Zero means it is derived
            // instead.
            if (numDiasPagados != 0)
            {
                nomina.NumDiasPagados = decimal.Round(numDiasPagados, 3);
            }
            else
            {
                // The derived count is inclusive of both ends: the 1st to the 15th is 14 days
                // apart, plus 1, giving 15.
                nomina.NumDiasPagados = (decimal)(totalDias + 1);
            }

            _nominaList.Add(nomina);
            return nomina;
        }

        /// <summary>
        /// Builds a new NominaEmisor and overwrites any existing one, including an EntidadSNCF set
        /// by P06. Call it before P06.
        /// </summary>
        public void P05NominaEmisor(string curp, string registroPatronal, string rfcPatronOrigen, Nomina nomina = null)
        {
            nomina = nomina ?? _nominaList.First();
            nomina.Emisor = new NominaEmisor
            {
                Curp = CGlobal.GetSafeString(curp),
                RegistroPatronal = CGlobal.GetSafeString(registroPatronal),
                RfcPatronOrigen = CGlobal.GetSafeString(rfcPatronOrigen)
            };
        }

        /// <summary>
        /// The string amount goes through CGlobal.GetSafeDecimal with its second argument true
        /// before reaching the nullable overload.
        /// </summary>
        public void P06NominaEmisorEntidadSncf(string origenRecurso, string montoRecursoPropio, Nomina nomina = null)
        {
            P06NominaEmisorEntidadSncf(origenRecurso, CGlobal.GetSafeDecimal(montoRecursoPropio, true), nomina);
        }

        /// <summary>
        /// Creates the Emisor and EntidadSNCF if absent, so it can run without P05, but a later P05
        /// would discard them.
        /// </summary>
        public void P06NominaEmisorEntidadSncf(string origenRecurso, decimal? montoRecursoPropio, Nomina nomina = null)
        {
            nomina = nomina ?? _nominaList.First();
            if (nomina.Emisor == null) nomina.Emisor = new NominaEmisor();
            if (nomina.Emisor.EntidadSNCF == null) nomina.Emisor.EntidadSNCF = new NominaEmisorEntidadSNCF();
            nomina.Emisor.EntidadSNCF.OrigenRecurso = CGlobal.GetSafeString(origenRecurso);
            nomina.Emisor.EntidadSNCF.MontoRecursoPropio = montoRecursoPropio ?? 0;
            nomina.Emisor.EntidadSNCF.MontoRecursoPropio = decimal.Round(nomina.Emisor.EntidadSNCF.MontoRecursoPropio, 2);
            // MontoRecursoPropio is written as 0 when absent, but it is only emitted when a value
            // was actually supplied.
            nomina.Emisor.EntidadSNCF.MontoRecursoPropioSpecified = montoRecursoPropio != null;
        }

        /// <summary>
        /// String overload: the date, flag and salaries are converted through CGlobal helpers with
        /// their second argument true before reaching the typed overload.
        /// </summary>
        public void P07NominaReceptor(string curp, string numSeguridadSocial, string fechaInicioRelLaboral, string antiguedad, string tipoContrato, string sindizalizado, string tipoJornada, string tipoRegimen, string numEmpleado, string departamento, string puesto, string riesgoPuesto, string periodicidadPago, string banco, string cuentaBancaria, string salarioBaseAcotApor, string salarioDiarioIntegrado, string claveEntFed, Nomina nomina = null)
        {
            P07NominaReceptor(curp, numSeguridadSocial, CGlobal.GetSafeDateTime(fechaInicioRelLaboral, true), antiguedad, tipoContrato, CGlobal.GetSafeBool(sindizalizado, true), tipoJornada, tipoRegimen, numEmpleado, departamento, puesto, riesgoPuesto, periodicidadPago, banco, cuentaBancaria, CGlobal.GetSafeDecimal(salarioBaseAcotApor, true), CGlobal.GetSafeDecimal(salarioDiarioIntegrado, true), claveEntFed, nomina);
        }

        /// <summary>
        /// Replaces the whole NominaReceptor, which discards any SubContratacion entries added
        /// earlier by P08. P07 must therefore precede P08. It must also precede P09 if the 022
        /// adjustments there are to apply.
        /// </summary>
        public void P07NominaReceptor(string curp, string numSeguridadSocial, DateTime? fechaInicioRelLaboral, string antiguedad, string tipoContrato, bool? sindizalizado, string tipoJornada, string tipoRegimen, string numEmpleado, string departamento, string puesto, string riesgoPuesto, string periodicidadPago, string banco, string cuentaBancaria, decimal? salarioBaseAcotApor, decimal? salarioDiarioIntegrado, string claveEntFed, Nomina nomina = null)
        {
            nomina = nomina ?? _nominaList.First();
            nomina.Receptor = new NominaReceptor
            {
                Curp = CGlobal.GetSafeString(curp),
                NumSeguridadSocial = CGlobal.GetSafeString(numSeguridadSocial),
                FechaInicioRelLaboral = fechaInicioRelLaboral ?? DateTime.Now,
            };

            nomina.Receptor.FechaInicioRelLaboralSpecified = fechaInicioRelLaboral != null;
            nomina.Receptor.Antigüedad = CGlobal.GetSafeString(antiguedad);
            // When no antigüedad is supplied but a start date is, it is computed up to this
            // Nomina's FechaFinalPago, which P04 must already have set.
            if (string.IsNullOrEmpty(nomina.Receptor.Antigüedad) && fechaInicioRelLaboral != null)
                nomina.Receptor.Antigüedad = GetAntiguedad(fechaInicioRelLaboral.Value, nomina.FechaFinalPago);

            nomina.Receptor.TipoContrato = CGlobal.GetSafeString(tipoContrato);
            if (sindizalizado != null)
            {
                nomina.Receptor.Sindicalizado = sindizalizado.Value ? NominaReceptorSindicalizado.Sí : NominaReceptorSindicalizado.No;
                nomina.Receptor.SindicalizadoSpecified = true;
            }

            nomina.Receptor.TipoJornada = CGlobal.GetSafeString(tipoJornada);
            // This flag follows the raw argument, while RiesgoPuesto's flag below follows the
            // value after GetSafeString.
            nomina.Receptor.TipoJornadaSpecified = tipoJornada != null;
            nomina.Receptor.TipoRegimen = CGlobal.GetSafeString(tipoRegimen);
            nomina.Receptor.NumEmpleado = CGlobal.GetSafeString(numEmpleado);
            nomina.Receptor.Departamento = CGlobal.GetSafeString(departamento);
            nomina.Receptor.Puesto = CGlobal.GetSafeString(puesto);
            nomina.Receptor.RiesgoPuesto = CGlobal.GetSafeString(riesgoPuesto);
            nomina.Receptor.RiesgoPuestoSpecified = nomina.Receptor.RiesgoPuesto != null;
            nomina.Receptor.PeriodicidadPago = CGlobal.GetSafeString(periodicidadPago);

            // Nominas of type E always get PeriodicidadPago "99", whatever the caller passed.
            if (nomina.TipoNomina == c_TipoNomina.E)
            {
                nomina.Receptor.PeriodicidadPago = "99";
            }

            nomina.Receptor.Banco = CGlobal.GetSafeString(banco);
            nomina.Receptor.BancoSpecified = banco != null;
            nomina.Receptor.CuentaBancaria = CGlobal.GetSafeString(cuentaBancaria);

            // An account number of exactly 18 characters drops the bank code. Any other length
            // keeps Banco as supplied.
            if (nomina.Receptor.CuentaBancaria != null && nomina.Receptor.CuentaBancaria.Length == 18)
            {
                nomina.Receptor.Banco = null;
                nomina.Receptor.BancoSpecified = false;
            }

            // A null salary is stored as 0 with its flag off; otherwise it is rounded to two
            // decimals and flagged as specified. The daily integrated salary below follows the
            // same pattern.
            nomina.Receptor.SalarioBaseCotApor = salarioBaseAcotApor ?? 0;
            nomina.Receptor.SalarioBaseCotApor = CGlobal.GetSafeDecimal(decimal.Round(nomina.Receptor.SalarioBaseCotApor, 2), 2, false);
            nomina.Receptor.SalarioBaseCotAporSpecified = salarioBaseAcotApor != null;
            nomina.Receptor.SalarioDiarioIntegrado = salarioDiarioIntegrado ?? 0;
            nomina.Receptor.SalarioDiarioIntegrado = CGlobal.GetSafeDecimal(decimal.Round(nomina.Receptor.SalarioDiarioIntegrado, 2), 2, false);
            nomina.Receptor.SalarioDiarioIntegradoSpecified = salarioDiarioIntegrado != null;
            nomina.Receptor.ClaveEntFed = CGlobal.GetSafeString(claveEntFed);
        }

        /// <summary>
        /// String overload: the percentage is converted with CGlobal.GetSafeDecimal.
        /// </summary>
        public void P08NominaReceptorSubContratacion(string rfcLabora, string porcentajeTiempo, Nomina nomina = null)
        {
            P08NominaReceptorSubContratacion(rfcLabora, CGlobal.GetSafeDecimal(porcentajeTiempo), nomina);
        }

        /// <summary>
        /// Appends one subcontracting entry per call, with the percentage rounded to three
        /// decimals. It creates an empty Receptor if P07 has not run.
        /// </summary>
        public void P08NominaReceptorSubContratacion(string rfcLabora, decimal porcentajeTiempo, Nomina nomina = null)
        {
            nomina = nomina ?? _nominaList.First();
            if (nomina.Receptor == null) nomina.Receptor = new NominaReceptor();
            if (nomina.Receptor.SubContratacion == null) nomina.Receptor.SubContratacion = new List<NominaReceptorSubContratacion>();
            nomina.Receptor.SubContratacion.Add(new NominaReceptorSubContratacion
            {
                RfcLabora = CGlobal.GetSafeString(rfcLabora),
                PorcentajeTiempo = CGlobal.GetSafeDecimal(porcentajeTiempo, 3, false)
            });
        }

        /// <summary>
        /// String overload: both importes are converted with CGlobal.GetSafeDecimal.
        /// </summary>
        public void P09NominaPercepcionesAgregar(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, Nomina nomina = null)
        {
            P09NominaPercepcionesAgregar(tipoPercepcion, clave, concepto, CGlobal.GetSafeDecimal(importeGravado), CGlobal.GetSafeDecimal(importeExento), nomina);
        }

        /// <summary>
        /// Appends a percepcion with its importes rounded to two decimals and then recomputes the
        /// totals of every Nomina. Entries are never merged, so repeating a type and clave yields
        /// two lines.
        /// </summary>
        public void P09NominaPercepcionesAgregar(string tipoPercepcion, string clave, string concepto, decimal importeGravado, decimal importeExento, Nomina nomina = null)
        {
            nomina = nomina ?? _nominaList.First();
            if (nomina.Percepciones == null) nomina.Percepciones = new NominaPercepciones();
            if (nomina.Percepciones.Percepcion == null) nomina.Percepciones.Percepcion = new List<NominaPercepcionesPercepcion>();
            nomina.Percepciones.Percepcion.Add(new NominaPercepcionesPercepcion
            {
                TipoPercepcion = CGlobal.GetSafeString(tipoPercepcion),
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                ImporteGravado = CGlobal.GetSafeDecimal(decimal.Round(importeGravado, 2), 2, false),
                ImporteExento = CGlobal.GetSafeDecimal(decimal.Round(importeExento, 2), 2, false)
            });

            // A 022 percepcion rewrites the existing receptor: TipoContrato and TipoRegimen become
            // "11", and antigüedad, riesgo, social security number and the salary, start-date and
            // union flags are removed. It has no effect when P07 has not run yet, and a later P07
            // would undo it.
            if (string.Equals(tipoPercepcion, "022") && nomina.Receptor != null)
            {
                nomina.Receptor.TipoContrato = "11";
                nomina.Receptor.Antigüedad = null;
                nomina.Receptor.RiesgoPuesto = null;
                nomina.Receptor.RiesgoPuestoSpecified = false;
                nomina.Receptor.TipoRegimen = "11";
                nomina.Receptor.NumSeguridadSocial = null;
                nomina.Receptor.SalarioBaseCotAporSpecified = false;
                nomina.Receptor.SalarioDiarioIntegradoSpecified = false;
                nomina.Receptor.FechaInicioRelLaboralSpecified = false;
                nomina.Receptor.SindicalizadoSpecified = false;
            }

            // Totals are recalculated after every addition so the running sums always reflect the
            // full list.
            Calcular_Percepciones();
        }

        /// <summary>
        /// String overload: all four amounts are converted with CGlobal.GetSafeDecimal.
        /// </summary>
        public void P09NominaPercepcionesAgregarPercepcionConAccionesOTitulos(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string valorMercado, string precioAlOtorgarse, Nomina nomina = null)
        {
            P09NominaPercepcionesAgregarPercepcionConAccionesOTitulos(tipoPercepcion, clave, concepto, CGlobal.GetSafeDecimal(importeGravado), CGlobal.GetSafeDecimal(importeExento), CGlobal.GetSafeDecimal(valorMercado), CGlobal.GetSafeDecimal(precioAlOtorgarse), nomina);
        }

        /// <summary>
        /// Like P09NominaPercepcionesAgregar, but the entry also carries an AccionesOTitulos node.
        /// TipoPercepcion is stored as given, and market value and grant price are stored without
        /// the two-decimal rounding applied to the importes. No 022 receptor adjustment is made
        /// here.
        /// </summary>
        public void P09NominaPercepcionesAgregarPercepcionConAccionesOTitulos(string tipoPercepcion, string clave, string concepto, decimal importeGravado, decimal importeExento, decimal valorMercado, decimal precioAlOtorgarse, Nomina nomina = null)
        {
            nomina = nomina ?? _nominaList.First();
            if (nomina.Percepciones == null) nomina.Percepciones = new NominaPercepciones();
            if (nomina.Percepciones.Percepcion == null) nomina.Percepciones.Percepcion = new List<NominaPercepcionesPercepcion>();

            nomina.Percepciones.Percepcion.Add(new NominaPercepcionesPercepcion
            {
                TipoPercepcion = tipoPercepcion,
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                ImporteGravado = CGlobal.GetSafeDecimal(decimal.Round(importeGravado, 2), 2, false),
                ImporteExento = CGlobal.GetSafeDecimal(decimal.Round(importeExento, 2), 2, false),
                AccionesOTitulos = new NominaPercepcionesPercepcionAccionesOTitulos
                {
                    ValorMercado = valorMercado,
                    PrecioAlOtorgarse = precioAlOtorgarse
                },
                HorasExtra = null
            });

            Calcular_Percepciones();
        }

        /// <summary>
        /// String overload: days and hours go through int.Parse, which throws FormatException for
        /// non-integer text such as "2.5".
        /// </summary>
        public void P09NominaPercepcionesAgregarPercepcionConHorasExtras(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string dias, string tipoHoras, string horasExtras, string importePagado, Nomina nomina = null)
        {
            P09NominaPercepcionesAgregarPercepcionConHorasExtras(tipoPercepcion, clave, concepto, CGlobal.GetSafeDecimal(importeGravado), CGlobal.GetSafeDecimal(importeExento), int.Parse(dias), tipoHoras, int.Parse(horasExtras), CGlobal.GetSafeDecimal(importePagado), nomina);
        }

        /// <summary>
        /// Attaches overtime detail to the percepcion matching this type and clave, creating the
        /// percepcion only when none exists. Example: two calls with the same type and clave give
        /// one percepcion holding two HorasExtra entries, and the second call's importes are
        /// ignored.
        /// </summary>
        public void P09NominaPercepcionesAgregarPercepcionConHorasExtras(string tipoPercepcion, string clave, string concepto, decimal importeGravado, decimal importeExento, int dias, string tipoHoras, int horasExtras, decimal importePagado, Nomina nomina = null)
        {
            nomina = nomina ?? _nominaList.First();
            if (nomina.Percepciones == null) nomina.Percepciones = new NominaPercepciones();
            if (nomina.Percepciones.Percepcion == null) nomina.Percepciones.Percepcion = new List<NominaPercepcionesPercepcion>();
            // The lookup compares the raw arguments with the stored values, which were passed
            // through GetSafeString when the entry was created.
            var percepcion = nomina.Percepciones.Percepcion.FirstOrDefault(x => x.TipoPercepcion == tipoPercepcion && x.Clave == clave);
            if (percepcion == null)
            {
                percepcion = new NominaPercepcionesPercepcion
                {
                    TipoPercepcion = CGlobal.GetSafeString(tipoPercepcion),
                    Clave = CGlobal.GetSafeString(clave),
                    Concepto = CGlobal.GetSafeString(concepto),
                    ImporteGravado = CGlobal.GetSafeDecimal(decimal.Round(importeGravado, 2), 2, false),
                    ImporteExento = CGlobal.GetSafeDecimal(decimal.Round(importeExento, 2), 2, false)
                };

                nomina.Percepciones.Percepcion.Add(percepcion);
            }

            if (percepcion.HorasExtra == null)
            {
                percepcion.HorasExtra = new List<NominaPercepcionesPercepcionHorasExtra>();
            }

            var horaExtra = new NominaPercepcionesPercepcionHorasExtra
            {
                Dias = dias,
                TipoHoras = CGlobal.GetSafeString(tipoHoras),
                HorasExtra = horasExtras,
                ImportePagado = CGlobal.GetSafeDecimal(decimal.Round(importePagado, 2), 2, false)
            };

            percepcion.HorasExtra.Add(horaExtra);
            Calcular_Percepciones();
        }

        /// <summary>
        /// String overload: the first three amounts are converted with the nullable flag, while the
        /// acumulable and no-acumulable incomes are not.
        /// </summary>
        public void P10NominaJubilacionPensionRetiro(string totalUnaExhibicion, string totalParcialidad, string montoDiario, string ingresoAcumulable, string ingresoNoAcumulable, Nomina nomina = null)
        {
            P10NominaJubilacionPensionRetiro(CGlobal.GetSafeDecimal(totalUnaExhibicion, true), CGlobal.GetSafeDecimal(totalParcialidad, true), CGlobal.GetSafeDecimal(montoDiario, true), CGlobal.GetSafeDecimal(ingresoAcumulable), CGlobal.GetSafeDecimal(ingresoNoAcumulable), nomina);
        }

        /// <summary>
        /// Creates the Percepciones and JubilacionPensionRetiro nodes if needed and overwrites
        /// their values on each call. Each nullable amount is written as 0 with its Specified flag
        /// off when absent. This node does not feed Calcular_Percepciones, whose jubilación bucket
        /// comes from percepcion types 039 and 044.
        /// </summary>
        public void P10NominaJubilacionPensionRetiro(decimal? totalUnaExhibicion, decimal? totalParcialidad, decimal? montoDiario, decimal ingresoAcumulable, decimal ingresoNoAcumulable, Nomina nomina = null)
        {
            nomina = nomina ?? _nominaList.First();
            if (nomina.Percepciones == null) nomina.Percepciones = new NominaPercepciones();
            if (nomina.Percepciones.JubilacionPensionRetiro == null) nomina.Percepciones.JubilacionPensionRetiro = new NominaPercepcionesJubilacionPensionRetiro();
            nomina.Percepciones.JubilacionPensionRetiro.TotalUnaExhibicion = totalUnaExhibicion ?? 0;
            nomina.Percepciones.JubilacionPensionRetiro.TotalUnaExhibicion = CGlobal.GetSafeDecimal(decimal.Round(nomina.Percepciones.JubilacionPensionRetiro.TotalUnaExhibicion, 2), 2, false);
            nomina.Percepciones.JubilacionPensionRetiro.TotalUnaExhibicionSpecified = totalUnaExhibicion != null;
            nomina.Percepciones.JubilacionPensionRetiro.TotalParcialidad = totalParcialidad ?? 0;
            nomina.Percepciones.JubilacionPensionRetiro.TotalParcialidad = CGlobal.GetSafeDecimal(decimal.Round(nomina.Percepciones.JubilacionPensionRetiro.TotalParcialidad, 2), 2, false);
            nomina.Percepciones.JubilacionPensionRetiro.TotalParcialidadSpecified = totalParcialidad != null;
            nomina.Percepciones.JubilacionPensionRetiro.MontoDiario = montoDiario ?? 0;
            nomina.Percepciones.JubilacionPensionRetiro.MontoDiario = CGlobal.GetSafeDecimal(decimal.Round(nomina.Percepciones.JubilacionPensionRetiro.MontoDiario, 2), 2, false);
            nomina.Percepciones.JubilacionPensionRetiro.MontoDiarioSpecified = montoDiario != null;
            nomina.Percepciones.JubilacionPensionRetiro.IngresoAcumulable = CGlobal.GetSafeDecimal(decimal.Round(ingresoAcumulable, 2), 2, false);
            nomina.Percepciones.JubilacionPensionRetiro.IngresoNoAcumulable = CGlobal.GetSafeDecimal(decimal.Round(ingresoNoAcumulable, 2), 2, false);
        }

        /// <summary>
        /// String overload: the years of service go through int.Parse, so decimals or blanks throw.
        /// </summary>
        public void P11NominaSeparacionIndemnizacion(string totalPagado, string numAniosServicio, string ultimoSueldoMensOrd, string ingresoAcumulable, string ingresoNoAcumulable, Nomina nomina = null)
        {
            P11NominaSeparacionIndemnizacion(CGlobal.GetSafeDecimal(totalPagado), int.Parse(numAniosServicio), CGlobal.GetSafeDecimal(ultimoSueldoMensOrd), CGlobal.GetSafeDecimal(ingresoAcumulable), CGlobal.GetSafeDecimal(ingresoNoAcumulable), nomina);
        }

        /// <summary>
        /// Fills the SeparacionIndemnizacion node, overwriting earlier values, with every amount
        /// rounded to two decimals. The bucket total itself comes from 022, 023 and 025
        /// percepciones, not from this node.
        /// </summary>
        public void P11NominaSeparacionIndemnizacion(decimal totalPagado, int numAniosServicio, decimal ultimoSueldoMensOrd, decimal ingresoAcumulable, decimal ingresoNoAcumulable, Nomina nomina = null)
        {
            nomina = nomina ?? _nominaList.First();
            if (nomina.Percepciones == null) nomina.Percepciones = new NominaPercepciones();
            if (nomina.Percepciones.SeparacionIndemnizacion == null) nomina.Percepciones.SeparacionIndemnizacion = new NominaPercepcionesSeparacionIndemnizacion();
            nomina.Percepciones.SeparacionIndemnizacion.TotalPagado = CGlobal.GetSafeDecimal(decimal.Round(totalPagado, 2), 2, false);
            nomina.Percepciones.SeparacionIndemnizacion.NumAñosServicio = numAniosServicio;
            nomina.Percepciones.SeparacionIndemnizacion.UltimoSueldoMensOrd = CGlobal.GetSafeDecimal(decimal.Round(ultimoSueldoMensOrd, 2), 2, false);
            nomina.Percepciones.SeparacionIndemnizacion.IngresoAcumulable = CGlobal.GetSafeDecimal(decimal.Round(ingresoAcumulable, 2), 2, false);
            nomina.Percepciones.SeparacionIndemnizacion.IngresoNoAcumulable = CGlobal.GetSafeDecimal(decimal.Round(ingresoNoAcumulable, 2), 2, false);
        }

        /// <summary>
        /// String overload: the importe is converted with CGlobal.GetSafeDecimal.
        /// </summary>
        public void P12NominaDeduccionesAgregarDeduccion(string tipoDeduccion, string clave, string concepto, string importe, Nomina nomina = null)
        {
            P12NominaDeduccionesAgregarDeduccion(tipoDeduccion, clave, concepto, CGlobal.GetSafeDecimal(importe), nomina);
        }

        /// <summary>
        /// Appends a deduction, with TipoDeduccion stored as given, and then recomputes deduction
        /// totals and the comprobante discount across all nominas.
        /// </summary>
        public void P12NominaDeduccionesAgregarDeduccion(string tipoDeduccion, string clave, string concepto, decimal importe, Nomina nomina = null)
        {
            nomina = nomina ?? _nominaList.First();
            if (nomina.Deducciones == null) nomina.Deducciones = new NominaDeducciones();
            if (nomina.Deducciones.Deduccion == null) nomina.Deducciones.Deduccion = new List<NominaDeduccionesDeduccion>();
            nomina.Deducciones.Deduccion.Add(new NominaDeduccionesDeduccion
            {
                TipoDeduccion = tipoDeduccion,
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                Importe = CGlobal.GetSafeDecimal(decimal.Round(importe, 2), 2, false)
            });

            Calcular_Deducciones();
        }

        /// <summary>
        /// String overload: the importe is converted with CGlobal.GetSafeDecimal.
        /// </summary>
        public void P13NominaOtrosPagosAgregar(string tipoOtroPago, string clave, string concepto, string importe, Nomina nomina = null)
        {
            P13NominaOtrosPagosAgregar(tipoOtroPago, clave, concepto, CGlobal.GetSafeDecimal(importe), nomina);
        }

        /// <summary>
        /// Appends an otro pago and recomputes this Nomina's TotalOtrosPagos from its whole list.
        /// Unlike percepciones and deducciones, no cross-nomina recalculation happens until P21.
        /// </summary>
        public void P13NominaOtrosPagosAgregar(string tipoOtroPago, string clave, string concepto, decimal importe, Nomina nomina = null)
        {
            nomina = nomina ?? _nominaList.First();
            if (nomina.OtrosPagos == null) nomina.OtrosPagos = new List<NominaOtroPago>();
            nomina.OtrosPagos.Add(new NominaOtroPago
            {
                TipoOtroPago = tipoOtroPago,
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                Importe = CGlobal.GetSafeDecimal(decimal.Round(importe, 2), 2, false),
                SubsidioAlEmpleo = null,
                CompensacionSaldosAFavor = null
            });

            // Example: otros pagos of 0.01 and 49.99 give TotalOtrosPagos 50.00. Null entries
            // count as zero.
            nomina.TotalOtrosPagos = CGlobal.GetSafeDecimal(decimal.Round(nomina.OtrosPagos.Sum(x => x == null ? 0 : x.Importe), 2), 2, false);
            nomina.TotalOtrosPagosSpecified = true;
        }

        /// <summary>
        /// Has no string overload. The compensation year and amounts are stored as given, with no
        /// rounding, and the Nomina's otros-pago total is refreshed the same way as in
        /// P13NominaOtrosPagosAgregar.
        /// </summary>
        public void P13NominaOtrosPagosConCompensacionSaldoFavor(string tipoOtroPago, string clave, string concepto, decimal importe, short anio, decimal remanenteSalFav, decimal saldoAFavor, Nomina nomina = null)
        {
            nomina = nomina ?? _nominaList.First();
            if (nomina.OtrosPagos == null) nomina.OtrosPagos = new List<NominaOtroPago>();
            nomina.OtrosPagos.Add(new NominaOtroPago
            {
                TipoOtroPago = tipoOtroPago,
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                Importe = CGlobal.GetSafeDecimal(decimal.Round(importe, 2), 2, false),
                SubsidioAlEmpleo = null,
                CompensacionSaldosAFavor = new NominaOtroPagoCompensacionSaldosAFavor
                {
                    Año = anio,
                    RemanenteSalFav = remanenteSalFav,
                    SaldoAFavor = saldoAFavor
                }
            });

            nomina.TotalOtrosPagos = CGlobal.GetSafeDecimal(decimal.Round(nomina.OtrosPagos.Sum(x => x == null ? 0 : x.Importe), 2), 2, false);
            nomina.TotalOtrosPagosSpecified = true;
        }

        /// <summary>
        /// String overload: importe and subsidio are converted with CGlobal.GetSafeDecimal.
        /// </summary>
        public void P14NominaOtrosPagosAgregarConSubsidioAlEmpleo(string tipoOtroPago, string clave, string concepto, string importe, string subsidioCausado, Nomina nomina = null)
        {
            P14NominaOtrosPagosAgregarConSubsidioAlEmpleo(tipoOtroPago, clave, concepto, CGlobal.GetSafeDecimal(importe), CGlobal.GetSafeDecimal(subsidioCausado), nomina);
        }

        /// <summary>
        /// Same as P13NominaOtrosPagosAgregar, but the entry carries a SubsidioAlEmpleo node with
        /// the causado amount rounded to two decimals.
        /// </summary>
        public void P14NominaOtrosPagosAgregarConSubsidioAlEmpleo(string tipoOtroPago, string clave, string concepto, decimal importe, decimal subsidioCausado, Nomina nomina = null)
        {
            nomina = nomina ?? _nominaList.First();
            if (nomina.OtrosPagos == null) nomina.OtrosPagos = new List<NominaOtroPago>();
            nomina.OtrosPagos.Add(new NominaOtroPago
            {
                TipoOtroPago = tipoOtroPago,
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                Importe = CGlobal.GetSafeDecimal(decimal.Round(importe, 2), 2, false),
                SubsidioAlEmpleo = new NominaOtroPagoSubsidioAlEmpleo
                {
                    SubsidioCausado = CGlobal.GetSafeDecimal(decimal.Round(subsidioCausado, 2), 2, false)
                },
                CompensacionSaldosAFavor = null
            });

            nomina.TotalOtrosPagos = CGlobal.GetSafeDecimal(decimal.Round(nomina.OtrosPagos.Sum(x => x == null ? 0 : x.Importe), 2), 2, false);
            nomina.TotalOtrosPagosSpecified = true;
        }

        /// <summary>
        /// String overload: the days go through int.Parse, and the amount is converted with the
        /// nullable flag.
        /// </summary>
        public void P15NominaIncapacidades(string diasIcapacidad, string tipoIncapacidad, string importeMonetario, Nomina nomina = null)
        {
            P15NominaIncapacidades(int.Parse(diasIcapacidad), tipoIncapacidad, CGlobal.GetSafeDecimal(importeMonetario, true), nomina);
        }

        /// <summary>
        /// Appends one incapacidad per call. A null amount is stored as 0 and left unspecified;
        /// otherwise it is rounded to two decimals and marked specified.
        /// </summary>
        public void P15NominaIncapacidades(int diasIcapacidad, string tipoIncapacidad, decimal? importeMonetario, Nomina nomina = null)
        {
            nomina = nomina ?? _nominaList.First();
            if (nomina.Incapacidades == null) nomina.Incapacidades = new List<NominaIncapacidad>();
            decimal importeMonetario_ = 0;

            if (importeMonetario != null)
            {
                importeMonetario_ = CGlobal.GetSafeDecimal(decimal.Round(importeMonetario.Value, 2), 2, false);
            }

            nomina.Incapacidades.Add(new NominaIncapacidad
            {
                DiasIncapacidad = diasIcapacidad,
                TipoIncapacidad = tipoIncapacidad,
                ImporteMonetario = importeMonetario_,
                ImporteMonetarioSpecified = importeMonetario != null
            });
        }

        /// <summary>
        /// Returns false for a missing file without setting MensajeError.
        /// </summary>
        public bool P20DatosGenerales(string rutaCertificado)
        {
            if (!File.Exists(rutaCertificado)) return false;
            byte[] cerFile = File.ReadAllBytes(rutaCertificado);
            return P20DatosGenerales(cerFile);
        }

        /// <summary>
        /// The certificate fields are copied into the comprobante before Success is checked, so
        /// they are overwritten even when reading fails.
        /// </summary>
        public bool P20DatosGenerales(byte[] cerFile)
        {
            var cert = Certificado.LeerCertificado(cerFile);
            Cfd.Certificado = cert.CertificadoBase64;
            Cfd.NoCertificado = cert.NoCertificado;

            if (cert.Success)
            {
                return true;
            }
            else
            {
                MensajeError = cert.ErrorMessage;
                return false;
            }
        }

        /// <summary>
        /// Finalizes amounts, embeds the complements and then builds the cadena original from the
        /// comprobante as it stands. Changes made afterwards are not reflected in the stored
        /// string.
        /// </summary>
        public bool P21GenerarCadenaOriginal()
        {
            Comprobante_Sellar();

            var generate = CadenaOriginalGenerador.GenerarCadenaCfdV4(Cfd);
            if (!generate.Success)
            {
                MensajeError = generate.ErrorMessage;
                return false;
            }

            CadenaOriginalCfd = generate.CadenaOriginal;
            return true;
        }

        /// <summary>
        /// Returns false for a missing key file without setting MensajeError.
        /// </summary>
        public bool P22GenerarSelloDigital(string rutaLlave, string passwordKey)
        {
            if (!File.Exists(rutaLlave)) return false;
            byte[] keyFile = File.ReadAllBytes(rutaLlave);
            return P22GenerarSelloDigital(keyFile, passwordKey);
        }

        /// <summary>
        /// Signs the cadena original with the private key and stores the signature in both
        /// SelloDigitalCfd and the comprobante's Sello. Any exception, including one raised from
        /// P21, becomes MensajeError and a false return.
        /// </summary>
        public bool P22GenerarSelloDigital(byte[] keyFile, string passwordKey)
        {
            var resultado = false;
            try
            {
                // The short-circuit reuses an existing cadena when CGlobal.ComprobarCampo accepts
                // it, and only otherwise runs P21. When P21 fails, control falls through to return
                // false.
                if (CGlobal.ComprobarCampo(CadenaOriginalCfd) || P21GenerarCadenaOriginal())
                {
                    var signString = OpenSslKey.SignString(keyFile, passwordKey, CadenaOriginalCfd);
                    if (!signString.Success)
                    {
                        MensajeError = signString.ErrorMessage;
                    }
                    else
                    {
                        SelloDigitalCfd = signString.SelloDigital;
                        Cfd.Sello = signString.SelloDigital;
                    }

                    return signString.Success;
                }

                return resultado;
            }
            catch (Exception ex)
            {
                MensajeError = ex.Message;
                return resultado;
            }
        }

        /// <summary>
        /// Stamps this instance's comprobante. P22 should have run first so that Sello is set.
        /// </summary>
        public CfdiResponse P23TimbrarDocumento(bool esPrueba, string idServicio, string referenceId)
        {
            return P23TimbrarDocumento(Cfd, esPrueba, idServicio, referenceId);
        }

        /// <summary>
        /// Serializes the given comprobante to XML bytes, wraps them in base64 inside a JSON
        /// CfdiRequest and posts it through RequestsCollection. Even when another comprobante is
        /// passed in, the resulting summary is stored on this instance.
        /// </summary>
        public CfdiResponse P23TimbrarDocumento(CfdV40.Comprobante cfd, bool esPrueba, string idServicio, string referenceId)
        {
            var result = cfd.SerializeBytes();

            string json = JsonConvert.SerializeObject(new CfdiRequest
            {
                TestMode = esPrueba,
                Base64XmlFile = Convert.ToBase64String(result),
                IdServicio = idServicio,
                ReferenceId = referenceId,
                Source = "pelrovia"
            });

            var request = new RequestsCollection();
            CfdiResponse response = request.SendRequestCfdi(json);

            // The summary is only parsed from the returned XML on success. A null or failed
            // response is returned as is, leaving ResumenCfdi unchanged.
            if (response != null && response.Success)
            {
                ResumenCfdi = ResumenCfdi.LeerCfdi(response.Base64XmlFile);
            }

            return response;
        }
    }
}
