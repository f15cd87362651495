/*
 * Turns invoice data into a QR image file in a chosen format and reads a certificate file into a
 * COM-friendly CertificadoModelCOM. GenerarQr catches its own errors and signals them with a false
 * return plus the ErrorMessages property. LeerCertificado signals failure through Success and
 * ErrorMessage on the object it returns.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using FenlaTix;
using FenlaTix.Utilerias;

namespace MeltaRio
{
    [Guid("FB7DCAA2-FC02-4B4D-8750-6A5801D32CD5")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComSourceInterfaces(typeof(IFachadaUtilsCOM))]
    [ComVisible(true)]
    [ProgId("MeltaRio.FachadaUtilsCOM")]
    public class FachadaUtilsCOM : IFachadaUtilsCOM
    {
        [ComVisible(true)]
        public enum FormatoQr
        {
            Jpg, Png, Gif
        }

        [ComVisible(true)]
        public string ErrorMessages { get; set; }

        [ComVisible(true)]
        public bool GenerarQr(string uuid, string rfcEmisor, string rfcReceptor, string totalCfdi, string selloDigitalCfd, FormatoQr formato, string destino)
        {
            try
            {
                QrCodeGenerador qr = QrCodeGenerador.GenerarQr(uuid, rfcEmisor, rfcReceptor, totalCfdi.GetSafeDecimal(), selloDigitalCfd);

                if (!qr.Success)
                {
                    // ErrorMessages is set only on failure and is not cleared by a successful
                    // call, so it is meaningful only after a false return.
                    this.ErrorMessages = qr.ErrorMessages;
                    return false;
                }

                using (MemoryStream ms = new MemoryStream(qr.QrImage))
                {
                    ms.Seek(0, SeekOrigin.Begin);
                    // The bytes are decoded into a Bitmap and re-encoded, so the saved file's
                    // format follows formato and not the encoding of qr.QrImage.
                    using (System.Drawing.Bitmap image = new System.Drawing.Bitmap(ms))
                    {
                        // Any formato other than Jpg or Png falls to the Gif branch, including an
                        // out-of-range integer such as 5 passed from COM.
                        if (formato == FormatoQr.Jpg)
                        {
                            image.Save(destino, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                        else if (formato == FormatoQr.Png)
                        {
                            image.Save(destino, System.Drawing.Imaging.ImageFormat.Png);
                        }
                        else
                        {
                            image.Save(destino, System.Drawing.Imaging.ImageFormat.Gif);
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                this.ErrorMessages = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Has no try block, so an exception thrown by Certificado.LeerCertificado reaches the
        /// caller. Only a result with Success false is reported through ErrorMessage.
        /// </summary>
        [ComVisible(true)]
        public CertificadoModelCOM LeerCertificado(string cerPath)
        {
            CertificadoModelCOM result = new CertificadoModelCOM();

            Certificado certificado = Certificado.LeerCertificado(cerPath);

            if (certificado.Success)
            {
                result.Success = true;
                result.ErrorMessage = string.Empty;
                result.NoCertificado = certificado.NoCertificado;
                result.TipoCertificado = certificado.TipoCertificado.ToString();
                result.CertificadoBase64 = certificado.CertificadoBase64;
                result.Curp = certificado.Curp;
                result.NombreRazonSocial = certificado.NombreRazonSocial;
                result.Rfc = certificado.Rfc;
                result.ValidoDesde = certificado.ValidoDesde.ToString("s");
                result.ValidoHasta = certificado.ValidoHasta.ToString("s");
            }
            else
            {
                result.Success = false;
                result.ErrorMessage = certificado.ErrorMessage;
            }

            return result;
        }
    }
}
