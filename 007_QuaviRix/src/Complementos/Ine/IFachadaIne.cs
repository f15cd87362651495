/*
 * Declares a dual COM interface whose two string-only members are followed by three P03 variants:
 * one taking a Cfdv32 Comprobante, one taking a Cfdv33 Comprobante, and one with no argument.
 */
using System;
using System.Runtime.InteropServices;
using QuasaRo.Cfdv32;
using QuasaRo.Cfdv33;

namespace QuaviRix.Complementos.Ine
{
    [
        ComVisible(true),
        Guid("29C40046-2F76-436F-8288-71C20D1C5474"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IFachadaIne
    {
        [ComVisible(true), DispId(1)]
        void P01Generales(string tipoProceso, string tipoComite,
            string tipoComiteEsp, string idContabilidad);
        [ComVisible(true), DispId(2)]
        void P02AgregarEntidad(string claveEntidad, string ambito,
            string ambitoEspecifica, string lstContabilidad);
        /// <summary>
        /// The variants use distinct names rather than overloads, so each keeps its own DispId for
        /// late-bound callers.
        /// </summary>
        [ComVisible(true), DispId(3)]
        void P03Cerrar32(QuasaRo.Cfdv32.Comprobante cfd);
        [ComVisible(true), DispId(4)]
        void P03Cerrar33(QuasaRo.Cfdv33.Comprobante cfd);
        [ComVisible(true), DispId(5)]
        void P03Cerrar();
    }
}
