/*
 * Declares the dual COM interface for CFDI 3.3 cancellation and queries: cancel, related
 * documents, status, pending requests, answering a request, and cancel with an explicit issuer
 * RFC, each returning one of the CancelacionRespuestas classes. Every method takes modoPrueba
 * last, and all but ConsultarEstatus33 also take the certificate, key and password arguments.
 */
using System.Runtime.InteropServices;

namespace QuaviRix
{
    /// <summary>
    /// Dual, so callers may bind by vtable slot or by DispId; new members belong at the end, and
    /// existing DispIds must not change.
    /// </summary>
    [Guid("B3CF70F1-00E1-40AA-9959-804787AB7BDB")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IFachadaCancelacionCfdi33
    {
        [ComVisible(true)]
        [DispId(1)]
        CancelacionRespuestas.RespuestaCancelacionCfdi33 CancelarCfdi33(
            string rfcReceptor, string totalCfdi, string uuid
            , string motivoCancelacion, string folioSustituto
            , string cerFile, string keyFile, string keyPassword
            , bool modoPrueba);

        [ComVisible(true)]
        [DispId(2)]
        CancelacionRespuestas.ConsultarDocumentoRelacionadoRespuesta ConsultarDocumentosRelacionados33(
            string uuid, string cerFile, string keyFile, string keyPassword
            , bool modoPrueba);

        [ComVisible(true)]
        [DispId(3)]
        CancelacionRespuestas.ConsultarEstatusRespuesta ConsultarEstatus33(
            string rfcEmisor, string rfcReceptor, string totalCfdi
            , string uuid, bool modoPrueba);

        [ComVisible(true)]
        [DispId(4)]
        CancelacionRespuestas.ConsultarEstatusPenticionesRespuesta ConsultarPeticionesPendientes33(
            string cerFile, string keyFile, string keyPassword,
            bool modoPrueba);

        [ComVisible(true)]
        [DispId(5)]
        CancelacionRespuestas.ProcesarRespuesta ProcesarRespuesta33(
            string uuid, string rfcEmisor, string total, string respuesta,
            string cerFile, string keyFile, string keyPassword,
            bool modoPrueba);

        /// <summary>
        /// Same arguments as DispId 1, with rfcEmisor added in front.
        /// </summary>
        [ComVisible(true)]
        [DispId(6)]
        CancelacionRespuestas.RespuestaCancelacionCfdi33 CancelarCfdi33RfcEmisor(
            string rfcEmisor, string rfcReceptor, string totalCfdi
            , string uuid, string motivoCancelacion, string folioSustituto
            , string cerFile, string keyFile, string keyPassword
            , bool modoPrueba);
    }
}
