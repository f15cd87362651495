/*
 * Turns a decimal amount into uppercase Spanish words, followed by a currency name, the cents as
 * "NN/100" and the currency symbol. NumeroALetras splits the absolute amount into a whole part and
 * rounded cents, and replaces the currency name for USD, MXN or EUR. It passes the whole part to
 * EnteroALetras, which builds the words recursively by splitting off the largest named magnitude.
 */
using System.Globalization;

namespace QuasaRo.Utilerias
{
	public static class NumeroLetras
	{
		/// <summary>
		/// Método que permite convertir un número a letras.
		/// </summary>
		public static string NumeroALetras(decimal num, string moneda, string simbolo)
		{
			string letras;
			// The sign is dropped, so -12.34 produces the same text as 12.34.
			long privLetras = System.Convert.ToInt64(System.Math.Truncate(System.Math.Abs(num)));
			//funcionalidades especiales para ciertos simbolos de moneda
			if (string.Equals(simbolo, "USD", System.StringComparison.InvariantCultureIgnoreCase))
			{
				moneda = "DOLARES";
				// Only USD has its symbol rewritten to upper case; MXN and EUR keep the caller's
				// casing.
				simbolo = "USD";
			}
			else if (string.Equals(simbolo, "MXN", System.StringComparison.InvariantCultureIgnoreCase))
			{
				moneda = "PESOS";
			}
			else if (string.Equals(simbolo, "EUR", System.StringComparison.InvariantCultureIgnoreCase))
			{
				moneda = "EUROS";
			}
			// Convert.ToInt32 rounds half to even, so 12.345 gives 34.5 cents, which becomes 34.
			int decCifra = System.Convert.ToInt32(System.Math.Round((System.Math.Abs(num) - privLetras) * 100, 2));
			// Rounding can reach a whole unit: 12.996 gives 99.6, which becomes 100, so the amount
			// becomes 13 with 00 cents.
			if (decCifra >= 100)
			{
				privLetras++;
				decCifra -= 100;
			}
			if (decCifra <= 0)
				letras = " " + moneda + " 00/100 " + simbolo;
			else
				letras = " " + moneda + " " + decCifra.ToString(CultureInfo.InvariantCulture).PadLeft(2, '0') + "/100 " + simbolo;
			// For example, 1250.50 with "mxn" gives "MIL DOSCIENTOS CINCUENTA PESOS 50/100 mxn".
			return EnteroALetras(privLetras) + letras;
		}

		private static string EnteroALetras(decimal valor)
		{
			// Truncating keeps the equality and range tests on whole numbers.
			valor = System.Math.Truncate(valor);
			string rval;
			// The branches depend on their order, since each range test assumes the exact values
			// above it already matched. For example, "< 20" is reached only for 16 to 19, giving
			// DIECISEIS.
			if (valor == 0) rval = "CERO";
			else if (valor == 1) rval = "UNO";
			else if (valor == 2) rval = "DOS";
			else if (valor == 3) rval = "TRES";
			else if (valor == 4) rval = "CUATRO";
			else if (valor == 5) rval = "CINCO";
			else if (valor == 6) rval = "SEIS";
			else if (valor == 7) rval = "SIETE";
			else if (valor == 8) rval = "OCHO";
			else if (valor == 9) rval = "NUEVE";
			else if (valor == 10) rval = "DIEZ";
			else if (valor == 11) rval = "ONCE";
			else if (valor == 12) rval = "DOCE";
			else if (valor == 13) rval = "TRECE";
			else if (valor == 14) rval = "CATORCE";
			else if (valor == 15) rval = "QUINCE";
			else if (valor < 20) rval = "DIECI" + EnteroALetras(valor - 10);
			else if (valor == 20) rval = "VEINTE";
			else if (valor < 30) rval = "VEINTI" + EnteroALetras(valor - 20);
			else if (valor == 30) rval = "TREINTA";
			else if (valor == 40) rval = "CUARENTA";
			else if (valor == 50) rval = "CINCUENTA";
			else if (valor == 60) rval = "SESENTA";
			else if (valor == 70) rval = "SETENTA";
			else if (valor == 80) rval = "OCHENTA";
			else if (valor == 90) rval = "NOVENTA";
			else if (valor < 100) rval = EnteroALetras(System.Math.Truncate(valor / 10) * 10) + " Y " + EnteroALetras(valor % 10);
			else if (valor == 100) rval = "CIEN";
			else if (valor < 200) rval = "CIENTO " + EnteroALetras(valor - 100);
			else if ((valor == 200) | (valor == 300) | (valor == 400) | (valor == 600) | (valor == 800)) rval = EnteroALetras(System.Math.Truncate(valor / 100)) + "CIENTOS";
			else if (valor == 500) rval = "QUINIENTOS";
			else if (valor == 700) rval = "SETECIENTOS";
			else if (valor == 900) rval = "NOVECIENTOS";
			else if (valor < 1000) rval = EnteroALetras(System.Math.Truncate(valor / 100) * 100) + " " + EnteroALetras(valor % 100);
			else if (valor == 1000) rval = "MIL";
			else if (valor < 2000) rval = "MIL " + EnteroALetras(valor % 1000);
			else if (valor < 1000000)
			{
				// The remainder is appended only when it is nonzero, so 5000 gives "CINCO MIL"
				// with no trailing word.
				rval = EnteroALetras(System.Math.Truncate(valor / 1000)) + " MIL";
				if (valor % 1000 > 0) rval = rval + " " + EnteroALetras(valor % 1000);
			}
			else if (valor == 1000000) rval = "UN MILLON";
			else if (valor < 2000000) rval = "UN MILLON " + EnteroALetras(valor % 1000000);
			else if (valor < 1000000000000)
			{
				// For example, 3000007 gives "TRES MILLONES SIETE".
				rval = EnteroALetras(System.Math.Truncate(valor / 1000000)) + " MILLONES";
				if ((valor - System.Math.Truncate(valor / 1000000) * 1000000) > 0) rval = rval + " " + EnteroALetras(valor - System.Math.Truncate(valor / 1000000) * 1000000);
			}
			else if (valor == 1000000000000) rval = "UN BILLON";
			else if (valor < 2000000000000) rval = "UN BILLON " + EnteroALetras(valor - System.Math.Truncate(valor / 1000000000000) * 1000000000000);
			else
			{
				// BILLON here means 10^12, so 3 followed by twelve zeros gives "TRES BILLONES".
				rval = EnteroALetras(System.Math.Truncate(valor / 1000000000000)) + " BILLONES";
				if ((valor - System.Math.Truncate(valor / 1000000000000) * 1000000000000) > 0) rval = rval + " " + EnteroALetras(valor - System.Math.Truncate(valor / 1000000000000) * 1000000000000);
			}
			return rval;
		}
	}
}
