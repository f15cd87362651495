/*
 * Declares a dual COM interface whose four void members take only strings, so script or native
 * clients pass values without marshalling custom types.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviRix.Addendas.Pelbetra
{
    [
        ComVisible(true),
        Guid("78D5F2F7-E643-41C4-8E43-62566B3D5FC5"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IFachadaPelbetra
    {
        [ComVisible(true), DispId(1)]
        void DatosGenerales(string idPedido,string folioUuid,string tipoDoc,
            string idProveedor,string idSolicitudPago,string serie,string folio);
        [ComVisible(true), DispId(2)]
        void AgregarRecepcion(string idRecepcion, string cantidad, 
            string unidad, string descripcion, string valorUnitario, 
            string importe);
        /// <summary>
        /// GuardarCfdiV32 and GuardarCfdiV33 share a signature and differ only in name and DispId,
        /// which keeps them distinct for late-bound callers.
        /// </summary>
        [ComVisible(true), DispId(3)]
        void GuardarCfdiV32(string xmlOrigen,string xmlDestino);
        [ComVisible(true), DispId(4)]
        void GuardarCfdiV33(string xmlOrigen, string xmlDestino);
    }
}
