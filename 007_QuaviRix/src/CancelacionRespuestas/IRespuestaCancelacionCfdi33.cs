/*
 * Declares a dual COM interface holding an acuse string, an array of
 * RespuestaCancelacionCfdi33Folio entries, an error message and a success flag, plus a read-only
 * FoliosRespuesta string.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviRix.CancelacionRespuestas
{
    [
        ComVisible(true),
        Guid("5A5FCEF0-7DD7-437E-98AE-79BD296289B7"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IRespuestaCancelacionCfdi33
    {
        [ComVisible(true), DispId(1)]
        string AcuseCancelacion { get; set; }
        [ComVisible(true), DispId(2)]
        RespuestaCancelacionCfdi33Folio[] Folios { get; set; }
        /// <summary>
        /// Getter only; COM clients can read FoliosRespuesta but cannot set it, unlike the array at
        /// DispId 2.
        /// </summary>
        [ComVisible(true), DispId(3)]
        string FoliosRespuesta { get; }
        [ComVisible(true), DispId(4)]
        string MensajeError { get; set; }
        [ComVisible(true), DispId(5)]
        bool OperacionExitosa { get; set; }
    }
}
