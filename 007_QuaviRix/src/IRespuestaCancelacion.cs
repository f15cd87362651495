/*
 * Declares a dual COM interface of five read-write properties: a response code, two error message
 * strings, a bool success flag and an XML string.
 */
using System;
using System.Runtime.InteropServices;
using QuasaRo;

namespace QuaviRix
{
    /// <summary>
    /// Has the same member names and DispIds as
    /// QuaviRix.CancelacionRespuestas.IRespuestaCancelacion but its own Guid, so COM treats the two
    /// as separate interfaces.
    /// </summary>
    [
        ComVisible(true),
        Guid("BFB5DFB2-EFF8-4586-96CF-62CC0395757C"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IRespuestaCancelacion
    {
        [ComVisible(true), DispId(1)]
        string CodigoRespuesta { get; set; }
        [ComVisible(true), DispId(2)]
        string MensajeError { get; set; }
        [ComVisible(true), DispId(3)]
        string MensajeErrorDetallado { get; set; }
        [ComVisible(true), DispId(4)]
        bool OperacionExitosa { get; set; }   
        [ComVisible(true), DispId(5)]
        string XmlAcuse { get; set; }
    }
}
