using System;
using System.Text;

namespace QuasaRo.Addendas.Renmeno
{
    /// <summary>
    /// Versión 1 de la addenda: los mismos pasos con parámetros de texto (para COM) y el guardado en el CFDI.
    /// </summary>
    public partial class FachadaRenmeno
    {
        public void Renmeno_P001_Factura(string tipoDocumento, string folio, string fecha, string ordenCompra, string referencia1, string referencia2)
        {
            Renmeno_P001_Factura(CGlobal.GetSafeEnumParse<FacturaTipoDocumento>(tipoDocumento), folio,
                CGlobal.GetSafeDateTime(fecha, FormatoFecha.YyyyMMddThHmmss), ordenCompra, referencia1, referencia2);
        }

        public void Renmeno_P002_Moneda(string tipoMoneda, string tipoCambio, string importeConLetra)
        {
            Renmeno_P002_Moneda(CGlobal.GetSafeEnumParse<FacturaMonedaTipoMoneda>(tipoMoneda), CGlobal.GetSafeDecimal(tipoCambio), importeConLetra);
        }

        public void Renmeno_P005_Detalle_Agregar(string cantidad, string codigoArticulo, string descripcion, string importeConIva, string importeSinIva, string noLineaArticulo, string precioConIva, string precioSinIva, string unidad)
        {
            Renmeno_P005_Detalle_Agregar(CGlobal.GetSafeDecimal(cantidad), codigoArticulo, descripcion, CGlobal.GetSafeDecimal(importeConIva),
                CGlobal.GetSafeDecimal(importeSinIva), noLineaArticulo, CGlobal.GetSafeDecimal(precioConIva), CGlobal.GetSafeDecimal(precioSinIva), unidad);
        }

        public void Renmeno_P006_SubTotal(string importe)
        {
            Renmeno_P006_SubTotal(CGlobal.GetSafeDecimal(importe));
        }

        public void Renmeno_P007_Total(string importe)
        {
            Renmeno_P007_Total(CGlobal.GetSafeDecimal(importe));
        }

        public void Renmeno_P008_Descuento(string descripcion, string importe, string tipo)
        {
            Renmeno_P008_Descuento(descripcion, CGlobal.GetSafeDecimal(importe), CGlobal.GetSafeEnumParse<FacturaDescuentosTipo>(tipo));
        }

        public void Renmeno_P009_Traslados_Agregar(string importe, string tasa, string tipo)
        {
            Renmeno_P009_Traslados_Agregar(CGlobal.GetSafeDecimal(importe), CGlobal.GetSafeDecimal(tasa), tipo);
        }

        public void Renmeno_P010_Retenciones_Agregar(string importe, string tasa, string tipo)
        {
            Renmeno_P010_Retenciones_Agregar(CGlobal.GetSafeDecimal(importe), CGlobal.GetSafeDecimal(tasa), tipo);
        }

        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            try
            {
                var comprobante = QuasaRo.Cfdv33.Comprobante.LoadFromFile(xmlOrigen);
                comprobante.Addenda = new QuasaRo.Cfdv33.ComprobanteAddenda { Any = new[] { GetNodoAddenda() } };
                comprobante.SaveToFile(xmlDestino, Encoding.UTF8);
            }
            catch (Exception e)
            {
                throw new Exception(CGlobal.EnvuelveException(e).Message);
            }
        }
    }
}
