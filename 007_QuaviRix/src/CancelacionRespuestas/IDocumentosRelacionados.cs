/*
 * Declares a dual COM interface of three read-write string properties, RfcEmisor, RfcReceptor and
 * Uuid, at DispIds 1 to 3.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviRix.CancelacionRespuestas
{
    [
        ComVisible(true),
        Guid("86C3E387-E346-4B27-A036-1344A3EED9FD"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IDocumentosRelacionados
    {
        [ComVisible(true), DispId(1)]
        string RfcEmisor { get; set; }
        [ComVisible(true), DispId(2)]
        string RfcReceptor { get; set; }
        [ComVisible(true), DispId(3)]
        string Uuid { get; set; }
    }
}
