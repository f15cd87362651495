using System;

namespace DownloadCFDI
{
    class Program
    {
        static int Main(string[] args)
        {
            ValParametros parametros = new ValParametros();
            if (!parametros.GenParametros(args))
            {
                Console.WriteLine(parametros.MensArgs);
                return 1;
            }
            // The licence is checked as written; the key-display mode (-s) is never passed on.
            string licencia = ValLicencia.GenLicencia(parametros.Licencia ?? "", parametros.RFC, parametros.Year);
            if (licencia != "lOk")
            {
                Console.WriteLine(licencia);
                return 2;
            }
            return Descargar(parametros);
        }

        // Downloads the CFDI from the SAT portal and writes the listing (CreaXML).
        internal static int Descargar(ValParametros parametros)
        {
            throw new NotImplementedException("SAT portal download comes with the portal issue");
        }
    }
}
