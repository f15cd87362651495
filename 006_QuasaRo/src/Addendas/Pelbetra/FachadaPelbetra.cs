using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace QuasaRo.Addendas.Pelbetra
{
    public class FachadaPelbetra
    {
        private readonly Documento documento = new Documento();

        public void DatosGenerales(string idPedido, string folioUuid, string tipoDoc, string idProveedor, string idSolicitudPago, string serie, string folio)
        {
            documento.IdPedido = CGlobal.GetSafeString(idPedido);
            documento.FolioUUID = CGlobal.GetSafeString(folioUuid);
            documento.TipoDoc = CGlobal.GetSafeString(tipoDoc);
            documento.IdProveedor = CGlobal.GetSafeString(idProveedor);
            documento.IdSolicitudPago = CGlobal.GetSafeString(idSolicitudPago);
            documento.Serie = CGlobal.GetSafeString(serie);
            documento.Folio = CGlobal.GetSafeString(folio);
        }

        public void AgregarRecepcion(string idRecepcion, string cantidad, string unidad, string descripcion, string valorUnitario, string importe)
        {
            if (documento.Recepciones == null)
                documento.Recepciones = new List<DocumentoRecepcion>();
            documento.Recepciones.Add(new DocumentoRecepcion
            {
                IdRecepcion = CGlobal.GetSafeString(idRecepcion),
                Cantidad = CGlobal.GetSafeDecimal(cantidad),
                Unidad = CGlobal.GetSafeString(unidad),
                Descripcion = CGlobal.GetSafeString(descripcion),
                ValorUnitario = CGlobal.GetSafeDecimal(valorUnitario),
                Importe = CGlobal.GetSafeDecimal(importe)
            });
        }

        public void GuardarCfdiV32(string xmlOrigen, string xmlDestino)
        {
            try
            {
                var doc = new XmlDocument { InnerXml = documento.Serialize() };
                var comprobante = QuasaRo.Cfdv32.Comprobante.LoadFromFile(xmlOrigen);
                comprobante.Addenda = new QuasaRo.Cfdv32.ComprobanteAddenda { Any = new[] { doc.DocumentElement } };
                comprobante.SaveToFile(xmlDestino, Encoding.UTF8);
            }
            catch (Exception e)
            {
                throw new Exception(CGlobal.EnvuelveException(e).Message);
            }
        }

        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            try
            {
                var doc = new XmlDocument { InnerXml = documento.Serialize() };
                var comprobante = QuasaRo.Cfdv33.Comprobante.LoadFromFile(xmlOrigen);
                comprobante.Addenda = new QuasaRo.Cfdv33.ComprobanteAddenda { Any = new[] { doc.DocumentElement } };
                comprobante.SaveToFile(xmlDestino, Encoding.UTF8);
            }
            catch (Exception e)
            {
                throw new Exception(CGlobal.EnvuelveException(e).Message);
            }
        }
    }
}
