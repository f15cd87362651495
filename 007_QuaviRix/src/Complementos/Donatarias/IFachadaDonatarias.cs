/*
 * Declares a dual COM interface with two members that take the same three strings plus a
 * Comprobante, one for the Cfdv32 model and one for Cfdv33.
 */
using System;
using System.Runtime.InteropServices;
using QuasaRo.Cfdv32;
using QuasaRo.Cfdv33;

namespace QuaviRix.Complementos.Donatarias
{
    [
        ComVisible(true),
        Guid("D1C78DF1-C2EF-49B5-A332-20F998A78EAC"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
     public interface IFachadaDonatarias
    {
         /// <summary>
         /// Both QuasaRo namespaces are imported and each declares Comprobante, so the parameter
         /// types must stay fully qualified to compile.
         /// </summary>
         [ComVisible(true), DispId(1)]
        void AgregaComplementoDonatariaCfdv32(string noAutorizacion,
            string fechaAutorizacion, string leyenda, QuasaRo.Cfdv32.Comprobante cfd);
        [ComVisible(true), DispId(2)]
        void AgregaComplementoDonatariaCfdv33(string noAutorizacion,
                string fechaAutorizacion, string leyenda, QuasaRo.Cfdv33.Comprobante cfd);

    }
}
