/*
 * Declares a dual COM interface that pairs a read-write array of ProcesarRespuestaFolios with a
 * read-only string, FoliosRespuesta.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviRix.CancelacionRespuestas
{
    [
        ComVisible(true),
        Guid("F94283AE-CAFC-4D27-8440-47F3FCE21F67"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IProcesarRespuesta
    {
        [ComVisible(true), DispId(1)]
        ProcesarRespuestaFolios[] Folios { get; set; }
        /// <summary>
        /// Has no setter, so its content comes only from the implementing class.
        /// </summary>
        [ComVisible(true), DispId(2)]
        String FoliosRespuesta { get; }
    }
}
