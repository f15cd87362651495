/*
 * Declares a dual COM interface with one member that takes three strings and one that receives a
 * QuasaRo.Cfdv33 Comprobante.
 */
using System;
using System.Runtime.InteropServices;
using QuasaRo.Cfdv32;
using QuasaRo.Cfdv33;

namespace QuaviRix.Complementos.LeyendasFiscales
{
    [
        ComVisible(true),
        Guid("5EF142A4-D9BB-4480-B7AA-132D35C0D022"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]

     public interface IFachadaLeyendasFiscales
    {
        [ComVisible(true), DispId(1)]
        void AgregarComplemento(string disposicionFiscal, string norma, string textoLeyenda);
        /// <summary>
        /// Qualified in full because the imported Cfdv32 namespace also declares Comprobante.
        /// </summary>
        [ComVisible(true), DispId(2)]
        void Cerrar33(QuasaRo.Cfdv33.Comprobante cfd);
    }
}
