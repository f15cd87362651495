/*
 * Declares a dual COM interface whose eleven members all take strings and return nothing. DispIds
 * 1 to 10 match the name prefixes P001 to P010, and GuardarCfdiV33 sits at DispId 11.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviRix.Addendas.Renmeno
{
    /// <summary>
    /// The Guid fixes the interface identity in the registry and type library; changing it leaves
    /// existing COM clients unable to find this interface.
    /// </summary>
    [
        ComVisible(true),
        Guid("E4EF167D-4191-490C-AEBD-0D9B1DCA59E7"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IFachadaRenmenoV1
    {
        [ComVisible(true), DispId(1)]
        void P001Factura(string tipoDocumento,string folio,string fecha,
            string ordenCompra,string referencia1,string referencia2);
        [ComVisible(true), DispId(2)]
        void P002Moneda(string tipoMoneda,string tipoCambio,
            string importeConLetra);
        [ComVisible(true), DispId(3)]
        void P003Proveedor(string codigoProveedor);
        [ComVisible(true), DispId(4)]
        void P004FacturaEntrega(string calle,string codigoPostal,
            string noExterior,string noInterior,string plantaEntrega);
        /// <summary>
        /// Takes nine strings in alphabetical order of their names, from cantidad to unidad, rather
        /// than in the order of a line item, so positional callers must follow exactly this
        /// sequence.
        /// </summary>
        [ComVisible(true), DispId(5)]
        void P005DetalleAgregar(string cantidad,string codigoArticulo,
            string descripcion,string importeConIva,string importeSinIva,
            string noLineaArticulo,string precioConIva,string precioSinIva,
            string unidad);
        [ComVisible(true), DispId(6)]
        void P006SubTotal(string importe);
        [ComVisible(true), DispId(7)]
        void P007Total(string importe);
        /// <summary>
        /// P008Descuento, P009TrasladosAgregar and P010RetencionesAgregar each take three strings,
        /// but P008 puts descripcion first, while the two tax members start with importe and then
        /// tasa.
        /// </summary>
        [ComVisible(true), DispId(8)]
        void P008Descuento(string descripcion, string importe, string tipo);
        [ComVisible(true), DispId(9)]
        void P009TrasladosAgregar(string importe, string tasa, string tipo);
        [ComVisible(true), DispId(10)]
        void P010RetencionesAgregar(string importe, string tasa, string tipo);
        [ComVisible(true), DispId(11)]
        void GuardarCfdiV33(string xmlOrigen, string xmlDestino);
    }
}
