// Local stand-in server: answers, on 127.0.0.1, the outside services the program calls
// (stamping, cancellation, SAT queries, portal pages, ...). Each service is one class implementing
// IServicio, found by reflection; its Ruta is the path prefix it answers. Not the real services.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace StandIn
{
    public interface IServicio
    {
        string Ruta { get; }
        void Atender(HttpListenerContext contexto);
    }

    public static class Servidor
    {
        // Starts the stand-in on the given port and answers until the process ends.
        public static HttpListener Iniciar(int puerto)
        {
            var servicios = typeof(Servidor).Assembly.GetTypes()
                .Where(t => typeof(IServicio).IsAssignableFrom(t) && !t.IsInterface && !t.IsAbstract)
                .Select(t => (IServicio)Activator.CreateInstance(t))
                .OrderByDescending(s => s.Ruta.Length).ToList();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext contexto;
                    try { contexto = listener.GetContext(); } catch { break; }
                    ThreadPool.QueueUserWorkItem(_ => Atender(servicios, contexto));
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Atender(List<IServicio> servicios, HttpListenerContext contexto)
        {
            try
            {
                var servicio = servicios.FirstOrDefault(s => contexto.Request.Url.AbsolutePath.StartsWith(s.Ruta, StringComparison.OrdinalIgnoreCase));
                if (servicio == null) Responder(contexto, 404, "text/plain", "no service at " + contexto.Request.Url.AbsolutePath);
                else servicio.Atender(contexto);
            }
            catch (Exception ex)
            {
                try { Responder(contexto, 500, "text/plain", ex.ToString()); } catch { }
            }
        }

        public static string LeerCuerpo(HttpListenerContext contexto)
        {
            using (var lector = new StreamReader(contexto.Request.InputStream, Encoding.UTF8)) return lector.ReadToEnd();
        }

        public static void Responder(HttpListenerContext contexto, int estado, string tipo, string cuerpo)
        {
            Responder(contexto, estado, tipo, Encoding.UTF8.GetBytes(cuerpo));
        }

        public static void Responder(HttpListenerContext contexto, int estado, string tipo, byte[] datos)
        {
            contexto.Response.StatusCode = estado;
            contexto.Response.ContentType = tipo;
            contexto.Response.ContentLength64 = datos.Length;
            contexto.Response.OutputStream.Write(datos, 0, datos.Length);
            contexto.Response.OutputStream.Close();
        }
    }

    static class Program
    {
        static void Main(string[] args)
        {
            int puerto = args.Length > 0 ? int.Parse(args[0]) : 8085;
            Servidor.Iniciar(puerto);
            Console.WriteLine("stand-in listening on http://127.0.0.1:" + puerto + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
