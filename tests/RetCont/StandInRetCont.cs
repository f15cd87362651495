using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Tests.RetCont
{
    public static class StandInRetCont
    {
        public const string Rfc = "EKU9003173C9";
        public const string Password = "12345678a";
        public static readonly string Certs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/certs"));
        public static string Cer => Path.Combine(Certs, "csd.cer");
        public static string Key => Path.Combine(Certs, "csd.key");
        private static string url;

        // Starts the stand-in once and points the retenciones service setting at it.
        public static void Iniciar()
        {
            lock (Certs)
            {
                if (url != null) return;
                var l = new TcpListener(IPAddress.Loopback, 0);
                l.Start();
                int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
                StandIn.Servidor.Iniciar(puerto);
                url = "http://127.0.0.1:" + puerto + "/";
                QuasaRo.Properties.Settings.Default["QuasaRo_WebServices_TimbradoRetencion_WsTimbradoRetencion"] = url + "WsTimbradoRetencion.asmx";
            }
        }

        public static bool Verifica(byte[] cer, string sello, string cadena, string algoritmo)
        {
            X509Certificate cert = new X509CertificateParser().ReadCertificate(cer);
            var signer = SignerUtilities.GetSigner(algoritmo);
            signer.Init(false, cert.GetPublicKey());
            byte[] datos = Encoding.UTF8.GetBytes(cadena);
            signer.BlockUpdate(datos, 0, datos.Length);
            return signer.VerifySignature(Convert.FromBase64String(sello));
        }

        public static string Temporal(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }
    }
}
