/*
 * Declares the dual COM interface for a trial balance 1.3: general data, one P02Ctas call per
 * account line, and a Guardar taking four path and password strings that returns a string.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviRix.Contabilidad.V13.BalanzaComprobacion
{
    /// <summary>
    /// Interface para exponer los metodos publicos de la balanza de comprobacion 1.3
    /// </summary>
    [
    ComVisible(true),
    Guid("49C8FD3D-F88B-47A0-9E95-9DAA873A336F"),
    InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IFachadaBalanzaComprobacion13
    {
        [ComVisible(true), DispId(1)]
        void P01Generales(String rfc, String mes, String anio, String tipoEnvio, String fechaModBal);

        /// <summary>
        /// Every account line takes its starting and ending balances and its movements as strings.
        /// </summary>
        [ComVisible(true), DispId(2)]
        void P02Ctas(String numCta, String saldoIni, String debe, String haber, String saldoFin);

        [ComVisible(true), DispId(3)]
        string Guardar(String rutaCer, String rutaKey, String passwordKey, String rutaDestino);


    }
}
