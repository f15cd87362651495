/*
 * Declares the dual COM interface for a folios auxiliary 1.3. After P01Generales, three P02
 * members add a detail line for a different kind of voucher, and Guardar takes certificate, key,
 * password and destination as strings and returns a string.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviRix.Contabilidad.V13.AuxiliarFolios
{
    /// <summary>
    /// Interface para exponer los metodos publicos del auxiliar de folios 1.3
    /// </summary>
    [
    ComVisible(true),
    Guid("8D09255C-260B-4EA8-978B-5D7058417C15"),
    InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IFachadaAuxiliarFolios13
    {
        [ComVisible(true), DispId(1)]
        void P01Generales(String rfc, String mes, String anio, String tipoSolicitud, String numOrden, String numTramite);

        /// <summary>
        /// This variant identifies the voucher by uuidCfdi.
        /// </summary>
        [ComVisible(true), DispId(2)]
        void P02DetAuxFolComprNal(String numUnIdenPol, String fecha, String uuidCfdi, String montoTotal, String rfcEmisorCfdi, 
            String metPagoAux, String moneda, String tipCamb);

        /// <summary>
        /// This variant identifies the voucher by cfdCbbSerie and cfdCbbFolio instead of a UUID.
        /// </summary>
        [ComVisible(true), DispId(3)]
        void P02DetAuxFolComprNalOtr(String numUnIdenPol, String fecha, String cfdCbbSerie,
            String cfdCbbFolio, String montoTotal, String rfcEmisor, String metPagoAux, String moneda, String tipCamb);

        // Información de la solicitud de comprobantes Internacionales (Auxiliar Folios)
        [ComVisible(true), DispId(4)]
        void P02DetAuxFolComprExt(String numUnIdenPol, String fecha, String numFactExt, String taxID, 
            String montoTotal, String metPagoAux, String moneda, String tipCamb);

        /// <summary>
        /// The three P02 variants all begin with numUnIdenPol and fecha and all end with
        /// metPagoAux, moneda and tipCamb. Only the identifying fields in between differ.
        /// </summary>
        [ComVisible(true), DispId(5)]
        string Guardar(String rutaCer, String rutaKey, String passwordKey, String rutaDestino);
    }
}
