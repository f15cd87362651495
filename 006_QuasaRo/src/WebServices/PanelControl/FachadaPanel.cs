/*
 * Calls WsPanelControl.PanelAgregarTimbres with its four arguments and returns Resultado, then ",
 * ", then MensajeError, or an empty string when MensajeError is null.
 */
namespace QuasaRo.WebServices.PanelControl
{
    public static class FachadaPanel
    {
        public static string PanelAgregarTimbres(string rfcDistribuidor, string pwdDistribuidor, string rfcCliente, int numeroTimbres)
        {
            var item = new WsPanelControl();
            try
            {
                var respuesta = item.PanelAgregarTimbres(rfcDistribuidor, pwdDistribuidor, rfcCliente, numeroTimbres);
                return respuesta.Resultado + ", " + (respuesta.MensajeError ?? string.Empty);
            }
            finally
            {
                // Disposes the instance even when the call throws; the exception still reaches the
                // caller.
                item.Dispose();
            }
        }
    }
}
