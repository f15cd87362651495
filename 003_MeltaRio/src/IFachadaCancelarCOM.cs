/*
 * Declares the dual COM interface that exposes three members to COM clients: a read-write error
 * message, a cancellation call that returns a response object, and a setup call that takes
 * certificate and key paths with a password.
 */
namespace MeltaRio
{
    using System;
    using MeltaRio.Models.Cancelacion;

    /// <summary>
    /// COM clients bind to this Guid. Changing it, changing a DispId or reordering members breaks
    /// clients that are already compiled.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("E6043BE8-DBED-4CEB-A835-8621D68CCDFB")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaCancelarCOM
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(1)]
        string ErrorMessage { get; set; }

        /// <summary>
        /// esPrueba is the only argument that is not a string.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(2)]
        CfdiCancelacionResponseCOM Cancelar
            (
            string rfcReceptor,
            string totalCfdi,
            string uuid,
            string motivoCancelacion,
            string folioFiscalSustituye,
            bool esPrueba
            );

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(3)]
        bool P00Setup(string cerPath, string keyPath, string keyPassword);
    }
}
