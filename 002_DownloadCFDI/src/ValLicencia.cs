/*
 * Checks a licence code against codes derived from a tax ID and a year, and can reveal those codes
 * for a given year. GenLicencia walks the years 2014 to 2030. For each year it builds a key from
 * the upper-cased ID, a two-digit-plus-words year label and a fixed text, then hands that key to
 * two independent code generators. One generator is a letter-bucket checksum and the other is an
 * uppercase SHA-1 hex digest. The caller's licence matches if it equals either code for some year.
 * The returned text is "lOk", an expiry notice or an error message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace DownloadCFDI
{
    class ValLicencia
    {
        /// <summary>
        /// Returns "lOk" on success, otherwise a message. The loop runs in ascending year order and
        /// stops at the first year whose codes match cLic, so that year is the one the licence is
        /// treated as issued for. If no year matches, the error text set on the last pass (2030) is
        /// what comes back. cYear is only parsed after a match is found, so non-numeric text throws
        /// only then.
        /// </summary>
        public static string GenLicencia(string cLic, string cRFC, string cYear, bool lShowLics = false)
        {
            string cTxt = "";
            for (int i = 2014; i <= 2030; i++)
            {
                string cYearEnLetras = "";
                switch (i)
                {
                    case 2014:
                        cYearEnLetras = "14CATORCE"; break;
                    case 2015:
                        cYearEnLetras = "15QUINCE"; break;
                    case 2016:
                        cYearEnLetras = "16DIECISEIS"; break;
                    case 2017:
                        cYearEnLetras = "17DIECISIETE"; break;
                    case 2018:
                        cYearEnLetras = "18DIECIOCHO"; break;
                    case 2019:
                        cYearEnLetras = "19DIECINUEVE"; break;
                    case 2020:
                        cYearEnLetras = "20VEINTE"; break;
                    case 2021:
                        cYearEnLetras = "21VEINTIUNO"; break;
                    case 2022:
                        cYearEnLetras = "22VEINTIDOS"; break;
                    case 2023:
                        cYearEnLetras = "23VEINTITRES"; break;
                    case 2024:
                        cYearEnLetras = "24VEINTICUATRO"; break;
                    case 2025:
                        cYearEnLetras = "25VEINTICINCO"; break;
                    case 2026:
                        cYearEnLetras = "26VEINTISEIS"; break;
                    case 2027:
                        cYearEnLetras = "27VEINTISIETE"; break;
                    case 2028:
                        cYearEnLetras = "28VEINTIOCHO"; break;
                    case 2029:
                        cYearEnLetras = "29VEINTINUEVE"; break;
                    case 2030:
                        cYearEnLetras = "30TREINTA"; break;
                }

                // Trimming and upper-casing repeat on every pass but give the same result each
                // time. The two Substring calls below throw if the trimmed ID is shorter than 4
                // characters.
                cRFC = cRFC.ToUpper().Trim();
                int xTam = cRFC.Length;
                // The year label is spliced in after the first four characters of the ID. For
                // example, an ID "ABCD010101XY1" and year 2020 give "ABCD20VEINTE" + fixed text +
                // "010101XY1".
                string xKey = cRFC.Substring(0, 4) + cYearEnLetras + "JAAMDESCARGASCRIPTING" + cRFC.Substring(4, xTam - 4);
                string xSadmin = generaClaveSadmin(xKey);
                string xSHA1 = generaClaveSHA1(xKey);

                //Solo para Mostrar
                if (lShowLics && cYear == i.ToString())
                {
                    cTxt = "Error: " + xKey + "\r\n TSadmin: " + xSadmin + "\r\n TSHA1: " + xSHA1;
                    break;
                }
                List<String> lCliente = new List<string> { "AAAA000101AA1", "BBBB000101BB2", "CCCC000101CC3", "DDD000101DD4", "EEE000101EE5", "FFF000101FF6", "GGGG000101GG7", "HHHH000101HH8", "III000101II9", "JJJJ000101JJ0" }; 
                // This is a substring test, so an ID that appears inside any listed entry passes.
                // It does not break, so later years are still visited, and the result stays "lOk"
                // unless the show-mode branch breaks first.
                if (lCliente.Any(s => s.Contains(cRFC)))
                {
                    cTxt = "lOk";
                }
                else
                {
                    cTxt = "Error: Licencia RENRATOScripting no es válida, consulte a su proveedor de software.";
                    if (cLic == xSadmin || cLic == xSHA1)
                    {
                        cTxt = "lOk";
                        // A code for an earlier year than the one requested counts as expired. For
                        // example, a code matching at i=2020 with cYear "2022" gives 2022 > 2020,
                        // which produces the renewal message naming 2020. With cYear "2019" the
                        // result stays "lOk".
                        if (Int32.Parse(cYear) > i)
                        {
                            cTxt = string.Format("La licencia para descargas ha vencido, favor de renovar para descargas del año {0} y anteriores", i); ;
                        }
                        break;
                    }
                }
            }
            return cTxt;
        }
        /// <summary>
        /// Returns exactly 8 uppercase letters. Only the characters A–Z add to the result, and
        /// digits and other symbols are skipped. Each counted letter adds its ASCII code divided by
        /// 8 (integer division: 'A'=65 gives 8, 'Z'=90 gives 11) to one of 8 rotating buckets. For
        /// example, "AB" leaves buckets [0,8,8,0,0,0,0,0], which becomes "AIIAAAAA". An empty
        /// string gives "AAAAAAAA".
        /// </summary>
        public static string generaClaveSadmin(string cadena)
        {
            int[] gval = new int[8];
            string claveW = "";
            string xw = "";
            char cl;
            int i = 0;
            int i2 = 0;
            for (i = 0; i <= cadena.Length - 1; ++i)
            {
                xw = cadena.Substring(i, 1);
                if ((Encoding.ASCII.GetBytes(xw)[0] >= Encoding.ASCII.GetBytes("A")[0]) && (Encoding.ASCII.GetBytes(xw)[0] <= Encoding.ASCII.GetBytes("Z")[0]))
                {
                    i2 = i2 + 1;
                    // i2 has already been incremented here, so the first counted letter lands in
                    // bucket 1, and the 8th, 16th and so on land in bucket 0.
                    int j = i2 % 8;

                    gval[j] = gval[j] + (Encoding.ASCII.GetBytes(xw)[0] / 8);
                }
            }
            for (i = 0; i < 8; ++i)
            {
                // Reducing mod 26 and adding 65 maps any bucket total onto 'A'–'Z'.
                cl = (char)((gval[i] % 26) + 65);
                claveW = claveW + cl;
            }
            return claveW;
        }

        /// <summary>
        /// Hashes the UTF-8 bytes with SHA-1 and returns the 20-byte digest as 40 uppercase hex
        /// characters.
        /// </summary>
        public static string generaClaveSHA1 (string cadena)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            byte[] arrayOfByte1 = encoding.GetBytes(cadena);
            byte[] arrayOfByte2;
            SHA1CryptoServiceProvider secProv = new SHA1CryptoServiceProvider();
            arrayOfByte2 = secProv.ComputeHash(arrayOfByte1);
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < arrayOfByte2.Length; ++i)
            {
                // ToString("x") gives a single digit for values below 16, so a leading zero keeps
                // each byte two characters wide. For example, 0x0A becomes "0A".
                if (arrayOfByte2[i] < 16)
                    builder.Append("0");
                builder.Append(arrayOfByte2[i].ToString("x"));
            }
            return builder.ToString().ToUpper();
        }
    }
}
