/*
 * Exposes to COM a class whose methods P001 to P010 and GuardarCfdiV33 each call the Renmeno_
 * method of a QuasaRo FachadaRenmeno with the same number, passing their arguments unchanged. The
 * one inner instance is created in the constructor and shared by all calls, so values given
 * through the numbered methods stay in it for later calls on the same COM object. Every argument
 * is a string, and nothing here parses or checks any value.
 */
using System.Runtime.InteropServices;
using QuasaRo.Addendas.Renmeno;

namespace QuaviRix.Addendas.Renmeno
{
    [Guid("9A3C48E4-085C-4200-8074-A35D65976494")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Addendas.Renmeno.FachadaRenmenoV1")]
    [ComVisible(true)]

    public class FachadaRenmenoV1 : IFachadaRenmenoV1
    {
        /// <summary>
        /// Readonly, so it is set only in the constructor and stays the same object for the life of
        /// this wrapper.
        /// </summary>
        private readonly QuasaRo.Addendas.Renmeno.FachadaRenmeno _addenda;
        public FachadaRenmenoV1()
        {
            _addenda = new QuasaRo.Addendas.Renmeno.FachadaRenmeno();
        }

        [ComVisible(true)]
        public void P001Factura(
            string tipoDocumento
            , string folio
            , string fecha
            , string ordenCompra
            , string referencia1
            , string referencia2)
        {
            _addenda.Renmeno_P001_Factura(tipoDocumento, folio, fecha, ordenCompra, referencia1, referencia2);
        }

        [ComVisible(true)]
        public void P002Moneda(
            string tipoMoneda
            , string tipoCambio
            , string importeConLetra)
        {
            _addenda.Renmeno_P002_Moneda(tipoMoneda, tipoCambio, importeConLetra);

        }

        [ComVisible(true)]
        public void P003Proveedor(string codigoProveedor)
        {
            _addenda.Renmeno_P003_Proveedor(codigoProveedor);
        }

        [ComVisible(true)]
        public void P004FacturaEntrega(
            string calle,
            string codigoPostal,
            string noExterior,
            string noInterior,
            string plantaEntrega)
        {
            _addenda.Renmeno_P004_FacturaEntrega(calle, codigoPostal, noExterior, noInterior, plantaEntrega);
        }

        [ComVisible(true)]
        public void P005DetalleAgregar(
            string cantidad,
            string codigoArticulo,
            string descripcion,
            string importeConIva,
            string importeSinIva,
            string noLineaArticulo,
            string precioConIva,
            string precioSinIva,
            string unidad)
        {
            // All nine arguments are strings passed by position, so this order has to match the
            // inner method's parameter order; a swap such as importeConIva with importeSinIva
            // would still compile.
            _addenda.Renmeno_P005_Detalle_Agregar(cantidad, codigoArticulo, descripcion, importeConIva, importeSinIva, noLineaArticulo, precioConIva, precioSinIva, unidad);
        }

        [ComVisible(true)]
        public void P006SubTotal(string importe)
        {
            _addenda.Renmeno_P006_SubTotal(importe);
        }

        [ComVisible(true)]
        public void P007Total(string importe)
        {
            _addenda.Renmeno_P007_Total(importe);
        }

        [ComVisible(true)]
        public void P008Descuento(
            string descripcion,
            string importe,
            string tipo)
        {
            _addenda.Renmeno_P008_Descuento(descripcion, importe, tipo);
        }

        [ComVisible(true)]
        public void P009TrasladosAgregar(
            string importe,
            string tasa,
            string tipo)
        {
            // Same three-string shape as P008Descuento and P010RetencionesAgregar, but each goes
            // to its own inner method, so copying one body into another would send the values to
            // the wrong method.
            _addenda.Renmeno_P009_Traslados_Agregar(importe, tasa, tipo);
        }

        [ComVisible(true)]
        public void P010RetencionesAgregar(
            string importe,
            string tasa,
            string tipo)
        {
            _addenda.Renmeno_P010_Retenciones_Agregar(importe, tasa, tipo);
        }

        [ComVisible(true)]
        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            _addenda.GuardarCfdiV33(xmlOrigen, xmlDestino);
        }
    }
}
