using System;

namespace RENRATO.DescargaMasiva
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
            Global.lShowLOG = parametros.ShowLog == "S";
            // The licence is checked as written; the key-display mode (-gl S) is never passed on.
            string cYearEnd = parametros.FecFinal.Length >= 4 ? parametros.FecFinal.Substring(0, 4) : parametros.FecFinal;
            string licencia = ValLicencia.GenLicencia(parametros.Licencia, parametros.RFCSolicitante, cYearEnd);
            if (licencia != "Ok" && licencia != "lOk")
            {
                Console.WriteLine(licencia);
                return 2;
            }
            return Descargar(parametros);
        }

        // Requests, verifies and downloads the packages of the SAT mass-download service.
        internal static int Descargar(ValParametros parametros)
        {
            throw new NotImplementedException("SAT mass-download comes with the mass-download issue");
        }
    }
}
