/*
 * Exposes QR code generation to COM clients. Both methods parse the total from text into a decimal
 * and then call the library generator: one returns the encoded string, and the other writes the
 * image bytes to a file. Any failure, including a total that cannot be parsed, reaches the caller
 * as a plain Exception that carries only the original message.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using GeneradorClase = QuasaRo.Utilerias.CBB.GeneradorCbb;

namespace QuaviRix.Utilerias.CBB
{
    [ProgId("QuaviRix.Utilerias.CBB.GeneradorCbb")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3040EC12-5C74-4436-BDAA-5D2B5BDC8CD3")]
    [ComVisible(true)]
    public class GeneradorCbb : IGeneradorCbb
    {
        [ComVisible(true)]
        public string GenerarCadenaCbb(string totalFactura, string rfcEmisor, string rfcReceptor, string uuid)
        {

            try
            {
                decimal total;
                // The text is parsed with the current culture, so its separators must match that
                // culture. Input such as "abc" or an empty string fails and raises the
                // FormatException below, which the catch wraps again.
                var esValor = decimal.TryParse(totalFactura, out total);
                if (!esValor)
                    throw new FormatException("El total de la factura no es un valor numerico valido.");

                // A new library generator is created on each call, so nothing is kept between
                // calls.
                var generador = new GeneradorClase();

                return generador.GenerarCadenaCbb(total, rfcEmisor, rfcReceptor, uuid);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        [ComVisible(true)]
        public void GenerarCbb(string totalFactura, string rfcEmisor, string rfcReceptor, string uuid, string rutaNombreCbb)
        {
            try
            {
                decimal total;
                var esValor = decimal.TryParse(totalFactura, out total);
                if (!esValor)
                    throw new FormatException("El total de la factura no es un valor numerico valido.");

                var generador = new GeneradorClase();
                var cbbImagenBytes = generador.GenerarCbbImagenBytes(total, rfcEmisor, rfcReceptor, uuid);

                // Overwrites any existing file at rutaNombreCbb. The folder must already exist,
                // because nothing here creates it.
                File.WriteAllBytes(rutaNombreCbb, cbbImagenBytes);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
