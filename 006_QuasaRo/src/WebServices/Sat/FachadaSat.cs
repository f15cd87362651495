/*
 * Queries a status web service for a CFDI identified by total, issuer RFC, receiver RFC and UUID,
 * and turns the reply into an EstatusCfdi. Each query builds a CBB string with GeneradorCbb, sends
 * it Base64-encoded to WsVerificaEstatusSat, then maps the reply's Estado text onto the Estatus
 * enum. VerificarCfdi flattens that result into one string. The static and instance query methods
 * follow the same steps but copy different fields.
 */
using System;
using System.Text;
using QuasaRo.Utilerias.CBB;
using QuasaRo.Utilerias.Cfd;

namespace QuasaRo.WebServices.Sat
{
    public class FachadaSat
    {
        /// <summary>
        /// Converts the text total with CGlobal.GetSafeDecimal and delegates, so both overloads
        /// give the same output for the same amount.
        /// </summary>
        public static string VerificarCfdi(string total, string rfcEmisor, string rfcReceptor, string uuid)
        {
            return (VerificarCfdi(CGlobal.GetSafeDecimal(total), rfcEmisor, rfcReceptor, uuid));
        }

        public static string VerificarCfdi(decimal total, string rfcEmisor, string rfcReceptor, string uuid)
        {
            EstatusCfdi estatusSat = GetAcuseCfdi(total, rfcEmisor, rfcReceptor, uuid);
            // Only CodigoEstatus and Estado reach the caller, joined with two fixed strings; the
            // enum and cancellation fields are dropped here.
            return (string.Concat(fm.arn(927191717), estatusSat.CodigoEstatus, fm.arn(927191691), estatusSat.Estado));
        }

        /// <summary>
        /// Instance counterpart of GetAcuseCfdi that also copies EsCancelable and
        /// EstatusCancelacion; here the generator and service client are both open while the string
        /// is built and sent.
        /// </summary>
        public EstatusCfdi GetAcuseCfdi2(decimal total, string rfcEmisor, string rfcReceptor, string uuid)
        {
            AcuseSat acuse;
            EstatusCfdi estatusCfdi;
            string cadenaCbb;
            using (WsVerificaEstatusSat consulta = new WsVerificaEstatusSat())
            {
                using (GeneradorCbb cbb = new GeneradorCbb())
                {
                    cadenaCbb = cbb.GenerarCadenaCbb(total, rfcEmisor, rfcReceptor, uuid);
                    cadenaCbb = Convert.ToBase64String(Encoding.UTF8.GetBytes(cadenaCbb));
                    acuse = consulta.VerificaEstatusSat(cadenaCbb, fm.arn(927191707));
                }
            }

            // EstatusCodeNum starts as Nuevo and keeps that value whenever Estado matches none of
            // the three compared strings.
            estatusCfdi = new EstatusCfdi
                              {
                                  CodigoEstatus = acuse.CodigoEstatus,
                                  Estado = acuse.Estado,
                                  EstatusCodeNum = Estatus.Nuevo,
                                  EsCancelable = acuse.EsCancelable,
                                  EstatusCancelacion = acuse.EstatusCancelacion
                              };

            // Comparisons ignore case under the invariant culture; a null Estado matches nothing
            // and so stays Nuevo.
            if (string.Equals(acuse.Estado, fm.arn(927191789), StringComparison.InvariantCultureIgnoreCase))
            {
                estatusCfdi.EstatusCodeNum = Estatus.NoEncontrado;
            }
            else
                if (string.Equals(acuse.Estado, fm.arn(927189146), StringComparison.InvariantCultureIgnoreCase))
                {
                    estatusCfdi.EstatusCodeNum = Estatus.Vigente;
                }
                else
                    if (string.Equals(acuse.Estado, fm.arn(927189224), StringComparison.InvariantCultureIgnoreCase))
                    {
                        estatusCfdi.EstatusCodeNum = Estatus.Cancelado;
                    }

            return (estatusCfdi);
        }

        /// <summary>
        /// Static path used by VerificarCfdi; EsCancelable and EstatusCancelacion are never set and
        /// stay null in its result.
        /// </summary>
        public static EstatusCfdi GetAcuseCfdi(decimal total, string rfcEmisor, string rfcReceptor, string uuid)
        {
            AcuseSat acuse;
            EstatusCfdi estatusCfdi;

            string cadenaCbb;
            using (GeneradorCbb cbb = new GeneradorCbb())
            {
                cadenaCbb = cbb.GenerarCadenaCbb(total, rfcEmisor, rfcReceptor, uuid);
            }
            // The service receives Base64 of the string's UTF-8 bytes, not the raw CBB text.
            cadenaCbb = Convert.ToBase64String(Encoding.UTF8.GetBytes(cadenaCbb));


            using (WsVerificaEstatusSat consulta = new WsVerificaEstatusSat())
            {
                acuse = consulta.VerificaEstatusSat(cadenaCbb, fm.arn(927191707));
            }

            estatusCfdi = new EstatusCfdi
                              {
                                  CodigoEstatus = acuse.CodigoEstatus,
                                  Estado = acuse.Estado,
                                  EstatusCodeNum = Estatus.Nuevo
                              };

            // Same mapping as GetAcuseCfdi2; a change to one chain must be repeated in the other
            // to keep both methods reporting alike.
            if (string.Equals(acuse.Estado, fm.arn(927191789), StringComparison.InvariantCultureIgnoreCase))
            {
                estatusCfdi.EstatusCodeNum = Estatus.NoEncontrado;
            }
            else
                if (string.Equals(acuse.Estado, fm.arn(927189146), StringComparison.InvariantCultureIgnoreCase))
                {
                    estatusCfdi.EstatusCodeNum = Estatus.Vigente;
                }
                else
                    if (string.Equals(acuse.Estado, fm.arn(927189224), StringComparison.InvariantCultureIgnoreCase))
                    {
                        estatusCfdi.EstatusCodeNum = Estatus.Cancelado;
                    }

            return (estatusCfdi);
        }
    }
}
