using System;
using System.Globalization;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace QuasaRo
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

        public static bool ComprobarCampo(string valor)
        {
            return !string.IsNullOrWhiteSpace(valor);
        }

        public static string GetSafeString(string valor)
        {
            return ComprobarCampo(valor) ? valor.Trim() : null;
        }

        /// <summary>
        /// Como GetSafeString, cortando el texto a la longitud máxima que admite el atributo.
        /// </summary>
        public static string GetSafeString(string valor, int longitudMaxima)
        {
            string r = GetSafeString(valor);
            return r != null && r.Length > longitudMaxima ? r.Substring(0, longitudMaxima) : r;
        }

        /// <summary>
        /// Importe con dos decimales.
        /// </summary>
        public static decimal GetSafeDecimal(decimal valor)
        {
            return GetSafeDecimal(valor, 2);
        }

        public static decimal GetSafeDecimal(decimal valor, int decimales)
        {
            return GetSafeDecimal(valor, decimales, true);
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

        public static decimal GetSafeDecimal(string valor)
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

        public static int ContarDecimalesSignificativos(decimal valor)
        {
            return (decimal.GetBits(DigitosSignificativos(valor))[3] >> 16) & 0xFF;
        }

        public static decimal DigitosSignificativos(decimal valor)
        {
            return valor / 1.000000000000000000000000000000000m;
        }

        public static decimal TruncarDecimales(decimal valor, int decimales)
        {
            decimal factor = (decimal)Math.Pow(10, decimales);
            return Math.Truncate(valor * factor) / factor;
        }

        public static string GetSafeCodigoPostal(string valor)
        {
            string cp = GetSafeString(valor);
            return cp == null ? null : cp.PadLeft(5, '0');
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

        public static string GetHash_MD5(byte[] datos)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(datos))
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
