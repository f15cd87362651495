/*
 * Declares a dual COM interface, so clients can call its string-based members either early-bound
 * through the vtable or late-bound through IDispatch by their fixed DispIds.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviRix.Addendas.Bridero
{
    [
        ComVisible(true),
        Guid("89852248-5851-417A-B20A-8F3E482E9116"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IFachadaBridero
    {
        [ComVisible(true), DispId(1)]
        void GuardarCfdiV33ConAddenda(string xmlOrigen, string xmlDestino);
        [ComVisible(true), DispId(2)]
        void P01Operacion(string tipoOperacion);
        [ComVisible(true), DispId(3)]
        void P02AgregarPatenteGuia(string valor, string guia);
        /// <summary>
        /// Returns a string, and P03AgregarGuia takes a patente string; the interface itself does
        /// not tie the two together.
        /// </summary>
        [ComVisible(true), DispId(4)]
        string P02CrearPatente(string valor);
        [ComVisible(true), DispId(5)]
        void P03AgregarGuia(string patente, string guia);
    }
}
