/*
 * Declares a dual COM interface with a fixed GUID and dispatch IDs: one call takes four strings
 * and returns a string, the other takes five strings and returns nothing.
 */
using System.Runtime.InteropServices;
namespace QuaviRix.Utilerias.CBB
{
    [Guid("1C7CD07E-2397-46FD-9E2F-58BAEBB90356")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IGeneradorCbb
    {
        [ComVisible(true)]
        [DispId(1)]
        string GenerarCadenaCbb(string totalFactura, string rfcEmisor, string rfcReceptor, string uuid);

        [ComVisible(true)]
        [DispId(2)]
        void GenerarCbb(string totalFactura, string rfcEmisor, string rfcReceptor, string uuid, string rutaNombreCbb);
    }
}
