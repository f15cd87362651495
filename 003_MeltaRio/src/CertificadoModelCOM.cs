/*
 * Carries certificate details across the COM boundary: validity bounds, certificate number, Base64
 * content, RFC, name, CURP and type, plus a Success flag and an ErrorMessage. Every member is a
 * plain auto-property with no checks, so values, null included, are kept exactly as set, and the
 * validity dates are held as strings rather than DateTime.
 */
using System;
using System.Runtime.InteropServices;

namespace MeltaRio
{
    [Guid("AB97EDC5-0B60-4650-B0FE-21FE91161716")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComSourceInterfaces(typeof(ICertificadoModelCOM))]
    [ProgId("MeltaRio.CertificadoModelCOM")]
    public class CertificadoModelCOM : ICertificadoModelCOM
    {
        [ComVisible(true)]
        public string ErrorMessage { get; set; }

        [ComVisible(true)]
        public bool Success { get; set; }

        [ComVisible(true)]
        public string ValidoDesde { get; set; }

        [ComVisible(true)]
        public string ValidoHasta { get; set; }

        [ComVisible(true)]
        public string NoCertificado { get; set; }

        [ComVisible(true)]
        public string CertificadoBase64 { get; set; }

        [ComVisible(true)]
        public string Rfc { get; set; }

        [ComVisible(true)]
        public string NombreRazonSocial { get; set; }

        [ComVisible(true)]
        public string Curp { get; set; }

        [ComVisible(true)]
        public string TipoCertificado { get; set; }
    }
}
