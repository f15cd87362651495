using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Tests
{
    // The stand-in, started once on a free port, with every outside address of QuasaRo and FenlaTix pointed at it;
    // the test CSD of stubs/certs.
    public static class StandInComun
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
                    q["QuasaRo_WebServices_TimbradoRetencion_WsTimbradoRetencion"] = url + "WsTimbradoRetencion.asmx";
                    q["Cfdis_Soap_ICfdiSoapService"] = url + "CfdiSoapService.svc";
                    q["UrlPanelDistribuidor"] = url + "Panel/";
                    q["QuasaRo_WebServices_PanelControl_WsPanelControl"] = url + "WsPanelControl.asmx";
                    q["UrlApiZendanex"] = url + "Zendanex/api/";
                    q["UrlPortalCfdi"] = url + "portalcfdi/";
                    q["UrlLoginFiel"] = url + "portalcfdi/login/fiel";
                    q["UrlLoginCiec"] = url + "portalcfdi/login/ciec";
                    q["QuasaRo_Utilerias_PortalSAT_BuzonCfdis"] = url + "BuzonCFDIService.svc";
                    q["UrlAutenticacionDescargaMasiva"] = url + "DescargaMasiva/Autenticacion.svc";
                    q["UrlSolicitaDescarga"] = url + "DescargaMasiva/SolicitaDescargaService.svc";
                    q["UrlVerificaSolicitudDescarga"] = url + "DescargaMasiva/VerificaSolicitudDescargaService.svc";
                    q["UrlDescargaMasiva"] = url + "DescargaMasiva/DescargaMasivaService.svc";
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

        // Check of a seal (algoritmo "SHA256withRSA" or "SHA1withRSA") with a certificate.
        public static bool Verifica(byte[] cer, string sello, string cadena, string algoritmo)
        {
            X509Certificate cert = new X509CertificateParser().ReadCertificate(cer);
            var signer = SignerUtilities.GetSigner(algoritmo);
            signer.Init(false, cert.GetPublicKey());
            byte[] datos = Encoding.UTF8.GetBytes(cadena);
            signer.BlockUpdate(datos, 0, datos.Length);
            return signer.VerifySignature(Convert.FromBase64String(sello));
        }
    }
}
