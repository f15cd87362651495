namespace QuasaRo.WebServices.Utilerias
{
    /// <summary>
    /// Operaciones de utileria del servicio Cfdis.Soap: documentos timbrados, cuentas y la LCO del SAT
    /// </summary>
    public static class FachadaUtileriasWs
    {
        /// <summary>
        /// Obtiene el XML de un CFDI timbrado; null si no se encuentra
        /// </summary>
        public static byte[] GetDocumentoXml(string rfcEmisor, string rfcReceptor, string uuid)
        {
            using (var ws = new ICfdiSoapService())
            {
                return ws.GetDocumentoXml(rfcEmisor, rfcReceptor, uuid);
            }
        }

        /// <summary>
        /// Indica si el RFC tiene cuenta de timbrado
        /// </summary>
        public static bool ExisteRfc(string rfc)
        {
            using (var ws = new ICfdiSoapService())
            {
                return ws.ExisteRfc(rfc);
            }
        }

        /// <summary>
        /// Plan y timbres restantes del RFC
        /// </summary>
        public static string GetIdPlanTimbresRestantes(string rfc)
        {
            using (var ws = new ICfdiSoapService())
            {
                return ws.GetIdPlanTimbresRestantes(rfc);
            }
        }

        /// <summary>
        /// Indica si el RFC esta en la lista de contribuyentes obligados (LCO) del SAT
        /// </summary>
        public static bool LCORfcValido(string rfc)
        {
            using (var ws = new ICfdiSoapService())
            {
                return ws.LCORfcValido(rfc);
            }
        }
    }
}
