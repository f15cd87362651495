/*
 * Declares the dual COM interface for an issuance result. It holds base64 XML and CBB content,
 * error messages, a success flag and the Tfd-prefixed stamp fields, along with two save methods
 * that each take a directory and a file name.
 */
namespace MeltaRio.Models.Cfdi
{
    using System;

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("E4F03483-E8C0-43A0-8AA4-414B3A59D012")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ICfdiResponseCOM
    {
        /// <summary>
        /// The content crosses COM as base64 text rather than a byte array, so a client receives a
        /// string it must decode itself.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(1)]
        string Base64XmlFile { get; set; }

        /// <summary>
        /// This is a single string despite the plural name, so more than one message has to share
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(2)]
        string ErrorMessages { get; set; }

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(3)]
        bool Success { get; set; }

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(4)]
        string TfdUuid { get; set; }

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(5)]
        string TfdFechaTimbrado { get; set; }

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(6)]
        string TfdNoCertificadoSAT { get; set; }

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(7)]
        string TfdRfcProvCertif { get; set; }

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(8)]
        string TfdCadenaOriginal { get; set; }

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(9)]
        string TfdSelloCFD { get; set; }

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(10)]
        string TfdSelloSAT { get; set; }

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(11)]
        string Base64CbbFile { get; set; }

        /// <summary>
        /// Returns void, so a COM client sees a failure only as a failing HRESULT raised from an
        /// exception. The directory and file name are separate arguments.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(12)]
        void GuardarCfdi(string directorio, string nombreArchivo);

        /// <summary>
        /// Mirrors GuardarCfdi at DispId 13, with the same separate directory and file name
        /// arguments.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(13)]
        void GuardarCbb(string directorio, string nombreArchivo);
    }
}
