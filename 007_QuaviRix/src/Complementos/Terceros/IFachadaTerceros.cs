using System;
using System.Runtime.InteropServices;
using QuasaRo.Cfdv33;

namespace QuaviRix.Complementos.Terceros
{
    /// <summary>
    /// Interface para exponer los metodos publicos de la clase FachadaTerceros
    /// </summary>
    [
    ComVisible(true),
    Guid("0E9C8914-01F2-4681-A654-5D5BC343C027"),
    InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IFachadaTerceros
    {
        /// <summary>
        /// Información general del contribuyente que actua como intermediario en el proceso de facturación
        /// </summary>
        /// <param name="rfc">Clave del registro federal de contribuyentes a 13 posiciones</param>
        /// <param name="nombre">Nombre completo o razón social</param>
        /// <param name="calle">Nombre de la calle donde se encuentra el domicilio fiscal</param>
        /// <param name="noExterior">Numero 
        /// exterior en donde se encuentra el domicilio fiscal</param>
        [ComVisible(true), DispId(1)]
        void P01InformacionFiscal(String rfc, String nombre, string calle, String noExterior, String noInterior, String colonia, 
            String localidad, String referencia, String municipio, String estado, String pais, string codigoPostal);

        /// <summary>
        /// Impuestos trasladados
        /// </summary>
        /// <param name="impuesto">Impuesto</param>
        /// <param name="tasa">Tasa del impuesto (%)</param>
        /// <param name="importe">Importe del impeusto</param>

        [ComVisible(true), DispId(2)]
        void P02ImpuestoTrasladoAgregar(string impuesto, string tasa, string importe);

        [ComVisible(true), DispId(3)]
        void P02ImpuestoRetencionAgregar(string impuesto, string importe);

        [ComVisible(true), DispId(4)]
        void Cerrar(ComprobanteConcepto concepto, Comprobante cfd);
    }
}
