/*
 * Spells a decimal amount as uppercase Spanish words, followed by a currency name and the cents as
 * a two-digit fraction over 100. NumeroALetras splits the absolute value into whole and cent parts
 * and maps the codes MXN, USD and EUR to a currency name. It then hands the whole part to the
 * recursive Letras, which breaks it into billions, millions, thousands, hundreds, tens and units.
 * For example, 1234.56 with MXN yields "MIL DOSCIENTOS TREINTA Y CUATRO Pesos 56/100 Mn".
 */
using System;
using System.Globalization;

namespace FenlaTix.Utilerias
{
    public static class NumeroLetras
    {
        public static string NumeroALetras(decimal num, string moneda, string simbolo)
        {
            string resp;
            // The sign is dropped here, so -5 and 5 read the same. A whole part beyond the Int64
            // range makes Convert.ToInt64 throw an OverflowException.
            long Numerp = Convert.ToInt64(Math.Truncate(Math.Abs(num)));

            // Code matching ignores case. MXN replaces both the name and the symbol, while USD and
            // EUR replace only the name and keep the caller's symbol text. Any other code keeps
            // both arguments as given.
            if (String.Equals(simbolo, "MXN", StringComparison.InvariantCultureIgnoreCase))
            {
                moneda = "Pesos";
                simbolo = "Mn";
            }
            else if(String.Equals(simbolo, "USD", StringComparison.InvariantCultureIgnoreCase))
            {
                moneda = "Dólares";
            }
            else if(String.Equals(simbolo, "EUR", StringComparison.InvariantCultureIgnoreCase))
            {
                moneda = "Euros";
            }

            // Cents are the fraction times 100, and Convert.ToInt32 rounds that to the nearest
            // integer with ties going to even. So 0.999 gives 99.9 and then 100.
            int Decimales = Convert.ToInt32(Math.Round((Math.Abs(num) - Numerp) * 100, 2));
            // A fraction that rounds up to 100 cents is carried into the whole part, so 5.999
            // becomes 6 with 00/100.
            if (Decimales == 100)
            {
                Numerp++;
                Decimales = 0;
            }

            // PadLeft keeps two digits, so 5 cents prints as 05/100.
            if (Decimales > 0)
                resp = " " + moneda + " " + Decimales.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "/100 " + simbolo;
            else
                resp = " " + moneda + " 00/100 " + simbolo;

            return Letras(Numerp) + resp;
        }

        /// <summary>
        /// Each branch either returns a fixed word or splits the value into a leading group and a
        /// remainder, converting both by calling itself. The input is truncated first, so any
        /// fraction is ignored.
        /// </summary>
        private static string Letras(decimal a)
        {
            a = Math.Truncate(a);
            string respuesta;

            // Branch order matters here, because exact values such as 15, 20 or 500 are tested
            // before the range tests after them. So 16 to 19 become DIECI plus a unit (17 gives
            // DIECISIETE), 21 to 29 become VEINTI plus a unit, and 31 to 99 become a tens word, Y
            // and a unit (34 gives TREINTA Y CUATRO).
            if (a == 0)
                respuesta = "CERO";
            else if (a == 1)
                respuesta = "UN";
            else if (a == 2)
                respuesta = "DOS";
            else if (a == 3)
                respuesta = "TRES";
            else if (a == 4)
                respuesta = "CUATRO";
            else if (a == 5)
                respuesta = "CINCO";
            else if (a == 6)
                respuesta = "SEIS";
            else if (a == 7)
                respuesta = "SIETE";
            else if (a == 8)
                respuesta = "OCHO";
            else if (a == 9)
                respuesta = "NUEVE";
            else if (a == 10)
                respuesta = "DIEZ";
            else if (a == 11)
                respuesta = "ONCE";
            else if (a == 12)
                respuesta = "DOCE";
            else if (a == 13)
                respuesta = "TRECE";
            else if (a == 14)
                respuesta = "CATORCE";
            else if (a == 15)
                respuesta = "QUINCE";
            else if (a < 20)
                respuesta = "DIECI" + Letras(a - 10);
            else if (a == 20)
                respuesta = "VEINTE";
            else if (a < 30)
                respuesta = "VEINTI" + Letras(a - 20);
            else if (a == 30)
                respuesta = "TREINTA";
            else if (a == 40)
                respuesta = "CUARENTA";
            else if (a == 50)
                respuesta = "CINCUENTA";
            else if (a == 60)
                respuesta = "SESENTA";
            else if (a == 70)
                respuesta = "SETENTA";
            else if (a == 80)
                respuesta = "OCHENTA";
            else if (a == 90)
                respuesta = "NOVENTA";
            else if (a < 100)
                respuesta = Letras(Math.Truncate(a / 10) * 10) + " Y " + Letras(a % 10);
            else if (a == 100)
                respuesta = "CIEN";
            else if (a < 200)
                respuesta = "CIENTO " + Letras(a - 100);
            else if ((a == 200) || (a == 300) || (a == 400) || (a == 600) || (a == 800))
                respuesta = Letras(Math.Truncate(a / 100)) + "CIENTOS";
            else if (a == 500)
                respuesta = "QUINIENTOS";
            else if (a == 700)
                respuesta = "SETECIENTOS";
            else if (a == 900)
                respuesta = "NOVECIENTOS";
            else if (a < 1000)
                respuesta = Letras(Math.Truncate(a / 100) * 100) + " " + Letras(a % 100);
            else if (a == 1000)
                respuesta = "MIL";
            else if (a < 2000)
                respuesta = "MIL " + Letras(a % 1000);
            else if (a < 1000000)
            {
                // For 2,000 to 999,999 the thousands count is spelled by recursion, e.g. 21000
                // gives VEINTIUN MIL. A zero remainder adds nothing, so 5000 is just CINCO MIL.
                respuesta = Letras(Math.Truncate(a / 1000)) + " MIL";
                if ((a % 1000) > 0) respuesta = respuesta + " " + Letras(a % 1000);
            }
            else if (a == 1000000)
                respuesta = "UN MILLON";
            else if (a < 2000000)
                respuesta = "UN MILLON " + Letras(a % 1000000);
            else if (a < 1000000000000)
            {
                // Millions up to just below 10^12 work the same way, with the remainder found by
                // subtraction: 3,000,045 gives TRES MILLONES CUARENTA Y CINCO.
                respuesta = Letras(Math.Truncate(a / 1000000)) + " MILLONES";
                if ((a - Math.Truncate(a / 1000000) * 1000000) > 0) respuesta = respuesta + " " + Letras(a - Math.Truncate(a / 1000000) * 1000000);
            }
            else if (a == 1000000000000)
                respuesta = "UN BILLON";
            else if (a >= 2000000000000)
            {
                // From 2·10^12 upward the count of 10^12 units is spelled the same way. Values
                // strictly between 10^12 and 2·10^12 reach the final else.
                respuesta = Letras(Math.Truncate(a / 1000000000000)) + " BILLONES";
                if ((a - Math.Truncate(a / 1000000000000) * 1000000000000) > 0) respuesta = respuesta + " " + Letras(a - Math.Truncate(a / 1000000000000) * 1000000000000);
            }
            else
                respuesta = "UN BILLON " + Letras(a - Math.Truncate(a / 1000000000000) * 1000000000000);

            return respuesta;
        }
    }
}
