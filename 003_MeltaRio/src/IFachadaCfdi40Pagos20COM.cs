/*
 * Declares a dual COM interface that builds a document through numbered calls and then returns a
 * response object from P08TimbrarCfdi. Data enters only as arguments. It leaves only through
 * return values, getLastError, getCadenaOriginal and the file written by SalvarXML, so any state
 * linking the calls lives in the implementing object. The numbered prefixes rise with the DispIds,
 * but the interface itself enforces no call order. Late-bound clients call by DispId and
 * early-bound clients by vtable slot, so the DispIds and the member order must both stay fixed.
 */
namespace MeltaRio
{
    using System;
    using MeltaRio.Models.Cfdi;

    /// <summary>
    /// A new Guid gives the interface a new identity, so clients built against the old one no
    /// longer find it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("4A6028F1-758E-460F-9EF7-5DCEFAD6DBE6")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaCfdi40Pagos20COM
    {
        /// <summary>
        /// The result comes back only as a bool, and getLastError is the only other error channel
        /// this interface declares.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(1)]
        bool P00Setup(string cerPath, string keyPath, string keyPassword);

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(2)]
        void P01DatosGenerales
            (
            string serie,
            string folio,
            string fecha,
            string lugarExpedicion,
            string confirmacion
            );

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(3)]
        void P02Emisor
            (
            string rfc,
            string nombre,
            string regimenFiscal,
            string facAtrAdquirente
            );

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(4)]
        void P03Receptor
            (
            string rfc,
            string nombre,
            string domicilioFiscalReceptor,
            string residenciaFiscal,
            string numRegIdTrib,
            string regimenFiscalReceptor,
            string usoCFDI
            );

        /// <summary>
        /// Unlike the void builder methods around it, this returns a string, and the P05 and P06
        /// methods name their parent through a leading idPago string. All fifteen inputs cross as
        /// text.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(5)]
        string P04Pago
            (
            string fechaPago,
            string formaDePagoP,
            string monedaP,
            string tipoCambioP,
            string monto,
            string numOperacion,
            string rfcEmisorCtaOrd,
            string nomBancoOrdExt,
            string ctaOrdenante,
            string rfcEmisorCtaBen,
            string ctaBeneficiario,
            string tipoCadPago,
            string certPago,
            string cadPago,
            string selloPago
            );


        /// <summary>
        /// numParcialidad is the only int in the interface. Every amount, including the previous,
        /// paid and outstanding balances, arrives as a string, so the caller controls its textual
        /// form.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(6)]
        void P05DoctoRelacionado
        (
            string idPago,
            string idDocumento,
            string serie,
            string folio,
            string monedaDR,
            string equivalenciaDR,
            int numParcialidad,
            string impSaldoAnt,
            string impPagado,
            string impSaldoInsoluto,
            string objetoImpDR
        );

        /// <summary>
        /// The retained and transferred variants have identical signatures that differ only by
        /// DispId. A late-bound caller that swaps DispIds 7 and 8 therefore gets no type error.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(7)]
        void P05DoctoRelacionadoImpuestoRetenido
        (
            string idPago,
            string idDocumento,
            string baseDR,
            string impuestoDR,
            string tipoFactorDR,
            string tasaOCuotaDR,
            string importeDR
        );

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(8)]
        void P05DoctoRelacionadoImpuestoTraslado
        (
            string idPago,
            string idDocumento,
            string baseDR,
            string impuestoDR,
            string tipoFactorDR,
            string tasaOCuotaDR,
            string importeDR
        );

        /// <summary>
        /// These calls are keyed by idPago alone, whereas the P05 tax calls need idDocumento as
        /// well. The retention form carries no base amount, unlike the transfer form below it.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(9)]
        void P06ImpuestosRetenciones
        (
            string idPago,
            string impuestoP,
            string importeP
        );

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(10)]
        void P06ImpuestosTraslados
        (
            string idPago,
            string baseP,
            string impuestoP,
            string tipoFactorP,
            string tasaOCuotaP,
            string importeP
        );

        /// <summary>
        /// Takes eleven separate total strings, with fixed slots for the 16, 8 and 0 rates and for
        /// the exempt case. The exempt case has only a base and no tax amount, and a rate that is
        /// not listed has no slot.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(11)]
        void P07Totales
        (
            string totalRetencionesIVA,
            string totalRetencionesISR,
            string totalRetencionesIEPS,
            string totalTrasladosBaseIVA16,
            string totalTrasladosImpuestoIVA16,
            string totalTrasladosBaseIVA8,
            string totalTrasladosImpuestoIVA8,
            string totalTrasladosBaseIVA0,
            string totalTrasladosImpuestoIVA0,
            string totalTrasladosBaseIVAExento,
            string montoTotalPagos
        );

        /// <summary>
        /// idServicio and referenceId pass through as strings, and the outcome comes back as a
        /// response object.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(12)]
        CfdiResponseCOM P08TimbrarCfdi
            (
            bool esPrueba,
            string idServicio,
            string referenceId
            );

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(13)]
        string getLastError();

        /// <summary>
        /// The target path is one string, and success is reported only as a bool.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(14)]
        bool SalvarXML(string xmlfile);

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(15)]
        string getCadenaOriginal();


    }
}
