/*
 * Holds the outcome of a cancellation request for COM clients: response code, error text, detailed
 * error, success flag and the acknowledgment XML as a string. It has no behavior, and every
 * property is a plain get/set.
 */
using System.Runtime.InteropServices;

namespace QuaviRix
{
    [ProgId("QuaviRix.RespuestaCancelacion")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("51971A68-C637-405B-80C8-0669A3939EBD")]
    [ComVisible(true)]
    public class RespuestaCancelacion : IRespuestaCancelacion
    {

        #region campos

        [ComVisible(true)]
        public string CodigoRespuesta { get; set; }
        [ComVisible(true)]
        public string MensajeError { get; set; }
        [ComVisible(true)]
        public string MensajeErrorDetallado { get; set; }
        [ComVisible(true)]
        public bool OperacionExitosa { get; set; }
        [ComVisible(true)]
        public string XmlAcuse { get; set; }
        #endregion

     }
}
