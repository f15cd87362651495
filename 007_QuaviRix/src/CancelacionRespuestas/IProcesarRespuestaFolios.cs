/*
 * Declares a dual COM interface of three read-write strings, Codigo, Mensaje and Uuid, with the
 * same names and DispIds as IRespuestaCancelacionCfdi33Folio but a different Guid.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviRix.CancelacionRespuestas
{
    [
        ComVisible(true),
        Guid("B45A03D4-9713-41E3-9E65-F855D44B4669"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IProcesarRespuestaFolios
    {
        [ComVisible(true), DispId(1)]
        string Codigo { get; set; }
        [ComVisible(true), DispId(2)]
        string Mensaje { get; set; }
        [ComVisible(true), DispId(3)]
        string Uuid { get; set; }
    }
}
