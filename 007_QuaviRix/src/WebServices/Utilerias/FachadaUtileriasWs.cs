/*
 * Forwards web-service queries to the library's static FachadaUtileriasWs and FachadaSat for COM
 * clients. Only GetDocumentoXml adds logic: it turns a null document into an exception and saves
 * the returned bytes to disk.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using QuasaRo.WebServices.Sat;

namespace QuaviRix.WebServices.Utilerias
{
    [ProgId("QuaviRix.WebServices.Utilerias.FachadaUtileriasWs")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A54942A5-CA85-4C3B-A75B-6948BDD8716B")]
    [ComVisible(true)]
    public class FachadaUtileriasWs : IFachadaUtileriasWs
    {
        [ComVisible(true)]
        public void GetDocumentoXml(string rfcEmisor, string rfcReceptor, string uuid, string rutaParaGudardarXml)
        {
            // The fully qualified name calls the library's static class rather than this COM class
            // of the same name.
            var docXml = QuasaRo.WebServices.Utilerias.FachadaUtileriasWs.GetDocumentoXml(rfcEmisor, rfcReceptor, uuid);

            // A null result means nothing was found, and the exception is thrown before any file
            // is touched.
            if (docXml == null)
                throw new Exception("No se encontró información con los parámetros especificados.");

            try
            {
                // Writes the returned bytes unchanged and overwrites any file at that path. Write
                // errors are rethrown as a plain Exception with the original message.
                File.WriteAllBytes(rutaParaGudardarXml, docXml);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        [ComVisible(true)]
        public bool ExisteRfc(string rfc)
        {
            return QuasaRo.WebServices.Utilerias.FachadaUtileriasWs.ExisteRfc(rfc);
        }

        [ComVisible(true)]
        public string GetIdPlanTimbresRestantes(string rfc)
        {
            return QuasaRo.WebServices.Utilerias.FachadaUtileriasWs.GetIdPlanTimbresRestantes(rfc);
        }

        [ComVisible(true)]
        public bool LCORfcValido(string rfc)
        {
            return QuasaRo.WebServices.Utilerias.FachadaUtileriasWs.LCORfcValido(rfc);
        }


        [ComVisible(true)]
        public string VerificarCfdi(string total, string rfcEmisor, string rfcReceptor, string uuid)
        {
            // The total passes through as text, with no decimal parsing here, unlike GeneradorCbb.
            return FachadaSat.VerificarCfdi(total, rfcEmisor, rfcReceptor, uuid);
        }
    }
}
