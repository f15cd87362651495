/*
 * COM-visible result of a stamping call, filled by P08TimbrarCfdi and P10TimbrarCfdi. Success and
 * ErrorMessages report the outcome and the Tfd properties carry stamp data. The XML and QR image
 * are held as Base64 text, which the two save methods decode to files.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace MeltaRio.Models.Cfdi
{
    [ComVisible(true)]
    [ComSourceInterfacesAttribute(typeof(ICfdiResponseCOM))]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [GuidAttribute("8E97BBF6-E55F-4735-98F7-072BDA1E643F")]
    [ProgId("MeltaRio.Models.Cfdi.CfdiResponseCOM")]
    public class CfdiResponseCOM : ICfdiResponseCOM
    {
        /// <summary>
        /// COM clients need a public parameterless constructor to create the class.
        /// </summary>
        public CfdiResponseCOM()
        {
        }

        [ComVisible(true)]
        public bool Success { get; set; }

        [ComVisible(true)]
        public string ErrorMessages { get; set; }

        [ComVisible(true)]
        public string Base64XmlFile { get; set; }

        [ComVisible(true)]
        public string TfdUuid { get; set; }

        [ComVisible(true)]
        public string TfdFechaTimbrado { get; set; }

        [ComVisible(true)]
        public string TfdNoCertificadoSAT { get; set; }

        [ComVisible(true)]
        public string TfdRfcProvCertif { get; set; }

        [ComVisible(true)]
        public string TfdCadenaOriginal { get; set; }

        [ComVisible(true)]
        public string TfdSelloCFD { get; set; }

        [ComVisible(true)]
        public string TfdSelloSAT { get; set; }

        [ComVisible(true)]
        public string Base64CbbFile { get; set; }

        [ComVisible(true)]
        public void GuardarCfdi(string directorio, string nombreArchivo)
        {
            // Nothing is written when no XML is held, as after a failed stamp. The name always
            // gets .xml appended, so directory out and name A1 give out\A1.xml, and an existing
            // file is overwritten.
            if (string.IsNullOrEmpty(Base64XmlFile)) return;
            byte[] bytes = Convert.FromBase64String(Base64XmlFile);
            string path = Path.Combine(directorio, nombreArchivo) + ".xml";
            File.WriteAllBytes(path, bytes);
        }

        [ComVisible(true)]
        public void GuardarCbb(string directorio, string nombreArchivo)
        {
            // Same pattern for the QR image, saved with a .png extension.
            if (string.IsNullOrEmpty(Base64CbbFile)) return;
            byte[] bytes = Convert.FromBase64String(Base64CbbFile);
            string path = Path.Combine(directorio, nombreArchivo) + ".png";
            File.WriteAllBytes(path, bytes);
        }

    }
}
