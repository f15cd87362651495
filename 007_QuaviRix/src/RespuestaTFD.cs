/*
 * Carries a stamping result to COM clients. FachadaPagos.P10TimbrarDocumento fills it from the
 * library's response and keeps it for GuardarCfdi.
 */
using System.Runtime.InteropServices;

namespace QuaviRix
{
    [ProgId("QuaviRix.RespuestaTFD")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CA675C1E-780B-4B04-BC92-4F5E74737BC4")]
    [ComVisible(true)]
    public class RespuestaTFD : IRespuestaTFD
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
        public int CreditosRestantes { get; set; }
        /// <summary>
        /// Holds the stamped XML as UTF-8 decoded text. It is set only when OperacionExitosa is
        /// true and is otherwise left null.
        /// </summary>
        [ComVisible(true)]
        public string XmlFile { get; set; }
        [ComVisible(true)]
        public string MensajeOperacion { get; set; }

        #endregion
    }
}
