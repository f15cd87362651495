using System;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;

namespace FenlaTix
{
    /// <summary>
    /// Formatos de fecha que aceptan los métodos que reciben fechas como texto.
    /// </summary>
    public enum FormatoFecha
    {
        /// <summary>
        /// yyyy-MM-ddTHH:mm:ss
        /// </summary>
        YyyyMMddThHmmss
    }

    /// <summary>
    /// Funciones de apoyo para convertir y revisar los valores que llegan como texto.
    /// </summary>
    public static class CGlobal
    {
        private static readonly CultureInfo Invariante = CultureInfo.InvariantCulture;

        // Monedas del catálogo c_Moneda cuyo número de decimales no es 2.
        private const string DecimalesMoneda =
            "BIF:0 CLF:4 CLP:0 DJF:0 GNF:0 ISK:0 JPY:0 KMF:0 KRW:0 PYG:0 RWF:0 UGX:0 UYI:0 UYW:4 VND:0 VUV:0 XAF:0 XAG:0 XAU:0 XBA:0 " +
            "XBB:0 XBC:0 XBD:0 XDR:0 XOF:0 XPD:0 XPF:0 XPT:0 XSU:0 XTS:0 XUA:0 XXX:0 BHD:3 IQD:3 JOD:3 KWD:3 LYD:3 OMR:3 TND:3";

        public static bool ComprobarCampo(string valor)
        {
            return !string.IsNullOrWhiteSpace(valor);
        }

        /// <summary>
        /// Un valor opcional se escribe en el xml solo cuando trae texto.
        /// </summary>
        public static bool IsSpecified(string valor)
        {
            return ComprobarCampo(valor);
        }

        public static string GetSafeString(this string valor)
        {
            return ComprobarCampo(valor) ? valor.Trim() : null;
        }

        /// <summary>
        /// El texto sin espacios a los lados y cortado a la longitud máxima.
        /// </summary>
        public static string GetSafeString(this string valor, int longitudMaxima)
        {
            string s = GetSafeString(valor);
            return s != null && s.Length > longitudMaxima ? s.Substring(0, longitudMaxima) : s;
        }

        /// <summary>
        /// Deja el valor con el número de decimales indicado, redondeando (o truncando cuando redondear es false).
        /// </summary>
        public static decimal GetSafeDecimal(decimal valor, int decimales, bool redondear)
        {
            if (decimales < 0) decimales = 0;
            decimal r = redondear ? decimal.Round(valor, decimales, MidpointRounding.AwayFromZero) : TruncarDecimales(valor, decimales);
            return decimal.Parse(r.ToString("F" + decimales, Invariante), Invariante);
        }

        public static decimal GetSafeDecimal(this string valor)
        {
            return GetSafeDecimal(valor, false) ?? 0m;
        }

        public static decimal? GetSafeDecimal(string valor, bool nulable)
        {
            decimal d;
            if (ComprobarCampo(valor) && decimal.TryParse(valor.Trim(), NumberStyles.Number, Invariante, out d))
                return d;
            return nulable ? (decimal?)null : 0m;
        }

        public static decimal TruncarDecimales(decimal valor, int decimales)
        {
            decimal factor = (decimal)Math.Pow(10, decimales);
            return Math.Truncate(valor * factor) / factor;
        }

        /// <summary>
        /// Número de decimales de la moneda (catálogo c_Moneda); 2 cuando no se conoce.
        /// </summary>
        public static int GetTotalDecimals(string moneda)
        {
            moneda = GetSafeString(moneda);
            if (moneda == null) return 2;
            int i = DecimalesMoneda.IndexOf(moneda.ToUpperInvariant() + ":", StringComparison.Ordinal);
            return i < 0 ? 2 : DecimalesMoneda[i + 4] - '0';
        }

        public static DateTime GetSafeDateTime(string valor, FormatoFecha formato)
        {
            return DateTime.ParseExact(valor.Trim(), "yyyy-MM-ddTHH:mm:ss", Invariante);
        }

        public static DateTime? GetSafeDateTime(string valor, bool nulable)
        {
            DateTime d;
            if (ComprobarCampo(valor) && DateTime.TryParse(valor.Trim(), Invariante, DateTimeStyles.None, out d))
                return d;
            if (nulable) return null;
            return DateTime.MinValue;
        }

        public static bool? GetSafeBool(string valor, bool nulable)
        {
            bool b;
            if (ComprobarCampo(valor) && bool.TryParse(valor.Trim(), out b))
                return b;
            if (ComprobarCampo(valor))
                return valor.Trim() == "1" || string.Equals(valor.Trim(), "si", StringComparison.OrdinalIgnoreCase)
                    || string.Equals(valor.Trim(), "sí", StringComparison.OrdinalIgnoreCase);
            if (nulable) return null;
            return false;
        }

        /// <summary>
        /// Convierte el texto al valor del enumerador, por su nombre o por el nombre que lleva en el xml (XmlEnum).
        /// </summary>
        public static T GetSafeEnumParse<T>(string valor) where T : struct
        {
            T? r = GetSafeEnumParse<T>(valor, true);
            if (r == null)
                throw new ArgumentException("El valor '" + valor + "' no es válido para " + typeof(T).Name + ".");
            return r.Value;
        }

        public static T? GetSafeEnumParse<T>(string valor, bool nulable) where T : struct
        {
            if (!ComprobarCampo(valor)) return null;
            valor = valor.Trim();
            foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                var xe = (XmlEnumAttribute)Attribute.GetCustomAttribute(f, typeof(XmlEnumAttribute));
                if ((xe != null && xe.Name == valor) || string.Equals(f.Name, valor, StringComparison.OrdinalIgnoreCase)
                    || f.Name == "Item" + valor)
                    return (T)f.GetValue(null);
            }
            if (nulable) return null;
            return default(T);
        }

        /// <summary>
        /// Junta en una sola excepción los mensajes de la excepción y de sus internas.
        /// </summary>
        public static Exception EnvuelveException(Exception ex)
        {
            if (ex == null || ex.InnerException == null) return ex;
            StringBuilder sb = new StringBuilder(ex.Message);
            for (Exception e = ex.InnerException; e != null; e = e.InnerException)
                if (!sb.ToString().Contains(e.Message))
                    sb.Append(" ").Append(e.Message);
            return new Exception(sb.ToString(), ex);
        }
    }
}
