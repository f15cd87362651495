/*
 * Exposes to COM a class whose four methods forward their arguments unchanged to a QuasaRo
 * FachadaPelbetra held in a readonly field; DatosGenerales and AgregarRecepcion take only strings,
 * and the two Guardar methods take an origin and a destination XML argument.
 */
using System.Runtime.InteropServices;
using QuasaRo.Addendas.Pelbetra;

namespace QuaviRix.Addendas.Pelbetra
{
    [Guid("B4CDF50B-BB54-4174-B013-7B5A388B3BFC")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Addendas.Pelbetra.FachadaPelbetra")]
    [ComVisible(true)]
    public class FachadaPelbetra : IFachadaPelbetra
    {
        [ComVisible(true)]
        public void DatosGenerales(string idPedido, string folioUuid, string tipoDoc, string idProveedor, string idSolicitudPago, string serie, string folio)
        {
            _fachada.DatosGenerales(idPedido, folioUuid, tipoDoc, idProveedor, idSolicitudPago, serie, folio);
        }

        [ComVisible(true)]
        public void AgregarRecepcion(string idRecepcion, string cantidad, string unidad, string descripcion, string valorUnitario, string importe)
        {
            _fachada.AgregarRecepcion(idRecepcion, cantidad, unidad, descripcion, valorUnitario, importe);
        }

        [ComVisible(true)]
        public void GuardarCfdiV32(string xmlOrigen, string xmlDestino)
        {
            _fachada.GuardarCfdiV32(xmlOrigen, xmlDestino);
        }

        [ComVisible(true)]
        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            _fachada.GuardarCfdiV33(xmlOrigen, xmlDestino);
        }

        /// <summary>
        /// Declared last but set by its field initializer when the object is constructed, before
        /// any method can run, so every call goes to the same inner instance.
        /// </summary>
        readonly QuasaRo.Addendas.Pelbetra.FachadaPelbetra _fachada = new QuasaRo.Addendas.Pelbetra.FachadaPelbetra();
    }
}
