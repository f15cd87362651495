using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using QuasaRo.Cfdv33;

namespace QuasaRo.Complementos.Comprobante.Pagos10
{
    /// <summary>
    /// Fachada para generar el complemento Pagos 1.0.
    /// </summary>
    public class FachadaPagos10
    {
        readonly Pagos pagos;
        readonly Dictionary<string, PagosPago> pagosRegistrados;

        /// <summary>
        /// Crea una nueva instancia de <see cref="FachadaPagos10"/>.
        /// </summary>
        public FachadaPagos10()
        {
            pagos = new Pagos() { Version = fm.arn(927065178) };
            pagosRegistrados = new Dictionary<string, PagosPago>();
        }

        /// <summary>
        /// Agrega información del pago manualmente.
        /// </summary>
        /// <returns>Identificador único con el que se puede identificar a este pago desde la fachada.</returns>
        public string P01AgregarPago(string fechaPago, string formaPago, string moneda, string tipoCambioP, string monto, string numOperacion, string rfcEmisorCtaOrd, string nomBancoOrdExt, string ctaOrdenante, string rfcEmisorCtaBen, string ctaBeneficiario, string tipoCadPago, string certPagoBase64, string cadPago, string selloPagoBas64)
        {
            return P01AgregarPago(CGlobal.GetSafeDateTime(fechaPago, FormatoFecha.YyyyMMddThHmmss), formaPago, moneda, CGlobal.GetSafeDecimal(tipoCambioP), CGlobal.GetSafeDecimal(monto), numOperacion, rfcEmisorCtaOrd, nomBancoOrdExt, ctaOrdenante, rfcEmisorCtaBen, ctaBeneficiario, tipoCadPago, CGlobal.GetSafeString(certPagoBase64) != null ? Convert.FromBase64String(certPagoBase64) : null, cadPago, CGlobal.GetSafeString(selloPagoBas64) != null ? Convert.FromBase64String(selloPagoBas64) : null);
        }

        /// <summary>
        /// Agrega información del pago manualmente.
        /// </summary>
        /// <returns>Identificador único con el que se puede identificar a este pago desde la fachada.</returns>
        public string P01AgregarPago(DateTime fechaPago, string formaPago, string moneda, decimal tipoCambioP, decimal monto, string numOperacion, string rfcEmisorCtaOrd, string nomBancoOrdExt, string ctaOrdenante, string rfcEmisorCtaBen, string ctaBeneficiario, string tipoCadPago, byte[] certPago, string cadPago, byte[] selloPago)
        {
            PagosPago pago = new PagosPago()
            {
                FechaPago = fechaPago,
                FormaDePagoP = CGlobal.GetSafeString(formaPago),
                MonedaP = CGlobal.GetSafeString(moneda),
                TipoCambioP = tipoCambioP,
                TipoCambioPSpecified = !string.Equals(moneda, fm.arn(927070379)),
                Monto = CGlobal.GetSafeDecimal(monto, 2, false),
                NumOperacion = CGlobal.GetSafeString(numOperacion),
                RfcEmisorCtaOrd = CGlobal.GetSafeString(rfcEmisorCtaOrd),
                NomBancoOrdExt = CGlobal.GetSafeString(nomBancoOrdExt),
                CtaOrdenante = CGlobal.GetSafeString(ctaOrdenante),
                RfcEmisorCtaBen = CGlobal.GetSafeString(rfcEmisorCtaBen),
                CtaBeneficiario = CGlobal.GetSafeString(ctaBeneficiario),
                TipoCadPago = CGlobal.GetSafeString(tipoCadPago),
                TipoCadPagoSpecified = CGlobal.GetSafeString(tipoCadPago) != null,
                CertPago = certPago,
                CadPago = CGlobal.GetSafeString(cadPago),
                SelloPago = selloPago
            };

            // Si la forma de pago no admite cuentas bancarias, se borran las que acompañan.
            if (!string.Equals(formaPago, fm.arn(927068309)) &&
                !string.Equals(formaPago, fm.arn(927039897)) &&
                !string.Equals(formaPago, fm.arn(927039922)) &&
                !string.Equals(formaPago, fm.arn(927039890)) &&
                !string.Equals(formaPago, fm.arn(927039979)) &&
                !string.Equals(formaPago, fm.arn(927039972)) &&
                !string.Equals(formaPago, fm.arn(927039997)))
            {
                pago.RfcEmisorCtaOrd = null;
                pago.NomBancoOrdExt = null;
                pago.CtaOrdenante = null;
                pago.RfcEmisorCtaBen = null;
                pago.CtaBeneficiario = null;
            }

            string pagoID = Guid.NewGuid().ToString(fm.arn(927068571));
            pagosRegistrados.Add(pagoID, pago);

            return pagoID;
        }

        /// <summary>
        /// Registra los datos de los documentos relacionados del pago.
        /// </summary>
        /// <param name="idPago">Identificador único del pago al que se le desea asociar los documentos relacionados. 
        /// Este valor se obtiene al guardar en la factura los datos del pago.</param>
        public void P02AgregarDoctoRelacionado(string idPago, string idDocumento, string serie, string folio, string monedaDr, string tipoCambioDr, string metodoPagoDr, string numParcialidad, string impSaldoAnt, string impPagado, string impSaldoInsoluto)
        {
            P02AgregarDoctoRelacionado(
                idPago, idDocumento, serie, folio, monedaDr,
                CGlobal.GetSafeDecimal(tipoCambioDr), CGlobal.GetSafeString(metodoPagoDr), numParcialidad,
                CGlobal.GetSafeDecimal(impSaldoAnt), CGlobal.GetSafeDecimal(impPagado), CGlobal.GetSafeDecimal(impSaldoInsoluto)
            );
        }

        /// <summary>
        /// Registra los datos de los documentos relacionados del pago.
        /// </summary>
        /// <param name="idPago">Identificador único del pago al que se le desea asociar los documentos relacionados. 
        /// Este valor se obtiene al guardar en la factura los datos del pago.</param>
        public void P02AgregarDoctoRelacionado(string idPago, string idDocumento, string serie, string folio, string monedaDr, decimal tipoCambioDr, string metodoPagoDr, string numParcialidad, decimal impSaldoAnt, decimal impPagado, decimal impSaldoInsoluto)
        {
            PagosPago pago = pagosRegistrados.FirstOrDefault(kv => kv.Key == idPago).Value;
            if (pago == null)
            {
                return; // La apliación debe de validar que se haya encontrado un pago.
            }

            if (pago.DoctoRelacionado == null)
            {
                pago.DoctoRelacionado = new List<PagosPagoDoctoRelacionado>();
            }

            PagosPagoDoctoRelacionado relacionado = new PagosPagoDoctoRelacionado()
            {
                IdDocumento = CGlobal.GetSafeString(idDocumento),
                Serie = CGlobal.GetSafeString(serie),
                Folio = CGlobal.GetSafeString(folio),
                MonedaDR = CGlobal.GetSafeString(monedaDr),
                TipoCambioDR = CGlobal.DigitosSignificativos(CGlobal.TruncarDecimales(tipoCambioDr, 6)),
                TipoCambioDRSpecified = !string.Equals(monedaDr, fm.arn(927070379)) && !string.Equals(pago.MonedaP, monedaDr),
                MetodoDePagoDR = metodoPagoDr,
                NumParcialidad = CGlobal.GetSafeString(numParcialidad),
                ImpSaldoAnt = CGlobal.GetSafeDecimal(impSaldoAnt, 2, false),
                ImpSaldoAntSpecified = true,
                ImpPagado = CGlobal.GetSafeDecimal(impPagado, 2, false),
                ImpPagadoSpecified = true,
                ImpSaldoInsoluto = CGlobal.GetSafeDecimal(impSaldoInsoluto, 2, false),
                ImpSaldoInsolutoSpecified = true
            };

            if (relacionado.TipoCambioDR == decimal.Zero)
            {
                relacionado.TipoCambioDRSpecified = false;
            }

            pago.DoctoRelacionado.Add(relacionado);
        }

        /// <summary>
        /// Registra los datos de los impuestos retenidos del pago.
        /// </summary>
        /// <param name="idPago">Identificador único del pago al que se le desea asociar los impuestos retenidos. 
        /// Este valor se obtiene al guardar en la factura los datos del pago.</param>
        public void P03AgregarImpuestoRetenido(string idPago, string impuesto, string importe)
        {
            P03AgregarImpuestoRetenido(idPago, impuesto, CGlobal.GetSafeDecimal(importe));
        }

        /// <summary>
        /// Registra los datos de los impuestos retenidos del pago.
        /// </summary>
        /// <param name="idPago">Identificador único del pago al que se le desea asociar los impuestos retenidos. 
        /// Este valor se obtiene al guardar en la factura los datos del pago.</param>
        public void P03AgregarImpuestoRetenido(string idPago, string impuesto, decimal importe)
        {
            PagosPago pago = pagosRegistrados.FirstOrDefault(kv => kv.Key == idPago).Value;
            if (pago == null)
            {
                return; // La apliación debe de validar que se haya encontrado un pago.
            }

            if (pago.Impuestos == null)
            {
                pago.Impuestos = new PagosPagoImpuestos();
            }

            if (pago.Impuestos.Retenciones == null)
            {
                pago.Impuestos.Retenciones = new List<PagosPagoImpuestosRetencion>();
            }

            PagosPagoImpuestosRetencion retenido = pago.Impuestos.Retenciones.FirstOrDefault(r => r.Impuesto == impuesto);
            if (retenido == null)
            {
                retenido = new PagosPagoImpuestosRetencion() { Impuesto = CGlobal.GetSafeString(impuesto), Importe = CGlobal.GetSafeDecimal(importe, 2, false) };
                pago.Impuestos.Retenciones.Add(retenido);
            }
            else
            {
                retenido.Importe += CGlobal.GetSafeDecimal(importe, 2, false);
            }

            pago.Impuestos.TotalImpuestosRetenidos += CGlobal.GetSafeDecimal(importe, 2, false);
            pago.Impuestos.TotalImpuestosRetenidosSpecified = true;
        }

        /// <summary>
        /// Registra los datos de los impuestos trasladados del pago.
        /// </summary>
        /// <param name="idPago">Identificador único del pago al que se le desea asociar los impuestos trasladados. 
        /// Este valor se obtiene al guardar en la factura los datos del pago.</param>
        public void P03AgregarImpuestoTraslado(string idPago, string impuesto, string tipoFactor, string tasaOCuota, string importe)
        {
            P03AgregarImpuestoTraslado(idPago, impuesto, CGlobal.GetSafeString(tipoFactor), CGlobal.GetSafeDecimal(tasaOCuota), CGlobal.GetSafeDecimal(importe));
        }

        /// <summary>
        /// Registra los datos de los impuestos trasladados del pago.
        /// </summary>
        /// <param name="idPago">Identificador único del pago al que se le desea asociar los impuestos trasladados. 
        /// Este valor se obtiene al guardar en la factura los datos del pago.</param>
        public void P03AgregarImpuestoTraslado(string idPago, string impuesto, string tipoFactor, decimal tasaOCuota, decimal importe)
        {
            PagosPago pago = pagosRegistrados.FirstOrDefault(kv => kv.Key == idPago).Value;
            if (pago == null)
            {
                return; // La apliación debe de validar que se haya encontrado un pago.
            }

            if (pago.Impuestos == null)
            {
                pago.Impuestos = new PagosPagoImpuestos();
            }

            if (pago.Impuestos.Traslados == null)
            {
                pago.Impuestos.Traslados = new List<PagosPagoImpuestosTraslado>();
            }

            PagosPagoImpuestosTraslado trasladado = pago.Impuestos.Traslados.FirstOrDefault(r => r.Impuesto == impuesto && r.TipoFactor == tipoFactor && r.TasaOCuota == CGlobal.GetSafeDecimal(tasaOCuota, 6, false));
            if (trasladado == null)
            {
                trasladado = new PagosPagoImpuestosTraslado() { Impuesto = CGlobal.GetSafeString(impuesto), Importe = CGlobal.GetSafeDecimal(importe, 2, false), TasaOCuota = CGlobal.GetSafeDecimal(tasaOCuota, 6, false), TipoFactor = tipoFactor };
                pago.Impuestos.Traslados.Add(trasladado);
            }
            else
            {
                trasladado.Importe += CGlobal.GetSafeDecimal(importe, 2, false);
            }

            pago.Impuestos.TotalImpuestosTrasladados += CGlobal.GetSafeDecimal(importe, 2, false);
            pago.Impuestos.TotalImpuestosTrasladadosSpecified = true;
        }

        void IntegrarPagos()
        {
            if (pagos.Pago == null)
            {
                pagos.Pago = new List<PagosPago>();
            }

            foreach (KeyValuePair<string, PagosPago> kv in pagosRegistrados)
            {
                PagosPago pago = kv.Value;
                List<List<PagosPagoDoctoRelacionado>> grupos = pago.DoctoRelacionado != null
                    ? pago.DoctoRelacionado.GroupBy(r => r.IdDocumento).Select(g => g.ToList()).ToList()
                    : null;

                if (grupos != null)
                {
                    foreach (List<PagosPagoDoctoRelacionado> documentos in grupos)
                    {
                        if (documentos.Count > 1)
                        {
                            int t = documentos.Min(r => Convert.ToInt32(r.NumParcialidad));
                            foreach (PagosPagoDoctoRelacionado documento in documentos)
                            {
                                documento.NumParcialidad = t.ToString();
                                t++;
                            }
                        }
                    }
                }

                pagos.Pago.Add(pago);
            }
        }

        /// <summary>
        /// Inserta el complemento Pagos 1.0 al XML del documento.
        /// </summary>
        public void CerrarCfdv33(QuasaRo.Cfdv33.Comprobante cfd)
        {
            if (pagos == null)
            {
                return;
            }

            IntegrarPagos();

            // Cada complemento se serializa por separado, se joutan y se insertan sus nombres de espacios.
            XmlDocument complementoPagosXml = new XmlDocument();
            complementoPagosXml.LoadXml(pagos.Serialize()); // Serializa el complemento a un XML.
            XmlElement root = complementoPagosXml.DocumentElement;
            cfd.AddXsiSchemaLocationNameSpaces(fm.arn(927039990), fm.arn(927039507), fm.arn(927039584));

            // Se extrae el complemento ya existente.
            List<ComprobanteComplemento> complementos = new List<ComprobanteComplemento>();
            if (cfd.Complemento != null)
            {
                complementos.AddRange(cfd.Complemento);
            }

            // Se añaden los complementos.
            ComprobanteComplemento uno = new ComprobanteComplemento { Any = new[] { root } };
            complementos.Add(uno);

            cfd.Complemento = complementos.ToArray();
        }
    }
}
