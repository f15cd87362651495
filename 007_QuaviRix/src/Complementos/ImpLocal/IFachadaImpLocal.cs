/*
 * Declares a dual COM interface with two string-only members, one for traslados and one for
 * retenciones, and a third that receives a QuasaRo.Cfdv33 Comprobante.
 */
using System;
using System.Runtime.InteropServices;
using QuasaRo.Cfdv32;
using QuasaRo.Cfdv33;

namespace QuaviRix.Complementos.ImpLocal
{
    [
        ComVisible(true),
        Guid("B3FF01DA-502A-4DE1-AE9E-D9948455E9B5"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
     public interface IFachadaImpLocal
    {
        [ComVisible(true), DispId(1)]
        void AgregarComplementoImpuestoLocalTraslados(string impLocTrasladado, 
            string tasadeTraslado, string importe);
        [ComVisible(true), DispId(2)]
        void AgregarComplementoImpuestoLocalRetenciones(string impLocRetenido,
            string tasadeRetencion, string importe);
        /// <summary>
        /// Fully qualified because Cfdv32 and Cfdv33 are both imported and both declare
        /// Comprobante; only a Cfdv33 variant exists here, even though Cfdv32 is imported.
        /// </summary>
        [ComVisible(true), DispId(3)]
        void AgregarComplementoImpuestoLocalCerrar33(QuasaRo.Cfdv33.Comprobante cfd);
    }
}
