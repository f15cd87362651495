/*
 * Builds QR code images from CFDI verification data and converts them between image formats. The
 * five-argument GenerarQr validates the UUID, both RFCs and the seal, then builds a query string
 * from them and the total. It passes that string to the private GenerarQr, which encodes it with
 * medium error correction and stores a PNG in QrImage. Failures return an instance with Success
 * false and ErrorMessages set. GetQrFormat re-encodes the stored PNG into another format.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using FenlaTix.Utilerias.QrCodeGenerator;
using FenlaTix.Utilerias.QrCodeGenerator.Extensions;

namespace FenlaTix.Utilerias
{
    public class QrCodeGenerador
    {
        /// <summary>
        /// Jpg is also the fallback for any value not listed.
        /// </summary>
        public enum QrFormat
        {
            Jpg = 0,
            Png = 1,
            Bmp = 2,
            Gif = 3
        }

        public byte[] QrImage { set; get; }
        public bool Success { set; get; }
        public string ErrorMessages { set; get; }
        public string QrCadena { get; set; }

        /// <summary>
        /// GenerarQr fills this with the same string as QrCadena.
        /// </summary>
        [Obsolete]
        public string CadenaQr { get; set; }

        /// <summary>
        /// Obtiene la imagen en el formato espeficiado.
        /// </summary>
        /// <param name="qrFormat">Formato en el que se requiere la imagen QR.</param>
        /// <returns>Arreglo de bytes con la imagen en el formato requerido. </returns>
        public byte[] GetQrFormat(QrFormat qrFormat) 
        {
            // QrImage is null when no image was generated, e.g. after a failed GenerarQr.
            if (QrImage == null)
                return null;

            using (MemoryStream ms = new MemoryStream(QrImage))
            {
                ms.Seek(0, SeekOrigin.Begin);
                // The image is read from ms, so the stream stays open until the image is disposed.
                using (var img = Image.FromStream(ms))
                {
                    var newStream = new MemoryStream();
                    var formato = ImageFormat.Jpeg;

                    if (qrFormat == QrFormat.Png)
                        formato = ImageFormat.Png;
                    else if (qrFormat == QrFormat.Gif)
                        formato = ImageFormat.Gif;
                    else if (qrFormat == QrFormat.Bmp)
                        formato = ImageFormat.Bmp;

                    img.Save(newStream, formato);
                    return newStream.ToArray();
                }
            }
        }

        private static QrCodeGenerador GenerarQr(string cadena)
        {
            var retorno = new QrCodeGenerador();
            try
            {
                if (!CGlobal.ComprobarCampo(cadena))
                {
                    retorno.ErrorMessages = "La cadena es nula o está vacía";
                    return retorno;
                }

                var qrCode = QrCode.EncodeText(cadena, QrCode.Ecc.Medium); //Creación del código qr, se selecciona la URL para guardar en el código qr, y se selecciona la calidad
                // Scale 10 and border 3 give an image (Size + 6) × 10 pixels wide, e.g. 270 for a
                // 21-module symbol.
                retorno.QrImage = qrCode.ToPng(10, 3);
                retorno.QrCadena = cadena;
                retorno.CadenaQr = cadena;
                retorno.Success = true;

                return retorno;
            }
            catch(Exception ex)
            {
                retorno.ErrorMessages = ex.Message;
                return retorno;
            }
        }

        public static QrCodeGenerador GenerarQr(string uuid, string rfcEmisor, string rfcReceptor, decimal totalCfdi, string selloDigitalCfd)
        {
            QrCodeGenerador gQr = new QrCodeGenerador();
            // The checks run in order, and the first failure's message is returned with Success
            // false.
            if (!CRegularExpression.ValidaUuid(uuid))
            {
                gQr.ErrorMessages = "UUID inválido";
                return gQr;
            }
            if (!CRegularExpression.ValidaRfc(rfcEmisor))
            {
                gQr.ErrorMessages = "El RFC de la empresa emisora es incorrecto";
                return gQr;
            }
            if (!CRegularExpression.ValidaRfc(rfcReceptor))
            {
                gQr.ErrorMessages = "El RFC del receptor es incorrecto";
                return gQr;
            }
            // At least 8 characters are required because the last 8 go into the fe field.
            if (!CGlobal.ComprobarCampo(selloDigitalCfd) || selloDigitalCfd.Length < 8)
            {
                gQr.ErrorMessages = "El sello digital del cfd es incorrecto";
                return gQr;
            }

            // An '&' inside an RFC is written as "&amp;".
            rfcEmisor = rfcEmisor.Replace("&", "&amp;");
            rfcReceptor = rfcReceptor.Replace("&", "&amp;");
            // The total is truncated to 6 decimals, printed with a period separator and
            // left-padded with zeros to 25 characters. A value printed as 1234.5 becomes 19 zeros
            // followed by 1234.5.
            string total = CGlobal.TruncarDecimales(totalCfdi, 6).ToString(System.Globalization.CultureInfo.InvariantCulture).PadLeft(25, System.Convert.ToChar("0"));
            string sello = selloDigitalCfd.Substring(selloDigitalCfd.Length - 8);

            return GenerarQr("?id=" + uuid + "&re=" + rfcEmisor + "&rr=" + rfcReceptor + "&tt=" + total + "&fe=" + sello);
        } 
    }
}
