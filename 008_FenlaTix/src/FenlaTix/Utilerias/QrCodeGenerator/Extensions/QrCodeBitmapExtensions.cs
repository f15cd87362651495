/*
 * Renders a QrCode as a GDI+ image. Draw paints a background square, then one scale-sized square
 * per dark module, offset by the border in modules. ToBitmap sizes a 24-bit bitmap to fit and
 * draws into it, and ToPng and SaveAsPng encode that bitmap as PNG to bytes or to a file.
 * Overloads without colors use black on white.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace FenlaTix.Utilerias.QrCodeGenerator.Extensions
{
    public static class QrCodeBitmapExtensions
    {
        public static Bitmap ToBitmap(this QrCode qrCode, int scale, int border, Color foreground, Color background)
        {
            if (scale <= 0)
                throw new ArgumentOutOfRangeException("scale", "Scale value must be positive");
            if (border < 0)
                throw new ArgumentOutOfRangeException("border", "Border must be non negative");

            // This is the side length in pixels: a 21-module code with scale 10 and border 3 gives
            // (21 + 6) × 10 = 270.
            int size = (qrCode.Size + border * 2) * scale;

            // A side above short.MaxValue (32767) is rejected before the bitmap is allocated.
            if (size > short.MaxValue)
                throw new ArgumentOutOfRangeException("scale or border", "Scale or Border exceed the Bitmap maximum size");


            Bitmap result = new Bitmap(size, size, PixelFormat.Format24bppRgb);
            using (Graphics graphics = Graphics.FromImage(result))
                qrCode.Draw(graphics, scale, border, foreground, background);
            return result;
        }

        public static Bitmap ToBitmap(this QrCode qrCode, int scale, int border)
        {
            return qrCode.ToBitmap(scale, border, Color.Black, Color.White);
        }

        public static void Draw(this QrCode qrCode, Graphics graphics, float scale, float border)
        {
            qrCode.Draw(graphics, scale, border, Color.Black, Color.White);
        }

        public static void Draw(this QrCode qrCode, Graphics graphics, float scale, float border, Color foreground, Color background)
        {
            // Unlike ToBitmap, an invalid scale or border here draws nothing and throws nothing.
            if (scale <= 0 || border < 0)
                return;

            int i, j;
            int size = qrCode.Size;
            // The background covers the whole padded square, starting from the graphics origin.
            float size2 = (size + border * 2) * scale;
            using (SolidBrush b = new SolidBrush(background))
                graphics.FillRectangle(b, 0, 0, size2, size2);

            using (SolidBrush b = new SolidBrush(foreground))
            {
                for (i = 0; i < size; i++)
                {
                    for (j = 0; j < size; j++)
                    {
                        // j is the column and i the row. Each dark module is painted at its
                        // position shifted by the border modules, times scale pixels.
                        if (qrCode.GetModule(j, i))
                            graphics.FillRectangle(b, (j + border) * scale, (i + border) * scale, scale, scale);
                    }
                }
            }
        }

        public static byte[] ToPng(this QrCode qrCode, int scale, int border, Color foreground, Color background)
        {
            // The bitmap and the stream are disposed once the PNG bytes are copied out.
            using (Bitmap b = qrCode.ToBitmap(scale, border, foreground, background)) 
            {
                using (MemoryStream bitmapStream = new MemoryStream())
                {
                    b.Save(bitmapStream, ImageFormat.Png);
                    return bitmapStream.ToArray();
                }
            }
        }

        public static byte[] ToPng(this QrCode qrCode, int scale, int border)
        {
            return qrCode.ToPng(scale, border, Color.Black, Color.White);
        }

        public static void SaveAsPng(this QrCode qrCode, String filename, int scale, int border, Color foreground, Color background)
        {
            using (Bitmap b = qrCode.ToBitmap(scale, border, foreground, background))
                b.Save(filename, ImageFormat.Png);
        }

        public static void SaveAsPng(this QrCode qrCode, String filename, int scale, int border)
        {
            qrCode.SaveAsPng(filename, scale, border, Color.Black, Color.White);
        }
    }
}
