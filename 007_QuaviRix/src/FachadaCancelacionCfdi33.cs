/*
 * Exposes CFDI 3.3 cancellation and status queries to COM clients by passing each call to a new
 * instance of the QuasaRo facade, then copying its result into local response types. The
 * constructor loads an embedded copy of QuasaRo.dll and hooks assembly resolution, so every method
 * relies on construction having finished first. Each method copies scalar strings with null
 * replaced by an empty string, and copies array results element by element into new arrays. A null
 * array in the QuasaRo result leaves the matching field unassigned.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using QuasaRo;
using QuasaRo.WebServices;
using QuaviRix.CancelacionRespuestas;

namespace QuaviRix
{
    [Guid("D10EB514-4193-4F42-A00F-FF4F58971E83")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.FachadaCancelacionCfdi33")]
    public class FachadaCancelacionCfdi33 : IFachadaCancelacionCfdi33
    {
        /// <summary>
        /// Runs for each assembly load failure in the current AppDomain and returns whatever
        /// EmbeddedAssembly.Get finds for the requested full name. This lets QuasaRo types resolve
        /// from the embedded resource when no copy of the DLL sits on disk.
        /// </summary>
        static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            return EmbeddedAssembly.Get(args.Name);
        }

        public FachadaCancelacionCfdi33()
        {
            // Registers the embedded resource under the file name QuasaRo.dll before the resolve
            // handler is hooked. That way the handler can already find the assembly when the first
            // QuasaRo type is touched.
            EmbeddedAssembly.Load("QuaviRix.QuasaRo.dll", "QuasaRo.dll");
            // The handler is static and each COM-created instance runs this constructor. Removing
            // it before adding keeps exactly one subscription however many instances are made, so
            // a failed lookup is not answered once per instance.
            AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(CurrentDomain_AssemblyResolve);
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
        }

        [ComVisible(true)]
        public RespuestaCancelacionCfdi33 CancelarCfdi33RfcEmisor(string rfcEmisor, string rfcReceptor, string totalCfdi, string uuid, string motivoCancelacion, string folioSustituto, string cerFile, string keyFile, string keyPassword, bool modoPrueba)
        {
            // Unlike CancelarCfdi33, this overload reads the certificate and key files itself and
            // passes their bytes. A missing or unreadable path therefore throws here, before any
            // QuasaRo call is made.
            QuasaRo.FachadaCancelacionCfdi33 fachada = new QuasaRo.FachadaCancelacionCfdi33();
            QuasaRo.WebServices.Cancelacion.RespuestaCancelacionCfdi33 respuesta = fachada.CancelarCfdi33(rfcEmisor, rfcReceptor, totalCfdi, uuid, motivoCancelacion, folioSustituto, File.ReadAllBytes(cerFile), File.ReadAllBytes(keyFile), keyPassword, modoPrueba);

            RespuestaCancelacionCfdi33 respuestaRetorno = new RespuestaCancelacionCfdi33();
            // Null strings are turned into empty strings so COM callers always get a string value.
            // For example, a null acuse becomes "".
            respuestaRetorno.AcuseCancelacion = respuesta.AcuseCancelacion ?? string.Empty;
            if (respuesta.Folios != null)
            {
                List<RespuestaCancelacionCfdi33Folio> listaTemporal = new List<RespuestaCancelacionCfdi33Folio>();
                foreach (var elemento in respuesta.Folios)
                {
                    // Each folio is copied field by field into the local type, with null fields
                    // replaced by "". For example, a folio with Codigo null and Mensaje "x"
                    // becomes Codigo "" and Mensaje "x".
                    listaTemporal.Add(new RespuestaCancelacionCfdi33Folio { Codigo = elemento.Codigo ?? string.Empty, Mensaje = elemento.Mensaje ?? string.Empty, Uuid = elemento.Uuid ?? string.Empty });
                }
                respuestaRetorno.Folios = listaTemporal.ToArray();
            }
            respuestaRetorno.MensajeError = respuesta.MensajeError ?? string.Empty;
            // OperacionExitosa is copied directly with no null handling, so the QuasaRo value
            // passes through unchanged.
            respuestaRetorno.OperacionExitosa = respuesta.OperacionExitosa;
            return respuestaRetorno;
        }

        #region Cancelaciones 3.3

        [ComVisible(true)]
        public RespuestaCancelacionCfdi33 CancelarCfdi33(string rfcReceptor, string totalCfdi, string uuid, string motivoCancelacion, string folioSustituto, string cerFile, string keyFile, string keyPassword, bool modoPrueba)
        {
            QuasaRo.FachadaCancelacionCfdi33 fachada = new QuasaRo.FachadaCancelacionCfdi33();
            // Takes the certificate and key as file paths and passes them straight through, unlike
            // the RfcEmisor overload, which reads the bytes first. The mapping that follows is the
            // same as in that overload.
            QuasaRo.WebServices.Cancelacion.RespuestaCancelacionCfdi33 respuesta = fachada.CancelarCfdi33(rfcReceptor, totalCfdi, uuid, motivoCancelacion, folioSustituto, cerFile, keyFile, keyPassword, modoPrueba);

            RespuestaCancelacionCfdi33 respuestaRetorno = new RespuestaCancelacionCfdi33();
            respuestaRetorno.AcuseCancelacion = respuesta.AcuseCancelacion ?? string.Empty;
            if (respuesta.Folios != null)
            {
                List<RespuestaCancelacionCfdi33Folio> listaTemporal = new List<RespuestaCancelacionCfdi33Folio>();
                foreach (var elemento in respuesta.Folios)
                {
                    listaTemporal.Add(new RespuestaCancelacionCfdi33Folio { Codigo = elemento.Codigo ?? string.Empty, Mensaje = elemento.Mensaje ?? string.Empty, Uuid = elemento.Uuid ?? string.Empty });
                }
                respuestaRetorno.Folios = listaTemporal.ToArray();
            }
            respuestaRetorno.MensajeError = respuesta.MensajeError ?? string.Empty;
            respuestaRetorno.OperacionExitosa = respuesta.OperacionExitosa;
            return respuestaRetorno;
        }

        [ComVisible(true)]
        public ConsultarDocumentoRelacionadoRespuesta ConsultarDocumentosRelacionados33(string uuid, string cerFile, string keyFile, string keyPassword, bool modoPrueba)
        {
            QuasaRo.FachadaCancelacionCfdi33 fachada = new QuasaRo.FachadaCancelacionCfdi33();
            QuasaRo.WebServices.Cancelacion.ConsultarDocumentoRelacionadoRespuesta respuesta = fachada.ConsultarDocumentosRelacionados33(uuid, cerFile, keyFile, keyPassword, modoPrueba);

            ConsultarDocumentoRelacionadoRespuesta respuestaRetorno = new ConsultarDocumentoRelacionadoRespuesta();
            respuestaRetorno.Resultado = respuesta.Resultado ?? string.Empty;
            // Hijos and Padres are mapped separately, and each one is assigned only when the
            // source array is not null. If Hijos is null but Padres has two entries, the result
            // has Hijos unassigned and Padres holding two DocumentosRelacionados, with any null
            // RFC or UUID replaced by "".
            if (respuesta.Hijos != null)
            {
                List<DocumentosRelacionados> listaTemporal = new List<DocumentosRelacionados>();
                foreach (var elemento in respuesta.Hijos)
                {
                    listaTemporal.Add(new DocumentosRelacionados { RfcEmisor = elemento.RfcEmisor ?? string.Empty, RfcReceptor = elemento.RfcReceptor ?? string.Empty, Uuid = elemento.Uuid ?? string.Empty });
                }
                respuestaRetorno.Hijos = listaTemporal.ToArray();
            }
            if (respuesta.Padres != null)
            {
                List<DocumentosRelacionados> listaTemporal = new List<DocumentosRelacionados>();
                foreach (var elemento in respuesta.Padres)
                {
                    listaTemporal.Add(new DocumentosRelacionados { RfcEmisor = elemento.RfcEmisor ?? string.Empty, RfcReceptor = elemento.RfcReceptor ?? string.Empty, Uuid = elemento.Uuid ?? string.Empty });
                }
                respuestaRetorno.Padres = listaTemporal.ToArray();
            }
            return respuestaRetorno;
        }

        [ComVisible(true)]
        public ConsultarEstatusRespuesta ConsultarEstatus33(string rfcEmisor, string rfcReceptor, string totalCfdi, string uuid, bool modoPrueba)
        {
            QuasaRo.FachadaCancelacionCfdi33 fachada = new QuasaRo.FachadaCancelacionCfdi33();
            QuasaRo.WebServices.Cancelacion.ConsultarEstatusRespuesta respuesta = fachada.ConsultarEstatus33(rfcEmisor, rfcReceptor, totalCfdi, uuid, modoPrueba);

            // Maps all four status fields in one initializer and applies the same null-to-empty
            // rule, so an unknown Estado arrives at the caller as "".
            ConsultarEstatusRespuesta respuestaRetorno = new ConsultarEstatusRespuesta { CodigoEstatus = respuesta.CodigoEstatus ?? string.Empty, EsCancelable = respuesta.EsCancelable ?? string.Empty, Estado = respuesta.Estado ?? string.Empty, EstatusCancelacion = respuesta.EstatusCancelacion ?? string.Empty };
            return respuestaRetorno;
        }

        [ComVisible(true)]
        public ConsultarEstatusPenticionesRespuesta ConsultarPeticionesPendientes33(string cerFile, string keyFile, string keyPassword, bool modoPrueba)
        {
            QuasaRo.FachadaCancelacionCfdi33 fachada = new QuasaRo.FachadaCancelacionCfdi33();
            QuasaRo.WebServices.Cancelacion.ConsultarEstatusPenticionesRespuesta respuesta = fachada.ConsultarPeticionesPendientes33(cerFile, keyFile, keyPassword, modoPrueba);

            ConsultarEstatusPenticionesRespuesta respuestaRetorno = new ConsultarEstatusPenticionesRespuesta { Codigo = respuesta.Codigo ?? string.Empty, Descripcion = respuesta.Descripcion ?? string.Empty };
            if (respuesta.Uuids != null)
            {
                List<string> listaTemporal = new List<string>();
                // The UUID strings are copied as they are, with no null-to-empty replacement, so a
                // null element in the source stays null in the returned array.
                foreach (var elemento in respuesta.Uuids)
                {
                    listaTemporal.Add(elemento);
                }
                respuestaRetorno.Uuids = listaTemporal.ToArray();
            }
            return respuestaRetorno;
        }

        [ComVisible(true)]
        public ProcesarRespuesta ProcesarRespuesta33(string uuid, string rfcEmisor, string total, string respuesta, string cerFile, string keyFile, string keyPassword, bool modoPrueba)
        {
            QuasaRo.FachadaCancelacionCfdi33 fachada = new QuasaRo.FachadaCancelacionCfdi33();
            // The string argument named respuesta is forwarded to QuasaRo unchanged. The local
            // variable is named procesar so that it does not clash with that parameter.
            QuasaRo.WebServices.Cancelacion.ProcesarRespuesta procesar = fachada.ProcesarRespuesta33(uuid, rfcEmisor, total, respuesta, cerFile, keyFile, keyPassword, modoPrueba);

            ProcesarRespuesta procesarRespuesta = new ProcesarRespuesta();
            if (procesar.Folios != null)
            {
                List<ProcesarRespuestaFolios> listaTemporal = new List<ProcesarRespuestaFolios>();
                foreach (var elemento in procesar.Folios)
                {
                    // Only the Folios array is mapped into the returned ProcesarRespuesta, with
                    // each Codigo, Mensaje and Uuid null replaced by "".
                    listaTemporal.Add(new ProcesarRespuestaFolios { Codigo = elemento.Codigo ?? string.Empty, Mensaje = elemento.Mensaje ?? string.Empty, Uuid = elemento.Uuid ?? string.Empty });
                }
                procesarRespuesta.Folios = listaTemporal.ToArray();
            }
            return procesarRespuesta;
        }

        #endregion

    }
}
