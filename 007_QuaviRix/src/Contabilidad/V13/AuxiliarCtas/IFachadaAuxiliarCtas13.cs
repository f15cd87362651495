/*
 * Declares the dual COM interface for an accounts auxiliary 1.3. It takes the general request
 * data, then account entries and their detail lines, then Guardar, which receives certificate,
 * key, key password and destination paths as strings and returns a string.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviRix.Contabilidad.V13.AuxiliarCtas
{
    /// <summary>
    /// Interface para exponer los metodos publicos del auxiliar de cuentas 1.3
    /// </summary>
    [
    ComVisible(true),
    Guid("58C325DE-87E0-4729-9B83-594302DE6D9D"),
    InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IFachadaAuxiliarCtas13
    {
        [ComVisible(true), DispId(1)]
        void P01Generales(String rfc, String mes, String anio, String tipoSolicitud, String numOrden, String numTramite);
      
        /// <summary>
        /// Each account entry carries one set of detail fields, fecha through haber.
        /// P03CuentasDetalleAuxAgregar takes numCta plus those same six fields.
        /// </summary>
        [ComVisible(true), DispId(2)]
        void P02CuentasAgregar(String numCta, String desCta, String saldoIni, String saldoFin, 
            String fecha, String numUnIdenPol, String concepto, String debe, String haber);

        [ComVisible(true), DispId(3)]
        void P03CuentasDetalleAuxAgregar(String numCta, String fecha, String numUnIdenPol, String concepto, String debe, String haber);

        [ComVisible(true), DispId(4)]
        string Guardar(String rutaCer, String rutaKey, String passwordKey, String rutaDestino);
    }
}
