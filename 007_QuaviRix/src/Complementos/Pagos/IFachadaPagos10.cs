/*
 * Declares the dual COM interface for a payments complement 1.0. A client adds payments, attaches
 * related documents and retained or transferred taxes that each name their payment through an
 * idPago string, and passes a Cfdv33 Comprobante to CerrarCfdv33.
 */
using System;
using System.Runtime.InteropServices;
using QuasaRo;
using QuasaRo.Cfdv33;

namespace QuaviRix.Complementos.Pagos
{
    /// <summary>
    /// Interface para exponer los metodos publicos del complemento de pagos 1.0
    /// </summary>
    [
    ComVisible(true),
    Guid("18CECCC7-F3CD-416C-B234-232CE0B20E1F"),
    InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IFachadaPagos10
    {
        /// <summary>
        /// This is the only member that returns a value. Its String result has the same type as the
        /// idPago parameter the other adders take.
        /// </summary>
        [ComVisible(true), DispId(1)]
        String P01AgregarPago(String fechaPago, String formaPago, String moneda, String tipoCambioP, String monto, String numOperacion,
                String rfcEmisorCtaOrd, String nomBancoOrdExt, String ctaOrdenante, String rfcEmisorCtaBen, String ctaBeneficiario,
                String tipoCadPago, String certPagoBase64, String cadPago, String selloPagoBas64);

        /// <summary>
        /// Every document field, including amounts and the installment number, is passed as a
        /// string.
        /// </summary>
        [ComVisible(true), DispId(2)]
        void P02AgregarDoctoRelacionado(String idPago, String idDocumento, String serie, String folio, String monedaDr,
                                string tipoCambioDr, string metodoPagoDr, string numParcialidad,
                                string impSaldoAnt, string impPagado, string impSaldoInsoluto);

        /// <summary>
        /// The retained-tax adder takes only impuesto and importe, while the transferred-tax adder
        /// also needs tipoFactor and tasaOCuota.
        /// </summary>
        [ComVisible(true), DispId(3)]
        void P03AgregarImpuestoRetenido(String idPago, String impuesto, String importe);

        [ComVisible(true), DispId(4)]
        void P03AgregarImpuestoTraslado(String idPago, String impuesto, String tipoFactor, String tasaOCuota, String importe);

        [ComVisible(true), DispId(5)]
        void CerrarCfdv33(Comprobante cfd);
    }

}
