/*
 * Declares a dual COM interface of five calls, each taking one to four strings: two return a bool,
 * two return a string and one returns nothing.
 */
using System;
using System.Runtime.InteropServices;


namespace QuaviRix.WebServices.Utilerias
{
    [Guid("B5B25D1A-95CE-4CE5-A291-6AA2CC3D1340")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IFachadaUtileriasWs
    {
        /// <summary>
        /// Late-bound callers invoke members by these fixed numbers, so new members should take
        /// unused IDs rather than renumber existing ones.
        /// </summary>
        [ComVisible(true)]
        [DispId(1)]
        void GetDocumentoXml(string rfcEmisor, string rfcReceptor, string uuid, string rutaParaGudardarXml);
        /// <summary>
        /// Boolean is the System type behind bool, so these members marshal exactly as bool would.
        /// </summary>
        [ComVisible(true)]
        [DispId(2)]
        Boolean ExisteRfc(string rfc);
        [ComVisible(true)]
        [DispId(3)]
        string GetIdPlanTimbresRestantes(string rfc);
        [ComVisible(true)]
        [DispId(4)]
        Boolean LCORfcValido(string rfc);
        [ComVisible(true)]
        [DispId(5)]
        string VerificarCfdi(string total, string rfcEmisor, string rfcReceptor, string uuid);


    }

}
