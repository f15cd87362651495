/*
 * Defines the result objects handed to COM clients by the cancellation operations: plain settable
 * properties for codes, messages and acuse XML, plus arrays of per-folio or per-document entries.
 * Three of the classes also offer a read-only string property that rebuilds its text from an array
 * on each read, one line per entry. Nothing in these classes fills the properties; that is left to
 * whoever creates them.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace QuaviRix.CancelacionRespuestas
{
    [Guid("ECE7EC8F-A4E8-4DBD-BC84-F0840F79BB44")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.CancelacionRespuestas.RespuestaCancelacionCfdi33")]
    [ComVisible(true)]
    public class RespuestaCancelacionCfdi33 : IRespuestaCancelacionCfdi33
    {
        [ComVisible(true)]
        public bool OperacionExitosa { get; set; }
        [ComVisible(true)]
        public string AcuseCancelacion { get; set; }
        [ComVisible(true)]
        public string MensajeError { get; set; }
        [ComVisible(true)]
        public string FoliosRespuesta
        {
            // Rebuilt on every read from Folios, one line per folio as Uuid|Codigo|Mensaje, each
            // ending in Environment.NewLine; two folios give U1|201|ok and U2|202|x on separate
            // lines with a trailing newline. A null or empty Folios gives an empty string, and a
            // null member prints as nothing, so a null Codigo gives U1||ok.
            get
            {
                var sb = new StringBuilder();
                if (Folios != null)
                {
                    foreach (var folio in Folios)
                    {
                        sb.AppendLine($"{folio.Uuid}|{folio.Codigo}|{folio.Mensaje}");
                    }
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Source of FoliosRespuesta; changing or replacing this array changes what the next read
        /// of FoliosRespuesta returns.
        /// </summary>
        [ComVisible(true)]
        public RespuestaCancelacionCfdi33Folio[] Folios { get; set; }
    }

    /// <summary>
    /// Entry type of RespuestaCancelacionCfdi33.Folios; its three strings are the three fields of
    /// each FoliosRespuesta line.
    /// </summary>
    [Guid("D3A9D46C-0699-4ECB-B915-F64F3F6F95FE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.CancelacionRespuestas.RespuestaCancelacionCfdi33Folio")]
    [ComVisible(true)]
    public class RespuestaCancelacionCfdi33Folio : IRespuestaCancelacionCfdi33Folio
    {
        [ComVisible(true)]
        public string Uuid { get; set; }
        [ComVisible(true)]
        public string Codigo { get; set; }
        [ComVisible(true)]
        public string Mensaje { get; set; }
    }

    /// <summary>
    /// Result with its own shape: a response code, two error messages and the acuse as XML text,
    /// with no folio array.
    /// </summary>
    [Guid("C86A2A3D-D8F0-43F5-A289-B877BD553B56")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.CancelacionRespuestas.RespuestaCancelacion")]
    [ComVisible(true)]
    public class RespuestaCancelacion : IRespuestaCancelacion
    {
        [ComVisible(true)]
        public string CodigoRespuesta { get; set; }
        [ComVisible(true)]
        public string MensajeError { get; set; }
        [ComVisible(true)]
        public string MensajeErrorDetallado { get; set; }
        [ComVisible(true)]
        public bool OperacionExitosa { get; set; }
        [ComVisible(true)]
        public string XmlAcuse { get; set; }
    }

    [Guid("B5520938-6F04-46CD-BCA4-5B6F24EC2905")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.CancelacionRespuestas.ProcesarRespuesta")]
    [ComVisible(true)]
    public class ProcesarRespuesta : IProcesarRespuesta
    {
        [ComVisible(true)]
        public ProcesarRespuestaFolios[] Folios { get; set; }

        /// <summary>
        /// Same line format and the same empty and null cases as
        /// RespuestaCancelacionCfdi33.FoliosRespuesta, built from ProcesarRespuestaFolios entries.
        /// </summary>
        [ComVisible(true)] public string FoliosRespuesta
        {
            get
            {
                var sb = new StringBuilder();
                if (Folios != null)
                {
                    foreach (var folio in Folios)
                    {
                        sb.AppendLine(
                            $"{folio.Uuid}|{folio.Codigo}|{folio.Mensaje}");
                    }
                }
                return sb.ToString();
            }
        }
    }

    [Guid("E0D4A393-B4E3-49E8-A8A7-078216FCD973")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.CancelacionRespuestas.ProcesarRespuestaFolios")]
    [ComVisible(true)]
    public class ProcesarRespuestaFolios : IProcesarRespuestaFolios
    {
        [ComVisible(true)]
        public string Uuid { get; set; }

        [ComVisible(true)]
        public string Codigo { get; set; }

        [ComVisible(true)]
        public string Mensaje { get; set; }
    }

    [Guid("0CE3AF39-24F7-4ECA-AAA2-D9BBEA171CA1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.CancelacionRespuestas.ConsultarEstatusRespuesta")]
    [ComVisible(true)]
    public class ConsultarEstatusRespuesta : IConsultarEstatusRespuesta
    {
        /// <summary>
        /// All four values, EsCancelable included, are kept as strings exactly as set, not as flags
        /// or enums.
        /// </summary>
        [ComVisible(true)]
        public string CodigoEstatus { get; set; }
        [ComVisible(true)]
        public string EsCancelable { get; set; }
        [ComVisible(true)]
        public string Estado { get; set; }
        [ComVisible(true)]
        public string EstatusCancelacion { get; set; }
    }

    [Guid("20F317AB-6200-41E8-BFCC-9FA589AFD259")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.CancelacionRespuestas.ConsultarEstatusPenticionesRespuesta")]
    [ComVisible(true)]
    public class ConsultarEstatusPenticionesRespuesta : IConsultarEstatusPenticionesRespuesta
    {
        [ComVisible(true)]
        public string Codigo { get; set; }
        [ComVisible(true)]
        public string Descripcion { get; set; }
        [ComVisible(true)]
        public string[] Uuids { get; set; }

        [ComVisible(true)] public string UuidsRespuesta
        {
            get
            {
                var sb = new StringBuilder();
                if (Uuids != null)
                {
                    foreach (var uuid in Uuids)
                    {
                        // A null entry becomes an empty line instead of being skipped, so the line
                        // count always equals Uuids.Length; a null Uuids array gives an empty
                        // string.
                        sb.AppendLine(uuid ?? "");
                    }
                }
                return sb.ToString();
            }
        }
    }

    [Guid("B4268B60-2565-4F24-BB42-F17B3AC54870")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.CancelacionRespuestas.ConsultarDocumentoRelacionadoRespuesta")]
    [ComVisible(true)]
    public class ConsultarDocumentoRelacionadoRespuesta : IConsultarDocumentoRelacionadoRespuesta
    {
        [ComVisible(true)]
        public string Resultado { get; set; }
        /// <summary>
        /// Padres and Hijos have no flattened string form, so a client reads each entry's Uuid and
        /// RFC properties directly.
        /// </summary>
        [ComVisible(true)]
        public DocumentosRelacionados[] Padres { get; set; }
        [ComVisible(true)]
        public DocumentosRelacionados[] Hijos { get; set; }
    }

    [Guid("99EE8869-8CF8-4DAA-8D8C-8E33AC7765CC")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.CancelacionRespuestas.DocumentosRelacionados")]
    [ComVisible(true)]
    public class DocumentosRelacionados : IDocumentosRelacionados
    {
        [ComVisible(true)]
        public string Uuid { get; set; }
        [ComVisible(true)]
        public string RfcEmisor { get; set; }
        [ComVisible(true)]
        public string RfcReceptor { get; set; }
    }
}
