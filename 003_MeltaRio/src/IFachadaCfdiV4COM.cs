/*
 * Declares the dual COM interface for building and issuing a document. It covers setup from
 * certificate and key files, general data, global information, related UUIDs, issuer and receiver,
 * concept lines with their taxes and annexes, a tax summary, the original string, a seal, and a
 * final call that returns a response object. Helpers alongside read certificate data into ref
 * strings, check a key password, save XML, write a QR image from an XML file and add a donataria
 * complement. Nothing here enforces an order; any state between calls belongs to the implementing
 * object. DispIds 1 to 22 and the member order fix both late-bound and vtable bindings, so new
 * members belong at the end.
 */
namespace MeltaRio
{
    using System;
    using MeltaRio.Models.Cfdi;

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("E8042BAC-3F4B-4368-80DF-859636A43100")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaCfdiV4COM
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(1)]
        bool P00Setup(string cerPath, string keyPath, string keyPassword);

        /// <summary>
        /// All fifteen arguments are strings, including subtotal, discount, exchange rate and
        /// total, so number and date formats come exactly as the caller writes them.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(2)]
        void P01DatosGenerales
            (
            string serie,
            string folio,
            string fecha,
            string formaPago,
            string condicionesDePago,
            string subTotal,
            string descuento,
            string moneda,
            string tipoCambio,
            string total,
            string tipoDeComprobante,
            string exportacion,
            string metodoPago,
            string lugarExpedicion,
            string confirmacion
            );

        /// <summary>
        /// anio is a short, the only 16-bit integer in the interface, while periodicidad and meses
        /// stay strings.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(3)]
        void P02InformacionGlobal
            (
            string periodicidad,
            string meses,
            short anio
            );

        /// <summary>
        /// Takes one relation type and one UUID per call.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(4)]
        void P03CfdiRelacionadoAgregar
            (
            string tipoRelacion,
            string uuid
            );

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(5)]
        void P04Emisor
            (
            string rfc,
            string nombre,
            string regimenFiscal,
            string facAtrAdquirente
            );

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(6)]
        void P05Receptor
            (
            string rfc,
            string nombre,
            string domicilioFiscalReceptor,
            string residenciaFiscal,
            string numRegIdTrib,
            string regimenFiscalReceptor,
            string usoCFDI
            );

        /// <summary>
        /// Returns a string, and each of the five P06Concepto methods that follow takes idConcepto
        /// as its last argument. This differs from the payments interface, where idPago comes
        /// first.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(7)]
        string P06Concepto(
            string claveProdServ,
            string noIdentificacion,
            string cantidad,
            string claveUnidad,
            string unidad,
            string descripcion,
            string valorUnitario,
            string importe,
            string descuento,
            string objetoImp
            );

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(8)]
        void P06ConceptoACuentaTerceros(string rfcACuentaTerceros, string nombreACuentaTerceros, string regimenFiscalACuentaTerceros, string domicilioFiscalACuentaTerceros, string idConcepto);

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(9)]
        void P06ConceptoCuentaPredial(string numero, string idConcepto);

        /// <summary>
        /// Retention and transfer share the same five-value shape per concept, including a base
        /// amount, and differ only in DispId.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(10)]
        void P06ConceptoImpuestoRetencion(string baseCalculoImpuesto, string impuesto, string tipoFactor, string tasaOCuota, string importe, string idConcepto);

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(11)]
        void P06ConceptoImpuestosTraslados(string baseCalculoImpuesto, string impuesto, string tipoFactor, string tasaOCuota, string importe, string idConcepto);

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(12)]
        void P06ConceptoInformacionAduanera(string numeroPedimento, string idConcepto);

        /// <summary>
        /// Takes no argument and returns nothing, so it can only work from what earlier calls left
        /// in the object.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(13)]
        void P07ImpuestosCrearResumenPorConceptos();

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(14)]
        string P08GenerarCadenaOriginal();

        /// <summary>
        /// Takes no argument, so whatever it signs must already be held by the object. The spelling
        /// of the name must stay as declared, because IDispatch clients may bind by name.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(15)]
        void P09GenearSelloDigital();

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(16)]
        CfdiResponseCOM P10TimbrarCfdi
            (
            bool esPrueba,
            string idServicio,
            string referenceId
            );

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(17)]
        bool SalvarXML(string xmlfile);

        /// <summary>
        /// ref parameters marshal as in/out strings, so a COM caller passes variables that the call
        /// fills, while cerPath is input only and the bool reports the outcome.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(18)]
        bool datosCertificado(ref string RFC, ref string NumCertificado, ref string Validfrom, ref string ValidTo, string cerPath);

        /// <summary>
        /// This sits after the timbrado call in DispId order, yet the interface places no order on
        /// when it is called.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(19)]
        void AgregaComplementoDonataria
            (
            string noAutorizacion, 
            string fechaAutorizacion, 
            string leyenda
            );

        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(20)]
        string getLastError();

        /// <summary>
        /// Its parameters are named cert, key and pass rather than following P00Setup's names, and
        /// it returns only a bool.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(21)]
        bool validaKeyPassword(string cert, string key, string pass);

        /// <summary>
        /// Takes the image target first and the XML source second.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        [System.Runtime.InteropServices.DispId(22)]
        bool generaQR(string imgFile, string xmlFile);

    }
}
