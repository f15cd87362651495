using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml;

namespace Tests.Cancel
{
    // The stand-in on a free port, with the stamping, cancellation, utilities, panel and ticket settings of QuasaRo
    // and FenlaTix pointed at it; the test CSD of stubs/certs.
    public static class StandInCancel
    {
        public const string Rfc = "EKU9003173C9", Clave = "12345678a";
        public static readonly string Certs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/certs"));
        public static string Cer => Path.Combine(Certs, "csd.cer");
        public static string Key => Path.Combine(Certs, "csd.key");
        private static string url;

        public static string Url
        {
            get
            {
                lock (Certs)
                {
                    if (url != null) return url;
                    var l = new TcpListener(IPAddress.Loopback, 0);
                    l.Start();
                    int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
                    l.Stop();
                    StandIn.Servidor.Iniciar(puerto);
                    url = "http://127.0.0.1:" + puerto + "/";
                    var q = QuasaRo.Properties.Settings.Default;
                    q["QuasaRo_WebServices_TimbradoCfdi_v33_WsTimbrado33"] = url + "WsTimbrado33.asmx";
                    q["Cfdis_Soap_ICfdiSoapService"] = url + "CfdiSoapService.svc";
                    q["UrlPanelDistribuidor"] = url + "Panel/";
                    q["QuasaRo_WebServices_PanelControl_WsPanelControl"] = url + "WsPanelControl.asmx";
                    q["UrlApiZendanex"] = url + "Zendanex/api/";
                    QuasaRo.WebServices.Api550.Proveedores.Properties.Settings.Default["QuasaRo_WebServices_Cancelacion_WsCancelarCfdi"] = url + "WsCancelarCfdi.asmx";
                    FenlaTix.Properties.Settings.Default["UrlTimbradoCfdi"] = url + "cfdi40/timbrar";
                    FenlaTix.Properties.Settings.Default["Cfdis_Soap_ICfdiSoapService"] = url + "CfdiSoapService.svc";
                    return url;
                }
            }
        }

        // CreateObject(progId), as a COM caller does.
        public static dynamic Crear(string progId)
        {
            return Activator.CreateInstance(Type.GetType(progId + ", " + progId.Substring(0, progId.IndexOf('.')), true));
        }

        // A CFDI 3.3 of the test issuer to the receiver (total 1,060, issued days ago), related to a CFDI with a type of
        // relation, stamped by the stand-in; its UUID.
        public static string Timbrar33(string receptor, string tipoRelacion = "04", string relacionado = "5FB2822E-396D-4725-8521-CDC4BDD20CCF")
        {
            var u = Url;
            var f = Tests.Core33.FachadaCfdv33Tests.Factura();
            f.Cfd.Receptor.Rfc = receptor;
            f.Cfd.CfdiRelacionados.TipoRelacion = tipoRelacion;
            f.Cfd.CfdiRelacionados.CfdiRelacionado[0].UUID = relacionado;
            f.P07GenerarCadenaOriginal();
            f.P08GenerarSelloDigital();
            try { f.P09TimbrarDocumento(true, false, "key"); } catch (Exception) { } // after the stamp, the summary stops at a hidden string
            if (!f.RespuestaTfd.OperacionExitosa) throw new Exception(f.RespuestaTfd.MensajeError);
            var doc = new XmlDocument();
            doc.LoadXml(Encoding.UTF8.GetString(f.RespuestaTfd.XmlFile));
            return ((XmlElement)doc.GetElementsByTagName("TimbreFiscalDigital", "http://www.sat.gob.mx/TimbreFiscalDigital")[0]).GetAttribute("UUID");
        }
    }
}
