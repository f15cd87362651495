/*
 * Declares a dual COM interface with read-write code, description and UUID-array properties, plus
 * one read-only string.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviRix.CancelacionRespuestas
{
    [
        ComVisible(true),
        Guid("8A0B4619-8173-4516-930F-EFE15ED4C74F"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IConsultarEstatusPenticionesRespuesta
    {
        [ComVisible(true), DispId(1)]
        string Codigo { get; set; }
        [ComVisible(true), DispId(2)]
        string Descripcion { get; set; }
        [ComVisible(true), DispId(3)]
        String[] Uuids { get; set; }
        /// <summary>
        /// Declares only a getter, so COM clients cannot assign UuidsRespuesta; its value depends
        /// entirely on the implementing class.
        /// </summary>
        [ComVisible(true), DispId(4)]
        String UuidsRespuesta { get; }
    }
}
