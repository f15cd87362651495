/*
 * Declares a dual COM interface with ten string-only void members, numbered P01 to P10 in both
 * name and DispId, and a final Cerrar33 at DispId 11 that receives a Cfdv33 Comprobante. Cerrar33
 * is the only member that takes an object. Every other value crosses COM as text, so figures such
 * as totalUsd or cantidadAduana arrive unparsed. Nothing in the interface itself enforces calling
 * P01 through P10 before Cerrar33; any such order rests with the implementing class.
 */
using System;
using System.Runtime.InteropServices;
using QuasaRo.Cfdv33;

namespace QuaviRix.Complementos.ComercioExterior11
{
    [
        ComVisible(true),
        Guid("987FEE6B-9063-46B1-BABD-F3931204E525"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]

    public interface IFachadaComercioExterior11
    {
        [ComVisible(true), DispId(1)]
        void P01Generales(string motivoTraslado, 
                         string certificadoOrigen, string numCertificadoOrigen, 
                         string numeroExportadorConfiable, string incoterm,
                         string subdivision, string observaciones, 
                         string tipoCambioUsd, string totalUsd);

        [ComVisible(true), DispId(2)]
        void P02Emisor(string curp);

        /// <summary>
        /// P03EmisorDomicilio and P06ReceptorDomicilio take the same ten address strings in the
        /// same order, so a caller can reuse one argument list for both.
        /// </summary>
        [ComVisible(true), DispId(3)]
        void P03EmisorDomicilio(
                 string calle, string numeroExterior, string numeroInterior,
                string colonia, string localidad, string referencia,
                string municipio, string estado, string pais,
                string codigoPostal);
        [ComVisible(true), DispId(4)]
        void P04PropietarioAgregar(string numRegIdTrib,string residenciaFiscal);
        [ComVisible(true), DispId(5)]
        void P05Receptor(string numRegIdTrib);
        [ComVisible(true), DispId(6)]
        void P06ReceptorDomicilio(
                string calle, string numeroExterior, string numeroInterior,
                string colonia, string localidad, string referencia,
                string municipio, string estado, string pais,
                string codigoPostal);
        [ComVisible(true), DispId(7)]
        void P07DestinatarioAgregar(string numRegIdTrib, string nombre);
        /// <summary>
        /// Takes the same ten address strings as the domicile methods above, led by numRegIdTrib,
        /// which is also the first parameter of P07DestinatarioAgregar.
        /// </summary>
        [ComVisible(true), DispId(8)]
        void P08DestinatarioAgregarDomicilio(string numRegIdTrib,
                string calle, string numeroExterior, string numeroInterior,
                string colonia, string localidad, string referencia,
                string municipio, string estado, string pais,
                string codigoPostal);
        /// <summary>
        /// P09MercanciasAgregar and P10MercanciasAgregarDescripcionEspecifica both begin with
        /// noIdentificacion, the only parameter the two share.
        /// </summary>
        [ComVisible(true), DispId(9)]
        void P09MercanciasAgregar(
                    string noIdentificacion, string fraccionArancelaria,
                    string cantidadAduana, string unidadAduana,
                    string valorUnitarioAduana, string valorDolares);
        [ComVisible(true), DispId(10)]
        void P10MercanciasAgregarDescripcionEspecifica(
            string noIdentificacion, string marca, string modelo,
            string subModelo, string numeroSerie);
        /// <summary>
        /// Only Cfdv33 is imported in this file, so Comprobante resolves unqualified; also
        /// importing QuasaRo.Cfdv32, which declares its own Comprobante, would make this name
        /// ambiguous.
        /// </summary>
        [ComVisible(true), DispId(11)]
        void Cerrar33(Comprobante cfd);
    }
}
