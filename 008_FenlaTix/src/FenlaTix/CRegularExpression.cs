using System.Text.RegularExpressions;

namespace FenlaTix
{
    /// <summary>
    /// Expresiones regulares de los valores que el SAT revisa en un CFDI.
    /// </summary>
    public static class CRegularExpression
    {
        public const string Uuid = "^[a-fA-F0-9]{8}-[a-fA-F0-9]{4}-[a-fA-F0-9]{4}-[a-fA-F0-9]{4}-[a-fA-F0-9]{12}$";
        public const string Rfc = "^[A-Z&Ñ]{3,4}[0-9]{2}(0[1-9]|1[012])(0[1-9]|[12][0-9]|3[01])[A-Z0-9]{2}[0-9A]$";

        public static bool ValidaUuid(string uuid)
        {
            return uuid != null && Regex.IsMatch(uuid, Uuid);
        }

        public static bool ValidaRfc(string rfc)
        {
            return rfc != null && Regex.IsMatch(rfc, Rfc);
        }
    }
}
