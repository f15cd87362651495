using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using Net.Codecrete.QrCodeGenerator;

namespace QuasaRo.Utilerias.CBB
{
    /// <summary>
    /// Código de barras bidimensional (QR) de los comprobantes: la cadena que lleva y su imagen.
    /// </summary>
    public class GeneradorCbb : IDisposable
    {
        /// <summary>
        /// Cadena del CBB en la forma de CFDI 3.2 (?re=&amp;rr=&amp;tt=&amp;id=).
        /// </summary>
        public string GenerarCadenaCbb(decimal total, string rfcEmisor, string rfcReceptor, string uuid)
        {
            return string.Format("?re={0}&rr={1}&tt={2}&id={3}", rfcEmisor, rfcReceptor,
                total.ToString("0000000000.000000", CultureInfo.InvariantCulture), uuid);
        }

        /// <summary>
        /// Cadena del QR de CFDI 3.3: liga de verificación con el UUID, los RFC, el total y los últimos 8 caracteres del sello.
        /// </summary>
        public string GenerarCadenaQrCfdi33(string uuid, string rfcEmisor, string rfcReceptor, decimal total, string sello)
        {
            string tt = total.ToString("0.000000", CultureInfo.InvariantCulture).TrimEnd('0');
            if (tt.EndsWith(".")) tt += "0";
            string fe = sello != null && sello.Length >= 8 ? sello.Substring(sello.Length - 8) : sello;
            return string.Format("https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?id={0}&re={1}&rr={2}&tt={3}&fe={4}",
                uuid, rfcEmisor, rfcReceptor, tt, fe);
        }

        public byte[] GenerarCbbImagenBytes(decimal total, string rfcEmisor, string rfcReceptor, string uuid)
        {
            return ObtenerCbbBytes(GenerarCadenaCbb(total, rfcEmisor, rfcReceptor, uuid));
        }

        /// <summary>
        /// Imagen PNG del QR de la cadena.
        /// </summary>
        public byte[] ObtenerCbbBytes(string cadena)
        {
            return QrCode.EncodeText(cadena, QrCode.Ecc.Medium).ToPngBitmap(4, 4);
        }

        /// <summary>
        /// Imagen del QR de la cadena en el formato de la extensión (png, jpg, bmp, gif).
        /// </summary>
        public byte[] ObtenerCbbBytes(string cadena, string extension)
        {
            byte[] png = ObtenerCbbBytes(cadena);
            ImageFormat formato;
            switch ((extension ?? "png").Trim().TrimStart('.').ToLowerInvariant())
            {
                case "jpg":
                case "jpeg": formato = ImageFormat.Jpeg; break;
                case "bmp": formato = ImageFormat.Bmp; break;
                case "gif": formato = ImageFormat.Gif; break;
                default: return png;
            }
            using (MemoryStream entrada = new MemoryStream(png))
            using (Image imagen = Image.FromStream(entrada))
            using (MemoryStream salida = new MemoryStream())
            {
                imagen.Save(salida, formato);
                return salida.ToArray();
            }
        }

        public void Dispose()
        {
        }
    }
}
