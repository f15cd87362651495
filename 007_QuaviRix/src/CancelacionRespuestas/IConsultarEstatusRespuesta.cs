/*
 * Declares a dual COM interface of four read-write string properties; even EsCancelable is a
 * string, not a bool, so clients compare text.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviRix.CancelacionRespuestas
{
    [
        ComVisible(true),
        Guid("C932263E-5239-4263-8E5D-E095AE3ADB0D"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IConsultarEstatusRespuesta
    {
        /// <summary>
        /// Late-bound clients bind by these DispIds, so renumbering or reusing one breaks compiled
        /// callers.
        /// </summary>
        [ComVisible(true), DispId(1)]
        string CodigoEstatus { get; set; }
        [ComVisible(true), DispId(2)]
        string EsCancelable { get; set; }
        [ComVisible(true), DispId(3)]
        string Estado { get; set; }
        [ComVisible(true), DispId(4)]
        string EstatusCancelacion { get; set; }
    }
}
