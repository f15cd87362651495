/*
 * Plain COM-visible record of a cancellation outcome with no logic of its own;
 * FachadaCancelarCOM.Cancelar fills all six properties by copying them one by one from the wrapped
 * cancellation reply.
 */
using System.Runtime.InteropServices;

namespace MeltaRio.Models.Cancelacion
{
    [ComVisible(true)]
    [ComSourceInterfacesAttribute(typeof(ICfdiCancelacionResponseCOM))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [GuidAttribute("8BDF745A-C9C6-4A73-86C4-EC103E06C1D6")]
    [ProgId("MeltaRio.Models.Cancelacion.CfdiCancelacionResponseCOM")]
    public class CfdiCancelacionResponseCOM : ICfdiCancelacionResponseCOM
    {
        [ComVisible(true)]
        public bool Success { get; set; }

        [ComVisible(true)]
        public string AcuseCancelacion { get; set; }

        [ComVisible(true)]
        public string MensajeError { get; set; }

        [ComVisible(true)]
        public string Uuid { get; set; }

        [ComVisible(true)]
        public string Codigo { get; set; }

        [ComVisible(true)]
        public string Mensaje { get; set; }
    }
}
