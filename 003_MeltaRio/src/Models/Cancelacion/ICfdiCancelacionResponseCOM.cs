/*
 * Declares the dual COM interface for a cancellation result: an acknowledgment, a code, a message,
 * an error message, a success flag and a UUID, all of them readable and writable by COM clients.
 */
namespace MeltaRio.Models.Cancelacion
{
    using System;

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("5286DF02-0652-4CAE-BAF3-3FF128B4E72F")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ICfdiCancelacionResponseCOM
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(1)]
        string AcuseCancelacion { get; set; }

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(2)]
        string Codigo { get; set; }

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(3)]
        string Mensaje { get; set; }

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(4)]
        string MensajeError { get; set; }

        /// <summary>
        /// Success is the only member that is not a string. Each get/set property becomes a propget
        /// and propput pair that shares one DispId.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(5)]
        bool Success { get; set; }

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(6)]
        string Uuid { get; set; }
    }
}
