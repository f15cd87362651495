/*
 * Process-wide shared state: an INI settings handle and a log-visibility flag.
 */
using RENRATO.DescargaMasiva.Helpers;

namespace RENRATO.DescargaMasiva
{
    public static class Global{
        public static RENRATO.DescargaMasiva.Helpers.INI fileINI;
        public static bool lShowLOG = true;
    }
}
