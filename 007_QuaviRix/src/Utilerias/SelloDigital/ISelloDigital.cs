/*
 * Declares a dual COM interface with two read-write string properties and one method that takes
 * three strings and returns a bool.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.SelloDigital
{
    [Guid("DCD12B15-4103-4355-AE37-3D788CAA5B25")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISelloDigital
    {
        /// <summary>
        /// Unlike the other interfaces here, these properties have setters, so COM callers can
        /// assign them as well as read them.
        /// </summary>
        [ComVisible(true)]
        [DispId(1)]
        string MensajeError { get; set; }

        [ComVisible(true)]
        [DispId(2)]
        string Sello { get; set; }

        [ComVisible(true)]
        [DispId(3)]
        bool GenerarSelloDigital(string rutaKey, string password, string cadenaOriginal);
    }
}
