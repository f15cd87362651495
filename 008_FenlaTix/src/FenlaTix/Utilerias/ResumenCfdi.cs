/*
 * Turns the bytes of an XML invoice into one summary object. It parses the Comprobante, reads four
 * complement types from it, and, when a fiscal stamp is present, adds the stamp's original string
 * and a QR string and image. A parse failure comes back through Success and ErrorMessages rather
 * than as an exception. GetQrFormat later converts the stored QR bytes to another image format.
 */
using System;
using System.Linq;
using FenlaTix.Extensions;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing;

namespace FenlaTix.Utilerias
{
    public class ResumenCfdi
    {
        public enum QrFormat
        {
            Jpg,
            Png,
            Bmp,
            Gif
        }

        public bool Success { get; set; }
        public string ErrorMessages { get; set; }
        public CfdV40.Comprobante Comprobante { get; set; }
        public CfdV40.TimbreFiscalDigital TimbreFiscalDigital { get; set; }
        public Complementos.Comprobante.Nomina.Nomina ComplementoNomina { get; set; }
        public Complementos.Comprobante.Pagos20.Pagos ComplementoPago { get; set; }
        public Complementos.Comprobante.CartaPorte.V2.CartaPorte ComplementoCartaPorte { get; set; }
        public string TimbreFiscalDigitalCadenaOriginal { get; set; }
        public byte[] QrImage { get; set; }
        public byte[] XmlFile { get; set; }
        public string QrCadena { get; set; }

        /// <summary>
        /// Decodes the stored QrImage bytes with System.Drawing and saves them again in the
        /// requested format. Returns null when no QR was generated.
        /// </summary>
        public byte[] GetQrFormat(QrFormat qrFormat)
        {
            if (QrImage == null) return null;

            using (MemoryStream cQrStream = new MemoryStream(QrImage))
            {
                cQrStream.Seek(0, SeekOrigin.Begin);

                // Image.FromStream needs its source stream to stay open while the image is in use,
                // so the image is disposed inside the outer using.
                using (Image cQrImage = Image.FromStream(cQrStream))
                using (MemoryStream mQrStream = new MemoryStream())
                {
                    // JPEG is the default, so both QrFormat.Jpg and any value outside the enum
                    // produce JPEG bytes.
                    ImageFormat imageFormat = ImageFormat.Jpeg;
                    if (qrFormat == QrFormat.Png) imageFormat = ImageFormat.Png;
                    else if (qrFormat == QrFormat.Gif) imageFormat = ImageFormat.Gif;
                    else if (qrFormat == QrFormat.Bmp) imageFormat = ImageFormat.Bmp;

                    cQrImage.Save(mQrStream, imageFormat);
                    return mQrStream.ToArray();
                }
            }
        }

        /// <summary>
        /// Convert.FromBase64String throws FormatException on invalid base64 before any parsing
        /// starts, so that error is not reported through ErrorMessages.
        /// </summary>
        public static ResumenCfdi LeerCfdi(string base64XmlFile)
        {
            return LeerCfdi( Convert.FromBase64String( base64XmlFile) );
        }

        public static ResumenCfdi LeerCfdi(byte[] xmlFile)
        {
            ResumenCfdi cResCfdi = new ResumenCfdi();

            CfdV40.Comprobante cComprobante = null;

            // On a parse failure it returns early with Success false and every other property
            // null.
            if (!CfdV40.Comprobante.Deserialize(xmlFile, out cComprobante))
            {
                cResCfdi.ErrorMessages = "Error al leer el archivo XML. Verifique que sea valido.";
                return cResCfdi;
            }

            // Leemos y asignamos propiedades.
            cResCfdi.XmlFile = xmlFile;
            cResCfdi.Comprobante = cComprobante;

            // Each complement is looked up on its own, and any complement the document lacks stays
            // null.
            cResCfdi.TimbreFiscalDigital = cComprobante.LeerComplemento<CfdV40.TimbreFiscalDigital>();
            cResCfdi.ComplementoNomina = cComprobante.LeerComplemento<Complementos.Comprobante.Nomina.Nomina>();
            cResCfdi.ComplementoPago = cComprobante.LeerComplemento<Complementos.Comprobante.Pagos20.Pagos>();
            cResCfdi.ComplementoCartaPorte = cComprobante.LeerComplemento<Complementos.Comprobante.CartaPorte.V2.CartaPorte>();


            if (cResCfdi.TimbreFiscalDigital != null)
            {
                // Generar cadena original de timbre fiscal.
                CadenaOriginalGenerador cadOrigGenerater = CadenaOriginalGenerador.GenerarCadenaTimbreFiscal(cResCfdi.TimbreFiscalDigital);
                // If the generator fails, this property stays null and the overall result still
                // succeeds.
                if (cadOrigGenerater.Success) cResCfdi.TimbreFiscalDigitalCadenaOriginal = cadOrigGenerater.CadenaOriginal;

                // Generar cadena para qr y generar imagen.
                QrCodeGenerador qrGen = QrCodeGenerador.GenerarQr(cResCfdi.TimbreFiscalDigital.UUID, cComprobante.Emisor.Rfc, cComprobante.Receptor.Rfc, cComprobante.Total, cComprobante.Sello);
                if (qrGen.Success)
                {
                    cResCfdi.QrCadena = qrGen.QrCadena;
                    cResCfdi.QrImage = qrGen.QrImage;
                }
            }

            // Resultado exitoso
            cResCfdi.Success = true;

            // Success is true once parsing succeeds, even if the original string or the QR could
            // not be built.
            return cResCfdi;
        }

    }
}
