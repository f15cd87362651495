/*
 * Holds one CFDI status result: the raw code and state text returned by the service, plus an enum
 * value derived from that state text, and two cancellation fields.
 */
namespace QuasaRo.WebServices.Sat
{
    public class EstatusCfdi
    {
        public EstatusCfdi()
        {
        }

        public string CodigoEstatus
        {
            get;
            set;
        }

        public string Estado
        {
            get;
            set;
        }

        /// <summary>
        /// Set from Estado by the mapping in FachadaSat; any unmatched state text leaves it as
        /// Nuevo.
        /// </summary>
        public QuasaRo.Utilerias.Cfd.Estatus EstatusCodeNum
        {
            get;
            set;
        }

        public string EsCancelable
        {
            get;
            set;
        }

        public string EstatusCancelacion
        {
            get;
            set;
        }
    }
}
