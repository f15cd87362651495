/*
 * Checks a license key against an RFC by rebuilding candidate keys for each year from 2014 to 2030
 * and comparing them. For each year, GenLicencia splices a year word and a fixed literal into the
 * normalized RFC. From that string it derives two keys: an eight-letter key from generaClaveSadmin
 * and a 40-character hex SHA-1 from generaClaveSHA1. A match on either key ends the search, and
 * the matched year is then compared with the requested end year to choose between acceptance and
 * expiry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace RENRATO.DescargaMasiva
{
    class ValLicencia
    {
        /// <summary>
        /// Returns "Ok" when cLic matches a key for a year not earlier than cYearEnd. It returns an
        /// expiry message when the matching year is earlier, and the generic error when no year
        /// matches. Once a key matches, cYearEnd must parse as an integer or Int32.Parse throws.
        /// With lShowLics set, reaching the year equal to cYearEnd returns the built string and
        /// both keys instead.
        /// </summary>
        public static string GenLicencia(string cLic, string cRFC, string cYearEnd, bool lShowLics = false){
            string cResponse = "";
            for ( Int32 nYear = 2014; nYear <= 2030; nYear++) { 
                string cPal = "";
                switch (nYear) {
                    case 2014:
                        cPal = "14CATORCE";
                        break;
                    case 2015:
                        cPal = "15QUINCE";
                        break;
                    case 2016:
                        cPal = "16DIECISEIS";
                        break;
                    case 2017:
                        cPal = "17DIECISIETE";
                        break;
                    case 2018:
                        cPal = "18DIECIOCHO";
                        break;
                    case 2019:
                        cPal = "19DIECINUEVE";
                        break;
                    case 2020:
                        cPal = "20VEINTE";
                        break;
                    case 2021:
                        cPal = "21VEINTIUNO";
                        break;
                    case 2022:
                        cPal = "22VEINTIDOS";
                        break;
                    case 2023:
                        cPal = "23VEINTITRES";
                        break;
                    case 2024:
                        cPal = "24VEINTICUATRO";
                        break;
                    case 2025:
                        cPal = "25VEINTICINCO";
                        break;
                    case 2026:
                        cPal = "26VEINTISEIS";
                        break;
                    case 2027:
                        cPal = "27VEINTISIETE";
                        break;
                    case 2028:
                        cPal = "28VEINTIOCHO";
                        break;
                    case 2029:
                        cPal = "29VEINTINUEVE";
                        break;
                    case 2030:
                        cPal = "30TREINTA";
                        break;
                }
               
                // The RFC must have at least four characters, or the Substring calls below throw.
                cRFC = cRFC.ToUpper().Trim();
                Int32 intCharLen = cRFC.Length;
                // Example: RFC "ABCD123456XYZ" in year 2020 gives "ABCD" + "20VEINTE" + the
                // literal + "123456XYZ".
                string cCadena = cRFC.Substring(0, 4) + cPal + "JAAMDESCARGAMASIVA" + cRFC.Substring(4, intCharLen - 4);
                string cTSAdmin = generaClaveSadmin(cCadena);
                string cSHA1 = generaClaveSHA1(cCadena);
                // The year is compared as text, so cYearEnd must be exactly the four digits, e.g.
                // "2024", or this branch never fires.
                if (lShowLics && cYearEnd == nYear.ToString())
                {
                    cResponse = "Error: CADENA: " + cCadena + "\r\n TSadmin: "+ cTSAdmin + "\r\n TSHA1: "+cSHA1;
                    break;
                }

                List<string> aRFCBloq = new List<string> { "XAXA800101AA1", "XBXB800202BB2", "XCXC800303CC3", "XDX800404DD4", "XEX800505EE5", "XFX800606FF6", "XGXG800707GG7", "XHXH800808HH8", "XJX800909JJ9"};
                // RFCs in this list set "lOk" and skip key comparison; no break follows, so the
                // loop runs through 2030 and returns "lOk" unless the lShowLics branch stops it
                // first.
                if (aRFCBloq.Any(s=>s == cRFC)){
                    cResponse = "lOk";
                } else {
                    cResponse = "Error: Licencia RENRATODescargaMasiva no es válida, consulte a su proveedor de software.";
                    // The earliest matching year wins because break leaves the loop; e.g. a match
                    // in 2023 with cYearEnd "2024" gives 2024 > 2023, so the expiry message names
                    // 2023.
                    if (cLic == cTSAdmin || cLic ==  cSHA1) {
                        cResponse = "Ok";
                        if (Int32.Parse(cYearEnd) > nYear)
                        {
                            cResponse = $"La licencia para descargas ha vencido, favor de renovar para descargas del año {nYear} y anteriores";
                        }
                        break;
                    }
                }
            }
            return cResponse;
        }

        /// <summary>
        /// Folds the uppercase letters of the string into eight accumulators and maps each
        /// accumulator to one letter.
        /// </summary>
        public static string generaClaveSadmin(string cadena)
        {
            int[] acumulados = new int[8];
            string retorno = "";
            string str;
            char chr;
            int hasta = cadena.Length - 1;
            int j = 0;
            for (int pos = 0; pos <= hasta; ++pos)
            {
                str = cadena.Substring(pos, 1);
                // Only uppercase ASCII letters count; lowercase letters, digits and non-ASCII
                // characters (encoded as '?') are skipped.
                if ( Encoding.ASCII.GetBytes(str)[0] >= Encoding.ASCII.GetBytes("A")[0]
                && Encoding.ASCII.GetBytes(str)[0] <= Encoding.ASCII.GetBytes("Z")[0])
                {
                    // j advances before use, so the first letter lands in slot 1 and every eighth
                    // letter in slot 0; each letter adds its code divided by 8, which is 8 for 'A'
                    // up to 11 for 'Z'.
                    j = j + 1;
                    j = j % 8;
                    acumulados[j] = acumulados[j] + (Encoding.ASCII.GetBytes(str)[0] / 8);
                }
            }
            for (int pos = 0; pos < 8; ++pos)
            {
                // Each slot becomes a letter via modulo 26 plus 'A', so the result is always eight
                // uppercase letters; e.g. "AB" puts 8 in slots 1 and 2, giving "AIIAAAAA".
                chr = (char)((acumulados[pos] % 26) + 65);
                retorno = retorno + chr;
            }
            return retorno;
        }

        /// <summary>
        /// Hashes the UTF-8 bytes with SHA-1 and renders the 20-byte digest as 40 uppercase hex
        /// digits.
        /// </summary>
        public static String generaClaveSHA1(string cadena)
        {
            UTF8Encoding objUtf8Encoder = new UTF8Encoding();

            byte[] inputBytes = objUtf8Encoder.GetBytes(cadena);
            byte[] hash;

            SHA1CryptoServiceProvider sha1 =
            new SHA1CryptoServiceProvider();
            hash = sha1.ComputeHash(inputBytes);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                // ToString("x") drops the leading zero, so bytes below 16 are padded to keep two
                // digits per byte.
                if (hash[i] < 16) sb.Append("0");
                sb.Append(hash[i].ToString("x"));
            }
            return sb.ToString().ToUpper();
        }
    }
}
