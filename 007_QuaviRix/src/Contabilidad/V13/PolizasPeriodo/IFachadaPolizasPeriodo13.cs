/*
 * Declares the dual COM interface for the period journal entries 1.3. A client sets general data,
 * adds each poliza, adds its transactions, and attaches vouchers or payment records to a
 * transaction. Every member after P01Generales starts with numUnIdenPol, and the P04 members also
 * take numCta, so both strings tie the added data back to a poliza and transaction given earlier.
 * Guardar, at DispId 10, takes certificate, key, password and destination as strings and returns a
 * string.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviRix.Contabilidad.V13.PolizasPeriodo
{
    /// <summary>
    /// Interface para exponer los metodos publicos de las polizas del periodo 1.3
    /// </summary>
    [
    ComVisible(true),
    Guid("4DBDABAF-1156-4EAB-BD99-1B033A7EDEDB"),
    InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IFachadaPolizasPeriodo13
    {
        /// <summary>
        /// This member takes the same six general parameters as the folios and accounts
        /// auxiliaries.
        /// </summary>
        [ComVisible(true), DispId(1)]
        void P01Generales(String rfc, String mes, String anio, String tipoSolicitud,
            String numOrden, String numTramite);

        /// <summary>
        /// Registers a poliza under numUnIdenPol. The later members refer back to it by repeating
        /// the same value.
        /// </summary>
        [ComVisible(true), DispId(2)]
        void P02Poliza(String numUnIdenPol, String fecha, String concepto);

        /// <summary>
        /// A transaction is keyed by numUnIdenPol and numCta. Six P04 variants, DispIds 4 to 9,
        /// take both values first and differ only in the voucher or payment fields that follow.
        /// </summary>
        [ComVisible(true), DispId(3)]
        void P03Transaccion(String numUnIdenPol, String numCta, String desCta, String concepto, String debe, String haber);

        // Comprobantes Nacionales - Version 1.3
        [ComVisible(true), DispId(4)]
        void P04TransaccionCompNal(String numUnIdenPol, String numCta, String uuidCfdi, String rfcEmisor, String montoTotal, String moneda, String tipCamb);

        // Comprobantes Nacionales sin UUID - Version 1.3
        [ComVisible(true), DispId(5)]
        void P04TransaccionCompNalOtr(String numUnIdenPol, String numCta, String cfdCbbSerie, String cfdCbbFolio, String rfcEmisor,
            String montoTotal, String moneda, String tipCamb);

        // Información de la transacción. Comprobantes Extranjeros. - Version 1.3
        [ComVisible(true), DispId(6)]
        void P04TransaccionCompExt(String numUnIdenPol, String numCta, String numFactExt, String taxID, 
            String montoTotal, String moneda, String tipCamb);

        // Información de la transacción - Cheque
        [ComVisible(true), DispId(7)]
        void P04TransaccionCheque(String numUnIdenPol, String numCta, String num, String banEmisNal,
            String banEmisExt, String ctaOri, String fecha, String benef, String rfcEmisor,
            String monto, String moneda, String tipCamb);

        // Información de la transacción - Transferencia
        [ComVisible(true), DispId(8)]
        void P04TransaccionTransferencia(String numUnIdenPol, String numCta, String ctaOri, String bancoOriNal, String bancoOriExt, String ctaDest,
            String bancoDestNal, String bancoDestExt, String fecha, String benef, String rfcEmisor, String monto, String moneda, String tipCamb);


        // Información de la transacción - otro medio de pago
        [ComVisible(true), DispId(9)]
        void P04TransaccionOtrMetodoPago(String numUnIdenPol, String numCta, String metPagoPol, String fecha,
            String benef, String rfcEmisor, String monto, String moneda, String tipCamb);

        // Guardar la informacion
        [ComVisible(true), DispId(10)]
        string Guardar(String rutaCer, String rutaKey, String passwordKey, String rutaDestino);
    }
}
