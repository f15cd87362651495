/*
 * Builds the payments complement (Pagos 2.0) for a CFDI 4.0 comprobante through an ordered series
 * of calls and attaches it as serialized XML. P01Pago registers a payment under a new GUID, and
 * the caller passes that GUID back to P02DoctoRelacionado and the P02/P03 tax methods, which
 * attach related documents and taxes to it. The payments live in a dictionary shared by every
 * method until CerrarCfdv40 runs. CerrarCfdv40 copies them into the root Pagos object, normalises
 * fields that depend on the payment form and currency, and builds per-payment tax summaries and
 * grand totals unless P04Totales set totals already. It then serializes the result into the
 * comprobante.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenlaTix;
using FenlaTix.CfdV40;
using FenlaTix.Extensions;
using TimbradoCfdiO40;

namespace FenlaTix.Complementos.Comprobante.Pagos20
{
    /// <summary>
    /// Holds the state for one payments complement, so a new instance is needed for each
    /// comprobante. Methods that receive an unknown payment or document id return without doing
    /// anything, and no error reaches the caller.
    /// </summary>
    public class FachadaPagos20
    {

        /// <summary>
        /// Root object that gets serialized. Its Totales is set by P04Totales and its Pago list is
        /// filled only when ConsolidarPagos runs.
        /// </summary>
        private readonly Pagos pagos;

        /// <summary>
        /// Payments keyed by the GUID string that P01Pago returned. Every later call finds its
        /// payment through this key.
        /// </summary>
        private readonly Dictionary<string, PagosPago> pagosPorId;




        public FachadaPagos20()
        {

            pagos = new Pagos();
            this.pagosPorId = new Dictionary<string, PagosPago>();
        }

        /// <summary>
        /// Returns the GUID that identifies the new payment. Keep this value, because every P02/P03
        /// call for this payment needs it. Fields the payment form does not use are still accepted
        /// here and are cleared later by ConsolidarPagos.
        /// </summary>
        public string P01Pago(

            DateTime fechaPago,
            string formaDePagoP,
            string monedaP,
            decimal tipoCambioP,
            decimal monto,
            string numOperacion,
            string rfcEmisorCtaOrd,
            string nomBancoOrdExt,
            string ctaOrdenante,
            string rfcEmisorCtaBen,
            string ctaBeneficiario,
            string tipoCadPago,
            byte[] certPago,
            string cadPago,
            byte[] selloPago)
        {
            // Each string goes through CGlobal.GetSafeString, most with a length argument, and
            // each amount goes through GetSafeDecimal with 6. The byte arrays for the certificate
            // and seal are stored exactly as passed.
            PagosPago pago = new PagosPago()
            {
                FechaPago = fechaPago,
                FormaDePagoP = CGlobal.GetSafeString(formaDePagoP, 2),
                MonedaP = CGlobal.GetSafeString(monedaP, 3),
                TipoCambioP = tipoCambioP.GetSafeDecimal(6, true),
                Monto = monto.GetSafeDecimal(6, true),
                NumOperacion = CGlobal.GetSafeString(numOperacion, 100),
                RfcEmisorCtaOrd = CGlobal.GetSafeString(rfcEmisorCtaOrd, 13),
                NomBancoOrdExt = CGlobal.GetSafeString(nomBancoOrdExt, 300),
                CtaOrdenante = CGlobal.GetSafeString(ctaOrdenante, 50),
                RfcEmisorCtaBen = CGlobal.GetSafeString(rfcEmisorCtaBen, 13),
                CtaBeneficiario = CGlobal.GetSafeString(ctaBeneficiario, 50),
                TipoCadPago = CGlobal.GetSafeString(tipoCadPago, 2),
                CertPago = certPago,
                CadPago = CGlobal.GetSafeString(cadPago),
                SelloPago = selloPago,
            };



            // A fresh GUID makes each key unique, so Add will not hit a duplicate key even when
            // two payments carry identical data.
            string str2 = Guid.NewGuid().ToString();
            this.pagosPorId.Add(str2, pago);
            return str2;
        }

        /// <summary>
        /// Appends one related document to the payment named by idPago. Call this before the P02
        /// tax methods for the same idDocumento, because those methods look up the document added
        /// here.
        /// </summary>
        public void P02DoctoRelacionado(
         string idPago,
         string idDocumento,
         string serie,
         string folio,
         string monedaDR,
         decimal equivalenciaDR,
         int numParcialidad,
         decimal impSaldoAnt,
         decimal impPagado,
         decimal impSaldoInsoluto,
         string objetoImpDR)
        {

            // A scan of key/value pairs rather than an indexer lookup. When no key matches,
            // FirstOrDefault yields a default pair whose Value is null, and the next check handles
            // that case.
            PagosPago pago = System.Linq.Enumerable.FirstOrDefault<KeyValuePair<string, PagosPago>>(this.pagosPorId, a => a.Key == idPago).Value;
            if (pago == null)
            {
                return;
            }
            // The list is created lazily on the first document, so a payment with no documents
            // keeps a null list.
            if (pago.DoctoRelacionado == null)
            {
                pago.DoctoRelacionado = new List<PagosPagoDoctoRelacionado>();
            }

            // EquivalenciaDR is passed 10 instead of 6. ConsolidarPagos overwrites it with 1 later
            // when MonedaDR equals the payment currency.
            PagosPagoDoctoRelacionado item = new PagosPagoDoctoRelacionado()
            {
                IdDocumento = CGlobal.GetSafeString(idDocumento, 36),
                Serie = CGlobal.GetSafeString(serie, 25),
                Folio = CGlobal.GetSafeString(folio, 40),
                MonedaDR = CGlobal.GetSafeString(monedaDR, 3),
                EquivalenciaDR = equivalenciaDR.GetSafeDecimal(10, true),
                NumParcialidad = numParcialidad,
                ImpSaldoAnt = impSaldoAnt.GetSafeDecimal(6, true),
                ImpPagado = impPagado.GetSafeDecimal(6, true),
                ImpSaldoInsoluto = impSaldoInsoluto.GetSafeDecimal(6, true),
                ObjetoImpDR = CGlobal.GetSafeString(objetoImpDR, 2)

            };

            // Duplicates are not checked. Adding the same IdDocumento twice creates two entries,
            // and the tax methods will only ever update the first of them.
            pago.DoctoRelacionado.Add(item);
        }

        /// <summary>
        /// Adds a withholding line to a document already attached to the payment. If the payment,
        /// its document list or a matching IdDocumento is missing, the call is silently ignored.
        /// </summary>
        public void P02DoctoRelacionadoImpuestoRetenido(
        string idPago,
        string idDocumento,
        decimal baseDR,
        string impuestoDR,
        string tipoFactorDR,
        decimal tasaOCuotaDR,
        decimal importeDR)
        {

            // Same lookup as in P02DoctoRelacionado. An unknown idPago gives a null payment.
            PagosPago pago = System.Linq.Enumerable.FirstOrDefault<KeyValuePair<string, PagosPago>>(this.pagosPorId, a => a.Key == idPago).Value;
            if (pago == null)
            {
                return;
            }
            // Unlike P02DoctoRelacionado, this method does not create the list. With no documents
            // there is nothing to attach a tax to.
            if (pago.DoctoRelacionado == null)
            {
                return;
            }


            // The match is against the IdDocumento value stored after GetSafeString, and the
            // comparison is exact and case-sensitive.
            var lsDoctos = pago.DoctoRelacionado.Where(a => a.IdDocumento == idDocumento);
            if (lsDoctos.Count() == 0)
            {
                return;
            }

            // Only the first matching document receives the tax line.
            PagosPagoDoctoRelacionado item = lsDoctos.FirstOrDefault();

            if (item != null)
            {
                // The tax container and its withholding list are created on first use, so
                // documents without taxes keep ImpuestosDR null.
                if (item.ImpuestosDR == null)
                {
                    item.ImpuestosDR = new PagosPagoDoctoRelacionadoImpuestosDR();
                }


                if (item.ImpuestosDR.RetencionesDR == null)
                {
                    item.ImpuestosDR.RetencionesDR = new List<PagosPagoDoctoRelacionadoImpuestosDRRetencionDR>();
                }

                // The rate is passed false and the amounts true as the second GetSafeDecimal
                // argument.
                PagosPagoDoctoRelacionadoImpuestosDRRetencionDR impuestosDRRetencionDR = new PagosPagoDoctoRelacionadoImpuestosDRRetencionDR()
                {
                    BaseDR = baseDR.GetSafeDecimal(6, true),
                    ImpuestoDR = CGlobal.GetSafeString(impuestoDR, 3),
                    TipoFactorDR = CGlobal.GetSafeString(tipoFactorDR),
                    TasaOCuotaDR = tasaOCuotaDR.GetSafeDecimal(6, false),
                    ImporteDR = importeDR.GetSafeDecimal(6, true)
                };
                item.ImpuestosDR.RetencionesDR.Add(impuestosDRRetencionDR);

            }


        }

        /// <summary>
        /// Adds a transfer tax line to an existing document and follows the same lookup rules as
        /// the withholding method. The difference is the exempt case, which omits the rate and the
        /// amount.
        /// </summary>
        public void P02DoctoRelacionadoImpuestoTraslado(
        string idPago,
        string idDocumento,
        decimal baseDR,
        string impuestoDR,
        string tipoFactorDR,
        decimal tasaOCuotaDR,
        decimal importeDR)
        {

            PagosPago pago = System.Linq.Enumerable.FirstOrDefault<KeyValuePair<string, PagosPago>>(this.pagosPorId, a => a.Key == idPago).Value;
            if (pago == null)
            {
                return;
            }
            if (pago.DoctoRelacionado == null)
            {
                return;
            }


            // The document lookup uses exact, case-sensitive equality on the stored IdDocumento.
            var lsDoctos = pago.DoctoRelacionado.Where(a => a.IdDocumento == idDocumento);
            if (lsDoctos.Count() == 0)
            {
                return;
            }

            PagosPagoDoctoRelacionado item = lsDoctos.FirstOrDefault();

            if (item != null)
            {
                if (item.ImpuestosDR == null)
                {
                    item.ImpuestosDR = new PagosPagoDoctoRelacionadoImpuestosDR();
                }


                if (item.ImpuestosDR.TrasladosDR == null)
                {
                    item.ImpuestosDR.TrasladosDR = new List<PagosPagoDoctoRelacionadoImpuestosDRTrasladoDR>();
                }

                // The stored factor type is the normalised string, but the exempt test below
                // compares the raw tipoFactorDR argument.
                string stringTipoFactorDR = CGlobal.GetSafeString(tipoFactorDR);

                PagosPagoDoctoRelacionadoImpuestosDRTrasladoDR impuestosDRTrasladoDR = new PagosPagoDoctoRelacionadoImpuestosDRTrasladoDR()
                {
                    BaseDR = baseDR.GetSafeDecimal(6, true),
                    ImpuestoDR = CGlobal.GetSafeString(impuestoDR, 3),
                    TipoFactorDR = stringTipoFactorDR,
                };

                // The factor type is matched against the exempt constant ignoring case. Exempt
                // lines get a zero rate and a zero amount with their Specified flags false, so the
                // XML serializer leaves both attributes out. The base is still recorded.
                if (string.Equals(tipoFactorDR, CConstantesSAT.cTipoFactor.cExento, StringComparison.InvariantCultureIgnoreCase))
                {
                    impuestosDRTrasladoDR.TasaOCuotaDR = 0;
                    impuestosDRTrasladoDR.TasaOCuotaDRSpecified = false;
                    impuestosDRTrasladoDR.ImporteDR = 0;
                    impuestosDRTrasladoDR.ImporteDRSpecified = false;
                }
                else
                {
                    // For a non-exempt factor, the rate and amount are kept and both flags are set
                    // so they are written.
                    impuestosDRTrasladoDR.TasaOCuotaDR = tasaOCuotaDR.GetSafeDecimal(6, false);
                    impuestosDRTrasladoDR.TasaOCuotaDRSpecified = true;
                    impuestosDRTrasladoDR.ImporteDR = importeDR.GetSafeDecimal(6, true);
                    impuestosDRTrasladoDR.ImporteDRSpecified = true;
                }

                item.ImpuestosDR.TrasladosDR.Add(impuestosDRTrasladoDR);

            }


        }




        /// <summary>
        /// Appends a payment-level withholding that carries only the tax code and amount.
        /// CrearResumenImpuestosPorDocumento also calls this for every summary it builds.
        /// </summary>
        public void P03ImpuestosRetenciones(string idPago, string impuestoP, decimal importeP)
        {
            PagosPago pago = System.Linq.Enumerable.FirstOrDefault<KeyValuePair<string, PagosPago>>(this.pagosPorId, a => a.Key == idPago).Value;
            if (pago == null)
            {
                return;
            }

            // The payment tax container is created on demand. CrearResumenImpuestosPorDocumento
            // resets it to null first, so its calls start from an empty container.
            if (pago.ImpuestosP == null)
            {
                pago.ImpuestosP = new PagosPagoImpuestosP();
            }

            if (pago.ImpuestosP.RetencionesP == null)
            {
                pago.ImpuestosP.RetencionesP = new List<PagosPagoImpuestosPRetencionP>();
            }

            PagosPagoImpuestosPRetencionP retencionP = new PagosPagoImpuestosPRetencionP()
            {
                ImpuestoP = CGlobal.GetSafeString(impuestoP, 3),
                ImporteP = importeP.GetSafeDecimal(6, true),
            };


            pago.ImpuestosP.RetencionesP.Add(retencionP);


        }

        /// <summary>
        /// Appends a payment-level transfer tax. It is called directly or from the per-document
        /// summary, and it applies the same exempt handling as the document level.
        /// </summary>
        public void P03ImpuestosTraslados(string idPago, decimal baseP, string impuestoP, string tipoFactorP, decimal tasaOCuotaP, decimal importeP)
        {
            PagosPago pago = System.Linq.Enumerable.FirstOrDefault<KeyValuePair<string, PagosPago>>(this.pagosPorId, a => a.Key == idPago).Value;
            if (pago == null)
            {
                return;
            }

            if (pago.ImpuestosP == null)
            {
                pago.ImpuestosP = new PagosPagoImpuestosP();
            }

            if (pago.ImpuestosP.TrasladosP == null)
            {
                pago.ImpuestosP.TrasladosP = new List<PagosPagoImpuestosPTrasladoP>();
            }

            PagosPagoImpuestosPTrasladoP trasladoP = new PagosPagoImpuestosPTrasladoP()
            {
                BaseP = baseP.GetSafeDecimal(6, true),
                ImpuestoP = CGlobal.GetSafeString(impuestoP, 3),
                TipoFactorP = CGlobal.GetSafeString(tipoFactorP),
            };

            // Exempt transfers drop the rate and amount from the XML through their Specified
            // flags. The caller's tasaOCuotaP and importeP are ignored in that case.
            if (string.Equals(tipoFactorP, CConstantesSAT.cTipoFactor.cExento, StringComparison.InvariantCultureIgnoreCase))
            {
                trasladoP.TasaOCuotaP = 0;
                trasladoP.TasaOCuotaPSpecified = false;
                trasladoP.ImporteP = 0;
                trasladoP.ImportePSpecified = false;
            }
            else
            {
                trasladoP.TasaOCuotaP = tasaOCuotaP.GetSafeDecimal(6, false);
                trasladoP.TasaOCuotaPSpecified = true;
                trasladoP.ImporteP = importeP.GetSafeDecimal(6, true);
                trasladoP.ImportePSpecified = true;
            }


            pago.ImpuestosP.TrasladosP.Add(trasladoP);
        }


        /// <summary>
        /// Replaces the totals with the values passed. Once Totales is set, CerrarCfdv40 skips the
        /// automatic summary, so any P03 entries made by the caller stay as they are.
        /// </summary>
        public void P04Totales(
        decimal totalRetencionesIVA,
        decimal totalRetencionesISR,
        decimal totalRetencionesIEPS,
        decimal totalTrasladosBaseIVA16,
        decimal totalTrasladosImpuestoIVA16,
        decimal totalTrasladosBaseIVA8,
        decimal totalTrasladosImpuestoIVA8,
        decimal totalTrasladosBaseIVA0,
        decimal totalTrasladosImpuestoIVA0,
        decimal totalTrasladosBaseIVAExento,
        decimal montoTotalPagos)
        {

            // A new PagosTotales object is created on every call, so nothing carries over from an
            // earlier call.
            pagos.Totales = new PagosTotales();
            pagos.Totales.TotalRetencionesIVA = totalRetencionesIVA.GetSafeDecimal(6, true);
            // Each Specified flag is true only for a value above zero after GetSafeDecimal. For
            // example, 0 retained ISR leaves that attribute out of the XML.
            pagos.Totales.TotalRetencionesIVASpecified = totalRetencionesIVA.GetSafeDecimal(6, true) > 0M;
            pagos.Totales.TotalRetencionesISR = totalRetencionesISR.GetSafeDecimal(6, true);
            pagos.Totales.TotalRetencionesISRSpecified = totalRetencionesISR.GetSafeDecimal(6, true) > 0M;
            pagos.Totales.TotalRetencionesIEPS = totalRetencionesIEPS.GetSafeDecimal(6, true);
            pagos.Totales.TotalRetencionesIEPSSpecified = totalRetencionesIEPS.GetSafeDecimal(6, true) > 0M;
            pagos.Totales.TotalTrasladosBaseIVA16 = totalTrasladosBaseIVA16.GetSafeDecimal(6, true);
            pagos.Totales.TotalTrasladosBaseIVA16Specified = totalTrasladosBaseIVA16.GetSafeDecimal(6, true) > 0M;
            pagos.Totales.TotalTrasladosImpuestoIVA16 = totalTrasladosImpuestoIVA16.GetSafeDecimal(6, true);
            pagos.Totales.TotalTrasladosImpuestoIVA16Specified = totalTrasladosImpuestoIVA16.GetSafeDecimal(6, true) > 0M;
            pagos.Totales.TotalTrasladosBaseIVA8 = totalTrasladosBaseIVA8.GetSafeDecimal(6, true);
            pagos.Totales.TotalTrasladosBaseIVA8Specified = totalTrasladosBaseIVA8.GetSafeDecimal(6, true) > 0M;
            pagos.Totales.TotalTrasladosImpuestoIVA8 = totalTrasladosImpuestoIVA8.GetSafeDecimal(6, true);
            pagos.Totales.TotalTrasladosImpuestoIVA8Specified = totalTrasladosImpuestoIVA8.GetSafeDecimal(6, true) > 0M;
            pagos.Totales.TotalTrasladosBaseIVA0 = totalTrasladosBaseIVA0.GetSafeDecimal(6, true);
            pagos.Totales.TotalTrasladosBaseIVA0Specified = totalTrasladosBaseIVA0.GetSafeDecimal(6, true) > 0M;
            pagos.Totales.TotalTrasladosImpuestoIVA0 = totalTrasladosImpuestoIVA0.GetSafeDecimal(6, true);
            // The 0% IVA amount is always zero, so it would never pass a "> 0" test. It follows
            // the base flag instead. A base of 500 at 0% therefore writes both the base of 500 and
            // a tax of 0.
            pagos.Totales.TotalTrasladosImpuestoIVA0Specified = pagos.Totales.TotalTrasladosBaseIVA0Specified;
            pagos.Totales.TotalTrasladosBaseIVAExento = totalTrasladosBaseIVAExento.GetSafeDecimal(6, true);
            pagos.Totales.TotalTrasladosBaseIVAExentoSpecified = totalTrasladosBaseIVAExento.GetSafeDecimal(6, true) > 0M;
            // MontoTotalPagos has no Specified flag and is always set.
            pagos.Totales.MontoTotalPagos = montoTotalPagos.GetSafeDecimal(6, true);


        }




        /// <summary>
        /// Rebuilds every payment's ImpuestosP from its documents' taxes and then sets the grand
        /// totals through P04Totales. Run it after ConsolidarPagos, because the total amount uses
        /// TipoCambioP, which ConsolidarPagos forces to 1 for MXN.
        /// </summary>
        public void CrearResumenImpuestosPorDocumento()
        {
            // No payments means nothing to summarise, and Totales stays unset.
            if (this.pagosPorId == null)
            {
                return;
            }
            if (!pagosPorId.Any())
            {
                return;
            }

            // Cross-payment accumulators. The grouped lines of each payment are appended here
            // after that payment's own summary is written.
            List<PagosPagoDoctoRelacionadoImpuestosDRTrasladoDR> totalTrasladoDRs = new List<PagosPagoDoctoRelacionadoImpuestosDRTrasladoDR>();
            List<PagosPagoDoctoRelacionadoImpuestosDRRetencionDR> totalRetencionDRs = new List<PagosPagoDoctoRelacionadoImpuestosDRRetencionDR>();


            foreach (var pair in pagosPorId)
            {
                List<PagosPagoDoctoRelacionadoImpuestosDRTrasladoDR> trasladoDRs = new List<PagosPagoDoctoRelacionadoImpuestosDRTrasladoDR>();
                List<PagosPagoDoctoRelacionadoImpuestosDRRetencionDR> retencionDRs = new List<PagosPagoDoctoRelacionadoImpuestosDRRetencionDR>();
                // Payment taxes set earlier by hand are discarded so that the P03 calls below
                // rebuild them from the document taxes alone.
                pair.Value.ImpuestosP = null;

                foreach (PagosPagoDoctoRelacionado dr in pair.Value.DoctoRelacionado)
                {

                    if (dr.ImpuestosDR != null)
                    {

                        if (dr.ImpuestosDR.TrasladosDR != null)
                        {
                            foreach (var trasladosDr in dr.ImpuestosDR.TrasladosDR)
                            {
                                // Transfers are grouped by tax, rate and factor type using exact
                                // comparison. Two documents with IVA at rate 0.16 and base 100,
                                // amount 16 each collapse into one line with base 200 and amount
                                // 32.
                                var trasladoDRAux = trasladoDRs.FirstOrDefault(a => a.ImpuestoDR == trasladosDr.ImpuestoDR && a.TasaOCuotaDR == trasladosDr.TasaOCuotaDR && a.TipoFactorDR == trasladosDr.TipoFactorDR);

                                if (trasladoDRAux == null)
                                {
                                    // The new line is a copy, so the += additions later change the
                                    // summary and not the document's own tax line.
                                    var nuevoElementoTraslado = new PagosPagoDoctoRelacionadoImpuestosDRTrasladoDR()
                                    {
                                        BaseDR = trasladosDr.BaseDR,
                                        ImporteDR = trasladosDr.ImporteDR,
                                        ImporteDRSpecified = true,
                                        ImpuestoDR = trasladosDr.ImpuestoDR,
                                        TasaOCuotaDR = trasladosDr.TasaOCuotaDR,
                                        TasaOCuotaDRSpecified = true,
                                        TipoFactorDR = trasladosDr.TipoFactorDR,
                                    };

                                    // An exempt group keeps its base but has its rate and amount
                                    // flags cleared, matching how
                                    // P02DoctoRelacionadoImpuestoTraslado stores exempt lines.
                                    if (string.Equals(nuevoElementoTraslado.TipoFactorDR, CConstantesSAT.cTipoFactor.cExento, StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        nuevoElementoTraslado.TasaOCuotaDRSpecified = false;
                                        nuevoElementoTraslado.ImporteDRSpecified = false;
                                    }
                                    trasladoDRs.Add(nuevoElementoTraslado);
                                }
                                else
                                {
                                    // Both the amount and the base accumulate into the existing
                                    // group.
                                    trasladoDRAux.ImporteDR += trasladosDr.ImporteDR;
                                    trasladoDRAux.ImporteDRSpecified = true;
                                    trasladoDRAux.BaseDR += trasladosDr.BaseDR;
                                }
                            }

                        }

                        if (dr.ImpuestosDR.RetencionesDR != null)
                        {
                            foreach (var trasladosDr in dr.ImpuestosDR.RetencionesDR)
                            {
                                // Withholdings are grouped by tax code alone. The base and rate
                                // are not carried, because a payment-level withholding holds only
                                // the tax and amount.
                                var trasladoDRAux = retencionDRs.FirstOrDefault(a => a.ImpuestoDR == trasladosDr.ImpuestoDR);

                                if (trasladoDRAux == null)
                                {
                                    // This is a copy with only the amount and tax code, so later
                                    // additions do not change the document's entry.
                                    var nuevoElementoRetencion = new PagosPagoDoctoRelacionadoImpuestosDRRetencionDR()
                                    {
                                        ImporteDR = trasladosDr.ImporteDR,
                                        ImpuestoDR = trasladosDr.ImpuestoDR,
                                    };

                                    retencionDRs.Add(nuevoElementoRetencion);
                                }
                                else
                                {
                                    trasladoDRAux.ImporteDR += trasladosDr.ImporteDR;
                                }
                            }

                        }

                    }

                }

                // Each grouped line becomes a payment-level entry keyed by this payment's GUID.
                // Because ImpuestosP was nulled above, the P03 calls rebuild it from scratch.
                foreach (var trasladoDR in trasladoDRs)
                {
                    P03ImpuestosTraslados(pair.Key, trasladoDR.BaseDR, trasladoDR.ImpuestoDR, trasladoDR.TipoFactorDR, trasladoDR.TasaOCuotaDR, trasladoDR.ImporteDR);
                }

                foreach (var retencionDR in retencionDRs)
                {
                    P03ImpuestosRetenciones(pair.Key, retencionDR.ImpuestoDR, retencionDR.ImporteDR);
                }

                // These grouped lines feed the grand totals. Grouping is per payment, so the same
                // tax appears once for each payment that has it.
                totalTrasladoDRs.AddRange(trasladoDRs);
                totalRetencionDRs.AddRange(retencionDRs);

            }


            // Withholdings are summed per tax code. IVA transfers with factor Tasa are split by
            // the 16%, 8% and 0% rate constants into base and amount, exempt IVA contributes base
            // only, and the total amount is the sum of Monto times TipoCambioP over all payments.
            // For example, 100 at exchange rate 17.5 plus an MXN payment of 500 gives 2250.
            P04Totales(
                totalRetencionDRs.Where(a => string.Equals(a.ImpuestoDR, CConstantesSAT.cTipoImpuesto.IVA, StringComparison.InvariantCultureIgnoreCase)).Sum(a => a.ImporteDR),
          totalRetencionDRs.Where(a => string.Equals(a.ImpuestoDR, CConstantesSAT.cTipoImpuesto.ISR, StringComparison.InvariantCultureIgnoreCase)).Sum(a => a.ImporteDR),
                totalRetencionDRs.Where(a => string.Equals(a.ImpuestoDR, CConstantesSAT.cTipoImpuesto.IEPS, StringComparison.InvariantCultureIgnoreCase)).Sum(a => a.ImporteDR),

                totalTrasladoDRs.Where(a => string.Equals(a.ImpuestoDR, CConstantesSAT.cTipoImpuesto.IVA, StringComparison.InvariantCultureIgnoreCase) &&
                  string.Equals(a.TipoFactorDR, CConstantesSAT.cTipoFactor.cTasa, StringComparison.InvariantCultureIgnoreCase) && a.TasaOCuotaDR == CConstantesSAT.cTasaOCuota.ImpuestoIVATasa16).Sum(a => a.BaseDR),
                totalTrasladoDRs.Where(a => string.Equals(a.ImpuestoDR, CConstantesSAT.cTipoImpuesto.IVA, StringComparison.InvariantCultureIgnoreCase) &&
                  string.Equals(a.TipoFactorDR, CConstantesSAT.cTipoFactor.cTasa, StringComparison.InvariantCultureIgnoreCase) && a.TasaOCuotaDR == CConstantesSAT.cTasaOCuota.ImpuestoIVATasa16).Sum(a => a.ImporteDR),

                 totalTrasladoDRs.Where(a => string.Equals(a.ImpuestoDR, CConstantesSAT.cTipoImpuesto.IVA, StringComparison.InvariantCultureIgnoreCase) &&
                  string.Equals(a.TipoFactorDR, CConstantesSAT.cTipoFactor.cTasa, StringComparison.InvariantCultureIgnoreCase)
                 && a.TasaOCuotaDR == CConstantesSAT.cTasaOCuota.ImpuestoIVATasa8).Sum(a => a.BaseDR),
                totalTrasladoDRs.Where(a => string.Equals(a.ImpuestoDR, CConstantesSAT.cTipoImpuesto.IVA, StringComparison.InvariantCultureIgnoreCase) &&
                  string.Equals(a.TipoFactorDR, CConstantesSAT.cTipoFactor.cTasa, StringComparison.InvariantCultureIgnoreCase)
                 && a.TasaOCuotaDR == CConstantesSAT.cTasaOCuota.ImpuestoIVATasa8).Sum(a => a.ImporteDR),

                  totalTrasladoDRs.Where(a => string.Equals(a.ImpuestoDR, CConstantesSAT.cTipoImpuesto.IVA, StringComparison.InvariantCultureIgnoreCase) &&
                  string.Equals(a.TipoFactorDR, CConstantesSAT.cTipoFactor.cTasa, StringComparison.InvariantCultureIgnoreCase) &&
                 a.TasaOCuotaDR == CConstantesSAT.cTasaOCuota.ImpuestoIVATasa0).Sum(a => a.BaseDR),

                     totalTrasladoDRs.Where(a => string.Equals(a.ImpuestoDR, CConstantesSAT.cTipoImpuesto.IVA, StringComparison.InvariantCultureIgnoreCase) &&
                  string.Equals(a.TipoFactorDR, CConstantesSAT.cTipoFactor.cTasa, StringComparison.InvariantCultureIgnoreCase) &&
                 a.TasaOCuotaDR == CConstantesSAT.cTasaOCuota.ImpuestoIVATasa0).Sum(a => a.ImporteDR),


                totalTrasladoDRs.Where(a => string.Equals(a.ImpuestoDR, CConstantesSAT.cTipoImpuesto.IVA, StringComparison.InvariantCultureIgnoreCase) &&
                      string.Equals(a.TipoFactorDR, CConstantesSAT.cTipoFactor.cExento, StringComparison.InvariantCultureIgnoreCase)).Sum(a => a.BaseDR),
                     pagosPorId.Values.Sum(a => a.Monto * a.TipoCambioP)

            );

        }








        /// <summary>
        /// Copies the registered payments into the root object and clears or fixes fields according
        /// to each payment's form and currency. The list is rebuilt on every call, so calling it
        /// again does not duplicate payments.
        /// </summary>
        private void ConsolidarPagos()
        {
            pagos.Pago = new List<PagosPago>();

            foreach (var kvp in pagosPorId)
            {
                var pago = kvp.Value;
                pagos.Pago.Add(pago);
            }

            foreach (PagosPago pago in pagos.Pago)
            {
                // The comparison is exact and case-sensitive. An MXN payment always ends with
                // exchange rate 1, whatever value P01Pago received.
                if (string.Equals(pago.MonedaP, "MXN"))
                {
                    pago.TipoCambioP = 1;
                }

                // For payment forms outside this list, the payer RFC, payer account and
                // beneficiary account are cleared. RfcEmisorCtaBen and NomBancoOrdExt keep the
                // values P01Pago stored.
                if (!(new[] { "02", "04", "05", "28", "29", "30", "31" }).Contains(pago.FormaDePagoP))
                {
                    pago.RfcEmisorCtaOrd = null;
                    pago.CtaOrdenante = null;
                    pago.CtaBeneficiario = null;
                }

                // The payment-chain type survives only for form "04".
                if (!string.Equals(pago.FormaDePagoP, "04"))
                {
                    pago.TipoCadPago = null;
                }

                // This check must come after the "04" check. A payment with form "03" and
                // TipoCadPago "01" first loses TipoCadPago there and then loses its certificate,
                // chain and seal here.
                if (string.IsNullOrEmpty(pago.TipoCadPago))
                {
                    pago.CertPago = null;
                    pago.CadPago = null;
                    pago.SelloPago = null;
                }




                // When a document's currency equals the payment currency, its equivalence is
                // forced to 1, using an exact, case-sensitive comparison.
                foreach (PagosPagoDoctoRelacionado docto in pago.DoctoRelacionado)
                {
                    if (string.Equals(docto.MonedaDR, pago.MonedaP))
                    {
                        docto.EquivalenciaDR = 1;
                    }

                }
            }
        }


        /// <summary>
        /// The final step: it normalises the payments, fills taxes and totals unless P04Totales
        /// already ran, and integrates the serialized complement into cfd. Make all P01 to P04
        /// calls before this one.
        /// </summary>
        public void CerrarCfdv40(FenlaTix.CfdV40.Comprobante cfd)
        {
            if (this.pagos == null)
            {
                return;
            }

            // This must run before the summary, which reads the exchange rates it fixes.
            ConsolidarPagos();

            // Totales set by an earlier P04Totales call, or by a direct call to
            // CrearResumenImpuestosPorDocumento, skips the automatic rebuild of payment taxes and
            // totals.
            if (this.pagos.Totales == null)
            {
                CrearResumenImpuestosPorDocumento();
            }

            string idServicio = "Pagos20";
            string pathTempFile = FenlaTix.Constants.SAT.CConstant.RutaArchivosTemporales;

            // The serialized Pagos object is passed with a prefix, a namespace and a schema
            // location for IntegrarComplemento to add to the comprobante.
            cfd.IntegrarComplemento(this.pagos.Serialize(), "pago20", "http://www.sat.gob.mx/Pagos20", "http://www.sat.gob.mx/sitio_internet/cfd/Pagos/Pagos20.xsd");




        }
    }
}
