/*
 * Declares a dual COM interface of three read-write strings, Codigo, Mensaje and Uuid, at DispIds
 * 1 to 3.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviRix.CancelacionRespuestas
{
    [
    ComVisible(true),
    Guid("D220F859-6A64-4714-AEF7-8042205E501D"),
    InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IRespuestaCancelacionCfdi33Folio
    {
        [ComVisible(true), DispId(1)]
        string Codigo { get; set; }
        [ComVisible(true), DispId(2)]
        string Mensaje { get; set; }
        [ComVisible(true), DispId(3)]
        string Uuid { get; set; }
    }
}
