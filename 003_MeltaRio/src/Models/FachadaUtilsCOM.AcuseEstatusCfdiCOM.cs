/*
 * COM-visible holder for a status result. ConsultaEstatus in FachadaUtileriasCOM creates it and
 * copies each property from the library's AcuseEstatusCfdi, so the values are exactly what that
 * call returned, with Success as the only non-string member.
 */
using System;
using System.Runtime.InteropServices;
using FenlaTix;

namespace MeltaRio.Models
{
    [Guid("255AE3A4-E3FA-4712-9460-78C834B84A19")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComSourceInterfaces(typeof(IAcuseEstatusCfdiCOM))]
    [ComVisible(true)]
    [ProgId("MeltaRio.Models.AcuseEstatusCfdiCOM")]
    public class AcuseEstatusCfdiCOM : IAcuseEstatusCfdiCOM
    {
        [ComVisible(true)]
        public bool Success { get; set; }

        [ComVisible(true)]
        public string ErrorMessage { get; set; }

        [ComVisible(true)]
        public string CodigoEstatus { get; set; }

        [ComVisible(true)]
        public string EsCancelable { get; set; }

        [ComVisible(true)]
        public string Estado { get; set; }

        [ComVisible(true)]
        public string EstatusCancelacion { get; set; }

        [ComVisible(true)]
        public string ValidacionEFOS { get; set; }
    }
}
