// The stand-in PAC's own certificate and key (stubs/certs/pac.*, embedded in the server): it seals the stamps (SelloSAT).
using System.IO;

namespace StandIn
{
    public static class Pac
    {
        public const string Password = "12345678a";
        public static readonly byte[] Cer = Recurso("pac.cer");
        public static readonly byte[] Key = Recurso("pac.key");

        private static byte[] Recurso(string nombre)
        {
            using (var s = typeof(Pac).Assembly.GetManifestResourceStream(nombre))
            using (var ms = new MemoryStream())
            {
                s.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
