/*
 * Converts a command-line argument array into validated run settings. Each missing or invalid
 * argument appends a line to MensArgs, and the overall result is false if any check failed. The
 * tax ID (-e) and year (-a) are always required. A -s switch with any value other than "N" skips
 * every remaining option, leaving the licence-display path with only those two. Otherwise the
 * CIEC, download type, folder and month are required, and the day range, RFC filters, output file
 * and -tc value are optional.
 */
namespace DownloadCFDI
{
    public class ValParametros
    {
        public string Licencia { get; set; }
        public string RFCPpal { get; set; }
        public string RFC { get; set; }
        public string CIEC { get; set; }
        public string TipoXML { get; set; }
        public string Path { get; set; }
        public string Year { get; set; }
        public string Mes { get; set; }
        public int DiaI { get; set; }
        public int DiaF { get; set; }
        public string RFCEmisor { get; set; }
        public string RFCReceptor { get; set; }
        public string FileResp { get; set; }
        public string MensArgs { get; set; }
        public string TipCom { get; set; }
        public string ShowLics { get; set; }


        /// <summary>
        /// Every check runs even after one fails, so MensArgs ends up listing all problems at once.
        /// MensArgs is not reset here, and appending to a null string just yields the new text.
        /// </summary>
        public bool GenParametros(string[] args)
        {
            bool lok = true;
            int xYear = 0;
            int xMes = 0;
            Arguments CommandLine = new Arguments(args);
            // The comparison with "N" below is case-sensitive, so "-s n" also counts as show mode.
            if (CommandLine["s"] != null)
            {
                ShowLics = CommandLine["s"];
            }
            else
            {
                ShowLics = "N";
            }

            if (CommandLine["a"] != null)
            {
                Year = CommandLine["a"];
                int.TryParse(Year, out xYear);
                // If the value fails to parse, xYear stays 0 and is rejected. Valid years run from
                // 2014 to the current calendar year. Year keeps the raw text as given.
                if (xYear < 2014 || xYear > System.DateTime.Today.Year)
                {
                    MensArgs = MensArgs + "Año definido no es válido! \r\n";
                    lok = false;
                }
            }
            else
            {
                MensArgs = MensArgs + "-a Año no definido! \r\n";
                lok = false;
            }

            // The tax ID is upper-cased but not trimmed here.
            if (CommandLine["e"] != null) RFC = CommandLine["e"].ToUpper();
            else
            {
                MensArgs = MensArgs + "-e Usuario no definido (RFC)\r\n";
                lok = false;
            }

            // Outside this block, the optional properties keep their previous values (null on a
            // new instance) instead of the "" defaults set below.
            if (ShowLics == "N")
            {
                // Upper-casing matches the uppercase output of both licence code generators.
                if (CommandLine["l"] != null) Licencia = CommandLine["l"].ToUpper();

                if (CommandLine["c"] != null) CIEC = CommandLine["c"];
                else
                {
                    MensArgs = MensArgs + "-c Clave CIEC no definida! \r\n";
                    lok = false;
                }

                if (CommandLine["t"] != null)
                {
                    TipoXML = CommandLine["t"].ToUpper();
                    // The check runs after upper-casing, so "r" and "e" are accepted.
                    if (TipoXML != "R" && TipoXML != "E")
                    {
                        MensArgs = MensArgs + "Tipo de descarga no es válido (R)ecibidos o (E)mitidos \r\n";
                        lok = false;
                    }
                }
                else
                {
                    MensArgs = MensArgs + "-t Tipo descargar no definido (R)ecibido o (E)mitido \r\n";
                    lok = false;
                }

                if (CommandLine["p"] != null)
                {
                    Path = CommandLine["p"];
                }
                else
                {
                    MensArgs = MensArgs + "-p Carpeta de descarga no definida! \r\n";
                    lok = false;
                }

                if (CommandLine["m"] != null)
                {
                    Mes = CommandLine["m"];
                    int.TryParse(Mes, out xMes);
                    if (xMes < 1 || xMes > 12)
                    {
                        MensArgs = MensArgs + "Mes defindo no es válido!! \r\n";
                        lok = false;
                    }
                    // Mes is rewritten from the parsed number, so "03" becomes "3". Unparseable
                    // text becomes "0" and is already flagged as an error.
                    Mes = System.Convert.ToString(xMes).Trim();
                }
                else
                {
                    MensArgs = MensArgs + "-m Mes no definido! \r\n";
                    lok = false;
                }
                if (CommandLine["re"] != null) RFCEmisor = CommandLine["re"].Trim().ToUpper();
                else
                {
                    RFCEmisor = "";
                }

                if (CommandLine["rr"] != null) RFCReceptor = CommandLine["rr"].Trim().ToUpper();
                else
                {
                    RFCReceptor = "";
                }

                if (CommandLine["di"] != null)
                {
                    string xDia = CommandLine["di"];
                    int dia;
                    int.TryParse(xDia, out dia);
                    DiaI = dia;
                    // The upper limit is the real month length only when both year and month
                    // parsed into valid ranges; otherwise it falls back to 31. For example, 2024
                    // with month 2 allows up to 29, and 2023 with month 2 allows up to 28. A year
                    // that parsed but fell outside 2014–current still drives this limit.
                    int ultimoDia = (xYear >= 1 && xYear <= 9999 && xMes >= 1 && xMes <= 12) ? System.DateTime.DaysInMonth(xYear, xMes) : 31;
                    if (DiaI < 1 || DiaI > ultimoDia)
                    {
                        MensArgs = MensArgs + "Día Inicial definido no es válido!! \r\n";
                        lok = false;
                    }
                }
                else
                {
                    // A DiaI or DiaF of 0 means no day was given.
                    DiaI = 0;
                }

                if (CommandLine["df"] != null)
                {
                    string xDia = CommandLine["df"];
                    int dia;
                    int.TryParse(xDia, out dia);
                    DiaF = dia;
                    int ultimoDia = (xYear >= 1 && xYear <= 9999 && xMes >= 1 && xMes <= 12) ? System.DateTime.DaysInMonth(xYear, xMes) : 31;
                    // When -di is absent, DiaI is 0, so the ordering test never rejects -df. An
                    // out-of-range -di value is still stored in DiaI and can also cause -df to be
                    // rejected.
                    if (DiaF < 1 || DiaF > ultimoDia || DiaI > DiaF)
                    {
                        MensArgs = MensArgs + "Día Final definido no es válido!! \r\n";
                        lok = false;
                    }
                }
                else
                {
                    DiaF = 0;
                }

                // These options are optional and are stored exactly as given, with "" when absent.
                if (CommandLine["o"] != null)
                {
                    FileResp = CommandLine["o"];
                }
                else
                {
                    FileResp = "";
                }
                if (CommandLine["tc"] != null)
                {
                    TipCom = CommandLine["tc"];
                }
                else
                {
                    TipCom = "";
                }
            }

            return lok;
        }
    }
}
