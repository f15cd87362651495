using FenlaTix.Models.EstatusCfdi;

namespace FenlaTix
{
    /// <summary>
    /// Consultas sobre CFDI timbrados por medio del servicio Cfdis.Soap
    /// </summary>
    public class FachadaUtilerias
    {
        /// <summary>
        /// Obtiene el XML de un CFDI timbrado; null si no se encuentra
        /// </summary>
        public byte[] GetDocumentoXml(string rfcEmisor, string rfcReceptor, string uuid)
        {
            using (var ws = new ICfdiSoapService())
            {
                return ws.GetDocumentoXml(rfcEmisor, rfcReceptor, uuid);
            }
        }

        /// <summary>
        /// Consulta el estado de un CFDI ante el SAT
        /// </summary>
        public AcuseEstatusCfdi ConsultaEstatus(string rfcEmisor, string rfcReceptor, string uuid, decimal total)
        {
            using (var ws = new ICfdiSoapService())
            {
                EstatusCancelacionResponseSoap r = ws.ConsultarEstatusCancelacion(rfcEmisor, rfcReceptor, uuid, total);
                return new AcuseEstatusCfdi
                {
                    Success = r.Success,
                    ErrorMessage = r.MensajeError,
                    CodigoEstatus = r.CodigoEstatus,
                    EsCancelable = r.EsCancelable,
                    Estado = r.Estado,
                    EstatusCancelacion = r.EstatusCancelacion
                };
            }
        }
    }
}
