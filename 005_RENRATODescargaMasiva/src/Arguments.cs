using System.Collections.Generic;

namespace RENRATO.DescargaMasiva
{
    // Command-line options: "-name value"; the indexer answers the value as given, null when the option is absent.
    public class Arguments
    {
        private readonly Dictionary<string, string> parametros = new Dictionary<string, string>();

        public Arguments(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                if (!args[i].StartsWith("-")) continue;
                string nombre = args[i].Substring(1);
                bool conValor = i + 1 < args.Length && !args[i + 1].StartsWith("-");
                parametros[nombre] = conValor ? args[++i] : "";
            }
        }

        public string this[string nombre]
        {
            get { return parametros.TryGetValue(nombre, out string valor) ? valor : null; }
        }
    }
}
