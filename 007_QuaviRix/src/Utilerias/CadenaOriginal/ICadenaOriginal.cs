/*
 * Declares a dual COM interface with two read-only string properties and one method that takes two
 * strings and returns a string, all bound to fixed dispatch IDs.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.CadenaOriginal
{
    [Guid("977B557F-7A18-4AA3-A264-D5C086249670")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ICadenaOriginal
    {
        [ComVisible(true)]
        [DispId(1)]
        string Cadena { get; }

        [ComVisible(true)]
        [DispId(2)]
        string MensajeError { get; }

        [ComVisible(true)]
        [DispId(3)]
        string GenerarCadenaCfd(string versionCfd, string xmlCfd);
    }
}
