using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using QuasaRo.WebServices.Cancelacion;
using QuasaRo.Utilerias.SelloDigital;

namespace QuasaRo
{
    /// <summary>
    /// Encapsula las operaciones referentes a la cancelacion de los CFDi version 3.3
    /// </summary>
    public class FachadaCancelacionCfdi33
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FachadaCancelacionCfdi33()
        {
        }

        /// <summary>
        /// Permite realizar la cancelacion de un CFDi
        /// utilizando un archivo PFX
        /// </summary>
        /// <param name="rfcReceptor">El RFC del receptor del CFDI a cancelar</param>
        /// <param name="totalCfdi">El monto total del CFDI a cancelar</param>
        /// <param name="uuid">El UUID del cfdi a cancelar</param>
        /// <param name="motivoCancelacion">El motivo de la cancelacion.</param>
        /// <param name="folioSustituto">El folio sustituto.</param>
        /// <param name="llaveUsoPath">La ruta del archivo PFX.</param>
        /// <param name="keyPassword">El password de la llave incluida en el PFX.</param>
        /// <param name="modoPrueba">Determina si se utilizara el ambiente de pruebas o de produccion.</param>
        /// <returns>Devuelve un objeto con la respuesta del servicion por parte del SAT</returns>
        public RespuestaCancelacionCfdi33 CancelarCfdi33(string rfcReceptor, string totalCfdi, string uuid, string motivoCancelacion, string folioSustituto, string llaveUsoPath, string keyPassword, bool modoPrueba)
        {
            return this.CancelarCfdi33(rfcReceptor, totalCfdi, uuid, motivoCancelacion, folioSustituto,
                File.ReadAllBytes(llaveUsoPath), keyPassword, modoPrueba);
        }

        /// <summary>
        /// Permite realizar la cancelacion de un CFDi
        /// utilizando un archivo PFX
        /// </summary>
        /// <param name="rfcReceptor">El RFC del receptor del CFDI a cancelar</param>
        /// <param name="totalCfdi">El monto total del CFDI a cancelar</param>
        /// <param name="uuid">El UUID del cfdi a cancelar</param>
        /// <param name="motivoCancelacion">El motivo de la cancelacion.</param>
        /// <param name="folioSustituto">El folio sustituto.</param>
        /// <param name="llaveUso">El archivo PFX que contiene la llave y el certificado</param>
        /// <param name="keyPassword">The key password.</param>
        /// <param name="modoPrueba">Determina si se utilizara el ambiente de pruebas o de produccion.</param>
        /// <returns>Devuelve un objeto con la respuesta del servicion por parte del SAT</returns>
        public RespuestaCancelacionCfdi33 CancelarCfdi33(string rfcReceptor, string totalCfdi, 
            string uuid, string motivoCancelacion, string folioSustituto, byte[] llaveUso, 
            string keyPassword, bool modoPrueba)
        {
            SelloDigital selloDigital = new SelloDigital();
            PfxModel extraecCerKey = selloDigital.ExtractCerKeyFromPfx(llaveUso, keyPassword);
            return this.CancelarCfdi33(rfcReceptor, totalCfdi, uuid, motivoCancelacion, folioSustituto,
                extraecCerKey.CerFile, extraecCerKey.KeyFile, keyPassword, modoPrueba);
        }

        /// <summary>
        /// Permite realizar la cancelacion de un CFDi
        /// utilizando un par de archivos CER y KEY
        /// </summary>
        /// <param name="rfcReceptor">El RFC del receptor del CFDI a cancelar</param>
        /// <param name="totalCfdi">El monto total del CFDI a cancelar</param>
        /// <param name="uuid">El UUID del cfdi a cancelar</param>
        /// <param name="motivoCancelacion">El motivo de la cancelacion.</param>
        /// <param name="folioSustituto">El folio sustituto.</param>
        /// <param name="cerFile">El archivo CER del certificado</param>
        /// <param name="keyFile">El archivo KEY de la llave</param>
        /// <param name="keyPassword">The key password.</param>
        /// <param name="modoPrueba">Determina si se utilizara el ambiente de pruebas o de produccion.</param>
        /// <returns>Devuelve un objeto con la respuesta del servicion por parte del SAT</returns>
        public RespuestaCancelacionCfdi33 CancelarCfdi33(string rfcReceptor, string totalCfdi,
            string uuid, string motivoCancelacion, string folioSustituto, 
            string cerFile, string keyFile, string keyPassword, bool modoPrueba)
        {
            return this.CancelarCfdi33(rfcReceptor, totalCfdi, uuid, motivoCancelacion, folioSustituto,
                File.ReadAllBytes(cerFile), File.ReadAllBytes(keyFile), keyPassword, modoPrueba);
        }

        /// <summary>
        /// Permite realizar la cancelacion de un CFDi
        /// </summary>
        /// <param name="rfcEmisor">El RFC del emisor del CFDI a cancelar</param>
        /// <param name="rfcReceptor">El RFC del receptor del CFDI a cancelar</param>
        /// <param name="totalCfdi">El monto total del CFDI a cancelar</param>
        /// <param name="uuid">El UUID del cfdi a cancelar</param>
        /// <param name="motivoCancelacion">El motivo de la cancelacion.</param>
        /// <param name="folioSustituto">El folio sustituto.</param>
        /// <param name="cerFile">El arreglo de bytes que representa un archivo CER</param>
        /// <param name="keyFile">El arreglo de bytes que represente un archivo KEY</param>
        /// <param name="keyPassword">El password de la llave incluida en el KEY.</param>
        /// <param name="modoPrueba">Determina si se utilizara el ambiente de pruebas o de produccion.</param>
        /// <returns>Devuelve un objeto con la respuesta del servicion por parte del SAT</returns>
        public RespuestaCancelacionCfdi33 CancelarCfdi33(string rfcEmisor, string rfcReceptor, string totalCfdi,
            string uuid, string motivoCancelacion, string folioSustituto,
            byte[] cerFile, byte[] keyFile, string keyPassword, bool modoPrueba)
        {
            var serviceClient = new ICfdiSoapService();
            var resp = serviceClient.Cancelar(new CfdiCancelacionRequestSoap
                {
                    Base64CerFile = Convert.ToBase64String(cerFile),
                    Base64KeyFile = Convert.ToBase64String(keyFile),
                    FolioFiscalSustituye = folioSustituto,
                    IsPfx = false,
                    IsPfxSpecified = false,
                    KeyPassword = keyPassword,
                    MotivoCancelacion = motivoCancelacion,
                    RfcEmisor = rfcEmisor,
                    RfcReceptor = rfcReceptor,
                    TestMode = modoPrueba,
                    TestModeSpecified = true,
                    TotalCfdi = totalCfdi,
                    Uuid = uuid
                });

            var res = new RespuestaCancelacionCfdi33();
            res.OperacionExitosa = resp.Success;
            if (resp.Success)
            {
                res.AcuseCancelacion = resp.AcuseCancelacion;
                res.Folios = new List<RespuestaCancelacionCfdi33Folio>
                {
                    new RespuestaCancelacionCfdi33Folio()
                    {
                        Codigo = resp.Codigo,
                        Mensaje = resp.Mensaje,
                        Uuid = resp.Uuid
                    }
                }.ToArray();
            }
            else
            {
                res.MensajeError = resp.MensajeError;
            }

            return res;
        }

        /// <summary>
        /// Permite realizar la cancelacion de un CFDi
        /// </summary>
        /// <param name="rfcReceptor">El RFC del receptor del CFDI a cancelar</param>
        /// <param name="totalCfdi">El monto total del CFDI a cancelar</param>
        /// <param name="uuid">El UUID del cfdi a cancelar</param>
        /// <param name="motivoCancelacion">El motivo de la cancelacion.</param>
        /// <param name="folioSustituto">El folio sustituto.</param>
        /// <param name="cerFile">El arreglo de bytes que representa un archivo CER</param>
        /// <param name="keyFile">El arreglo de bytes que represente un archivo KEY</param>
        /// <param name="keyPassword">El password de la llave incluida en el KEY.</param>
        /// <param name="modoPrueba">Determina si se utilizara el ambiente de pruebas o de produccion.</param>
        /// <returns>Devuelve un objeto con la respuesta del servicion por parte del SAT</returns>
        public RespuestaCancelacionCfdi33 CancelarCfdi33(string rfcReceptor, string totalCfdi, 
            string uuid, string motivoCancelacion, string folioSustituto,
            byte[] cerFile, byte[] keyFile, string keyPassword, bool modoPrueba)
        {
            QuasaRo.Utilerias.Certificado.Certificado cert = new QuasaRo.Utilerias.Certificado.Certificado();
            cert.LeerCertificado(cerFile);

            var serviceClient = new ICfdiSoapService();
            var resp = serviceClient.Cancelar(new CfdiCancelacionRequestSoap
                {
                    Base64CerFile = Convert.ToBase64String(cerFile),
                    Base64KeyFile = Convert.ToBase64String(keyFile),
                    FolioFiscalSustituye = folioSustituto,
                    IsPfx = false,
                    IsPfxSpecified = false,
                    KeyPassword = keyPassword,
                    MotivoCancelacion = motivoCancelacion,
                    RfcEmisor = cert.Rfc,
                    RfcReceptor = rfcReceptor,
                    TestMode = modoPrueba,
                    TestModeSpecified = true,
                    TotalCfdi = totalCfdi,
                    Uuid = uuid
                });

            var res = new RespuestaCancelacionCfdi33();
            res.OperacionExitosa = resp.Success;
            if (resp.Success)
            {
                res.AcuseCancelacion = resp.AcuseCancelacion;
                res.Folios = new List<RespuestaCancelacionCfdi33Folio>
                {
                    new RespuestaCancelacionCfdi33Folio()
                    {
                        Codigo = resp.Codigo,
                        Mensaje = resp.Mensaje,
                        Uuid = resp.Uuid
                    }
                }.ToArray();
            }
            else
            {
                res.MensajeError = resp.MensajeError;
            }

            return res;
        }

        /// <summary>
        /// Consulta los documentos relacionados a un cfdi
        /// </summary>
        /// <param name="uuid">El uuid del cfdi de interes</param>
        /// <param name="cerFile">El archivo CER del certificado</param>
        /// <param name="keyFile">El archivo KEY de la llave</param>
        /// <param name="keyPassword">The key password.</param>
        /// <param name="modoPrueba">Determina si se utilizara el ambiente de pruebas o de produccion.</param>
        /// <returns>Devuelve un objeto con la respuesta del servicion por parte del SAT</returns>
        public ConsultarDocumentoRelacionadoRespuesta ConsultarDocumentosRelacionados33(string uuid,
            string cerFile, string keyFile, string keyPassword, bool modoPrueba)
        {
            return this.ConsultarDocumentosRelacionados33(uuid, 
                File.ReadAllBytes(cerFile), File.ReadAllBytes(keyFile), keyPassword, modoPrueba);
        }


        /// <summary>
        /// Consulta los documentos relacionados a un cfdi
        /// </summary>
        /// <param name="uuid">El uuid del cfdi de interes</param>
        /// <param name="cerFile">El arreglo de bytes que representa un archivo CER</param>
        /// <param name="keyFile">El arreglo de bytes que represente un archivo KEY</param>
        /// <param name="keyPassword">El password de la llave incluida en el KEY.</param>
        /// <param name="modoPrueba">Determina si se utilizara el ambiente de pruebas o de produccion.</param>
        /// <returns>Devuelve un objeto con la respuesta del servicion por parte del SAT</returns>
        public ConsultarDocumentoRelacionadoRespuesta ConsultarDocumentosRelacionados33(string uuid, byte[] cerFile, byte[] keyFile,
            string keyPassword, bool modoPrueba)
        {
            try
            {
                WsCancelarCfdi ws = new WsCancelarCfdi();

                QuasaRo.Utilerias.Certificado.Certificado cert = new QuasaRo.Utilerias.Certificado.Certificado();
                cert.LeerCertificado(cerFile);

                return ws.ConsultarDocumentosRelacionados33(cert.Rfc, uuid,
                cerFile, keyFile, keyPassword, modoPrueba);
            }
            catch (Exception ex)
            {
                throw CGlobal.EnvuelveException(ex);
            }
        }

        /// <summary>
        /// Consulta el estatus de un Cfdi
        /// </summary>
        /// <param name="rfcEmisor">El RFC del emisor del CFDI a consultar</param>
        /// <param name="rfcReceptor">El RFC del receptor del CFDI a consultar</param>
        /// <param name="totalCfdi">El monto total del Cfdi</param>
        /// <param name="uuid">El uuid del cfdi de interes</param>
        /// <param name="modoPrueba">Determina si se utilizara el ambiente de pruebas o de produccion.</param>
        /// <returns>Devuelve un objeto con la respuesta del servicio por parte del SAT</returns>
        public ConsultarEstatusRespuesta ConsultarEstatus33(string rfcEmisor, string rfcReceptor, string totalCfdi,
            string uuid, bool modoPrueba)
        {
            WsCancelarCfdi ws = new WsCancelarCfdi();
            return ws.ConsultarEstatus33(rfcEmisor, rfcReceptor, totalCfdi, uuid, modoPrueba);
        }

        /// <summary>
        /// Consulta las peticiones de cancelacion pendientes de un RFC
        /// </summary>
        /// <param name="cerFile">El archivo CER del certificado</param>
        /// <param name="keyFile">El archivo KEY de la llave</param>
        /// <param name="keyPassword">The key password.</param>
        /// <param name="modoPrueba">Determina si se utilizara el ambiente de pruebas o de produccion.</param>
        /// <returns>Devuelve un objeto con la respuesta del servicion por parte del SAT</returns>
        public ConsultarEstatusPenticionesRespuesta ConsultarPeticionesPendientes33(string cerFile, string keyFile,
            string keyPassword, bool modoPrueba)
        {
            return this.ConsultarPeticionesPendientes33(File.ReadAllBytes(cerFile), File.ReadAllBytes(keyFile),
                keyPassword, modoPrueba);
        }


        /// <summary>
        /// Consulta las peticiones de cancelacion pendientes de un RFC
        /// </summary>
        /// <param name="cerFile">El arreglo de bytes que representa un archivo CER</param>
        /// <param name="keyFile">El arreglo de bytes que represente un archivo KEY</param>
        /// <param name="keyPassword">El password de la llave incluida en el KEY.</param>
        /// <param name="modoPrueba">Determina si se utilizara el ambiente de pruebas o de produccion.</param>
        /// <returns>Devuelve un objeto con la respuesta del servicion por parte del SAT</returns>
        public ConsultarEstatusPenticionesRespuesta ConsultarPeticionesPendientes33(byte[] cerFile, byte[] keyFile,
            string keyPassword, bool modoPrueba)
        {
            WsCancelarCfdi ws = new WsCancelarCfdi();

            QuasaRo.Utilerias.Certificado.Certificado cert = new QuasaRo.Utilerias.Certificado.Certificado();
            cert.LeerCertificado(cerFile);

            return ws.ConsultarPeticionesPendientes33(cert.Rfc,
                cerFile, keyFile, keyPassword, modoPrueba);
        }

        /// <summary>
        /// Acepta o rechaza la cancelacion de un CFDI v3.3
        /// </summary>
        /// <param name="uuid">EL UUID del cfdi a procesar</param>
        /// <param name="rfcEmisor">El RFC del emisor del CFDI a cancelar</param>
        /// <param name="total">El monto total del CFDI a cancelar</param>
        /// <param name="respuesta">1 = aceptar; 0 = rechazar</param>
        /// <param name="cerFile">El archivo CER del certificado</param>
        /// <param name="keyFile">El archivo KEY de la llave</param>
        /// <param name="keyPassword">The key password.</param>
        /// <param name="modoPrueba">Determina si se utilizara el ambiente de pruebas o de produccion.</param>
        /// <returns>Devuelve un objeto con la respuesta del servicion por parte del SAT</returns>
        public ProcesarRespuesta ProcesarRespuesta33(string uuid, string rfcEmisor, string total, string respuesta,
            string cerFile, string keyFile, string keyPassword, bool modoPrueba)
        {
            return this.ProcesarRespuesta33(uuid, rfcEmisor, total, respuesta, File.ReadAllBytes(cerFile), File.ReadAllBytes(keyFile),
                keyPassword, modoPrueba);
        }

        /// <summary>
        /// Acepta o rechaza la cancelacion de un CFDI v3.3
        /// </summary>
        /// <param name="uuid">EL UUID del cfdi a procesar</param>
        /// <param name="rfcEmisor">El RFC del emisor del CFDI a cancelar</param>
        /// <param name="total">El monto total del CFDI a cancelar</param>
        /// <param name="respuesta">1 = aceptar; 0 = rechazar</param>
        /// <param name="cerFile">El arreglo de bytes que representa un archivo CER</param>
        /// <param name="keyFile">El arreglo de bytes que represente un archivo KEY</param>
        /// <param name="keyPassword">El password de la llave incluida en el KEY.</param>
        /// <param name="modoPrueba">Determina si se utilizara el ambiente de pruebas o de produccion.</param>
        /// <returns>Devuelve un objeto con la respuesta del servicion por parte del SAT</returns>
        public ProcesarRespuesta ProcesarRespuesta33(string uuid, string rfcEmisor, string total, string respuesta,
            byte[] cerFile, byte[] keyFile, string keyPassword, bool modoPrueba)
        {
            WsCancelarCfdi ws = new WsCancelarCfdi();

            QuasaRo.Utilerias.Certificado.Certificado cert = new QuasaRo.Utilerias.Certificado.Certificado();
            cert.LeerCertificado(cerFile);

            return ws.ProcesarRespuesta33(cert.Rfc, uuid, rfcEmisor, total, respuesta, cerFile, keyFile,
                keyPassword, modoPrueba);
        }
    }
}
