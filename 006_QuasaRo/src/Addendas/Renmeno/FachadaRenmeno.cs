/*
 * Builds an addenda invoice object through a fixed sequence of calls and turns it into an XML
 * element. Renmeno_P001_Factura creates a new Factura in the single shared field, and every later
 * builder returns without effect while that field is null, so P001 must come first. Each following
 * call fills one section of the invoice: currency, supplier, delivery, line items, subtotal,
 * total, discount, transferred taxes and withheld taxes. The detail, transfer and retention calls
 * append to lists created on first use, while the other calls replace their section each time.
 * GetNodoAddenda serializes the finished object to a string, parses it into a new XmlDocument and
 * returns that document's root element.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace QuasaRo.Addendas.Renmeno
{
    public partial class FachadaRenmeno
    {
        /// <summary>
        /// Holds the invoice being built. It is null until P001 runs, and each P001 call replaces
        /// it, discarding every section set earlier.
        /// </summary>
        private Factura bvr;

        public FachadaRenmeno()
        {
        }

        public void Renmeno_P001_Factura(FacturaTipoDocumento tipoDocumento, string folio, DateTime fecha, string ordenCompra, string referencia1, string referencia2)
        {
            bvr = new Factura();
            // Every new invoice gets version 1, whatever the caller passes.
            bvr.Version = Convert.ToDecimal(1);
            bvr.TipoDocumento = tipoDocumento;
            bvr.Folio = CGlobal.GetSafeString(folio);
            bvr.Fecha = fecha;
            bvr.OrdenCompra = CGlobal.GetSafeString(ordenCompra);
            bvr.Referencia1 = CGlobal.GetSafeString(referencia1);
            bvr.Referencia2 = CGlobal.GetSafeString(referencia2);

            // Clearing these sections means P009 and P010 start new lists after each P001, and no
            // discount is kept unless P008 is called again.
            bvr.Descuentos = null;
            bvr.Traslados = null;
            bvr.Retenciones = null;
        }

        public void Renmeno_P002_Moneda(FacturaMonedaTipoMoneda tipoMoneda, decimal tipoCambio, string importeConLetra)
        {
            if (bvr == null)
                return;

            FacturaMoneda moneda = new FacturaMoneda();
            moneda.ImporteConLetra = CGlobal.GetSafeString(importeConLetra);
            moneda.TipoMoneda = tipoMoneda;
            moneda.TipoCambio = tipoCambio;

            // The flag is raised only for a positive rate. For example, a rate of 20.5 sets it,
            // while 0 or -1 leaves it false.
            if (tipoCambio > 0)
                moneda.TipoCambioSpecified = true;

            // A second call replaces the currency set by the first one.
            bvr.Moneda = moneda;
        }

        public void Renmeno_P003_Proveedor(string codigoProveedor)
        {
            if (bvr == null)
                return;

            FacturaProveedor proveedor = new FacturaProveedor();
            proveedor.Codigo = CGlobal.GetSafeString(codigoProveedor);

            bvr.Proveedor = proveedor;
        }

        public void Renmeno_P004_FacturaEntrega(string calle, string codigoPostal, string noExterior, string noInterior, string plantaEntrega)
        {
            if (bvr == null)
                return;

            FacturaEntrega entrega = new FacturaEntrega();
            entrega.Calle = CGlobal.GetSafeString(calle);
            entrega.CodigoPostal = CGlobal.GetSafeString(codigoPostal);
            entrega.NoExterior = CGlobal.GetSafeString(noExterior);
            entrega.NoInterior = CGlobal.GetSafeString(noInterior);
            entrega.PlantaEntrega = CGlobal.GetSafeString(plantaEntrega);

            bvr.Entrega = entrega;
        }

        public void Renmeno_P005_Detalle_Agregar(decimal cantidad, string codigoArticulo, string descripcion, decimal importeConIva, decimal importeSinIva, string noLineaArticulo, decimal precioConIva, decimal precioSinIva, string unidad)
        {
            if (bvr == null)
                return;

            // The list is created by the first line item, so two calls give two entries in call
            // order. Duplicate line numbers are not checked.
            if (bvr.Detalles == null)
                bvr.Detalles = new List<FacturaDetalle>();

            FacturaDetalle detalle = new FacturaDetalle();
            detalle.Cantidad = cantidad;
            detalle.CodigoArticulo = CGlobal.GetSafeString(codigoArticulo);
            detalle.Descripcion = CGlobal.GetSafeString(descripcion);
            detalle.ImporteConIva = importeConIva;

            // The flag depends on a non-zero amount, not a positive one, so -5 sets it and only
            // exactly 0 leaves it false.
            if (importeConIva != 0)
                detalle.ImporteConIvaSpecified = true;

            detalle.ImporteSinIva = importeSinIva;
            detalle.NoLineaArticulo = CGlobal.GetSafeString(noLineaArticulo);
            detalle.PrecioConIva = precioConIva;

            // Same rule as the amount flag above: any non-zero price, including a negative one,
            // marks it specified.
            if (precioConIva != 0)
                detalle.PrecioConIvaSpecified = true;

            detalle.PrecioSinIva = precioSinIva;
            detalle.Unidad = CGlobal.GetSafeString(unidad);

            bvr.Detalles.Add(detalle);
        }

        public void Renmeno_P006_SubTotal(decimal importe)
        {
            if (bvr == null)
                return;

            FacturaSubtotal subtotal = new FacturaSubtotal();
            subtotal.Importe = importe;

            bvr.Subtotal = subtotal;
        }

        public void Renmeno_P007_Total(decimal importe)
        {
            if (bvr == null)
                return;

            FacturaTotal total = new FacturaTotal();
            total.Importe = importe;

            bvr.Total = total;
        }

        public void Renmeno_P008_Descuento(string descripcion, decimal importe, FacturaDescuentosTipo tipo)
        {
            if (bvr == null)
                return;

            FacturaDescuentos descuento = new FacturaDescuentos();
            descuento.Descripcion = CGlobal.GetSafeString(descripcion);
            descuento.Importe = importe;
            descuento.Tipo = tipo;

            // Only one discount is held, so a second call overwrites the first rather than adding
            // to it.
            bvr.Descuentos = descuento;
        }

        public void Renmeno_P009_Traslados_Agregar(decimal importe, decimal tasa, string tipo)
        {
            if (bvr == null)
                return;

            // Created on the first tax entry and then appended to, like the detail list.
            if (bvr.Traslados == null)
                bvr.Traslados = new List<FacturaTraslado>();

            FacturaTraslado traslado = new FacturaTraslado();
            traslado.Importe = importe;
            traslado.Tasa = tasa;
            traslado.Tipo = CGlobal.GetSafeString(tipo);

            bvr.Traslados.Add(traslado);
        }

        public void Renmeno_P010_Retenciones_Agregar(decimal importe, decimal tasa, string tipo)
        {
            if (bvr == null)
                return;

            // Retentions follow the same create-then-append pattern as transfers.
            if (bvr.Retenciones == null)
                bvr.Retenciones = new List<FacturaRetencion>();

            FacturaRetencion retencion = new FacturaRetencion();
            retencion.Importe = importe;
            retencion.Tasa = tasa;
            retencion.Tipo = CGlobal.GetSafeString(tipo);

            bvr.Retenciones.Add(retencion);
        }

        public XmlElement GetNodoAddenda()
        {
            // Returns null instead of throwing when no invoice has been started.
            if (bvr == null)
                return null;

            XmlDocument xdoc1 = new XmlDocument();
            // Assigning InnerXml parses the serialized text and throws XmlException if it is not
            // well-formed. The returned element belongs to xdoc1, so a caller must import it
            // before inserting it into another document.
            xdoc1.InnerXml = bvr.Serialize();
            return xdoc1.DocumentElement;
        }
    }
}
