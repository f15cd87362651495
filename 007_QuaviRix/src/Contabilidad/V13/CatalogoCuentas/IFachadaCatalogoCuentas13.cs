/*
 * Declares the dual COM interface for a chart of accounts 1.3: period data, one P02Ctas call per
 * account, and a Guardar that returns a string.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviRix.Contabilidad.V13.CatalogoCuentas
{
    /// <summary>
    /// Interface para exponer los metodos publicos del catalogo de cuentas 1.3
    /// </summary>
    [
    ComVisible(true),
    Guid("CAA3FE13-FE6D-4B2C-BBFB-D95C269B092A"),
    InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IFachadaCatalogoCuentas13
    {
        [ComVisible(true), DispId(1)]
        void P01Generales(String rfc, String mes, String anio);

        /// <summary>
        /// The nivel and subCtaDe values arrive as plain strings, so the account hierarchy is
        /// expressed entirely in text.
        /// </summary>
        [ComVisible(true), DispId(2)]
        void P02Ctas(String codAgrup, String numCta, String desc, 
            String subCtaDe, String nivel, String natur);

        [ComVisible(true), DispId(3)]
        string Guardar(String rutaCer, String rutaKey, String passwordKey, String rutaDestino);
    }
}
