/*
 * Declares a dual COM interface of five read-write properties: a response code, two error message
 * strings, a bool success flag and an XML string.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviRix.CancelacionRespuestas
{
    /// <summary>
    /// Matches QuaviRix.IRespuestaCancelacion member for member, but the distinct Guid makes COM
    /// treat the two as separate interfaces.
    /// </summary>
    [
        ComVisible(true),
        Guid("494A1B46-474A-404E-B5FE-37F86B6BF268"),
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
        /// <summary>
        /// OperacionExitosa is the only non-string member; it crosses COM as a VARIANT_BOOL.
        /// </summary>
        [ComVisible(true), DispId(4)]
        bool OperacionExitosa { get; set; }
        [ComVisible(true), DispId(5)]
        string XmlAcuse { get; set; }
    }
}
