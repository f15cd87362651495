/*
 * Judges whether bytes or a file hold compressed data by comparing their first five bytes with a
 * fixed list of leading-byte signatures. GetFirstBytes reads that prefix and IsZipFile passes it
 * to IsCompressedData. IsCompressedData returns true as soon as IsFormatCompliant finds a
 * signature whose every byte matches the start of the data. IsZipFile therefore answers true for
 * every listed signature, the GZip and BZip2 ones included.
 */
using System;
using System.IO;

namespace FenlaTix.Utilerias.Compresor
{
    public class ZipFileUtilities
    {
        public ZipFileUtilities()
        {
        }

        private static readonly Byte[] ZipFormatUri = { 80, 75, 3, 4 };
        private static readonly byte[] GZipFormatUri = { 0x1f, 0x8b };
        private static readonly byte[] CompressedFormat = { 0x1f, 0x9d };
        private static readonly byte[] Compressed16Headers = { 0x1f, 0xa0 };
        private static readonly byte[] BZip2Format = { 0x42, 0x5a, 0x68 };
        private static readonly byte[] ArchivedFormat = { 0x4C, 0x5A, 0x49, 0x50 };
        private static readonly byte[] ZipFormatUri2 = { 0x50, 0x4B, 0x05, 0x06 };
        private static readonly byte[] ZipFormatUri3 = { 0x50, 0x4B, 0x07, 0x08 };

        /// <summary>
        /// If the input is shorter than length, the remaining buffer bytes stay zero, so a
        /// three-byte input is padded to five bytes and compared in that form.
        /// </summary>
        public static byte[] GetFirstBytes(byte[] file, Int32 length)
        {

            using (var stream = new MemoryStream(file))
            {
                stream.Seek(0, SeekOrigin.Begin);
                var buffer = new Byte[length];
                stream.Read(buffer, 0, length);
                return buffer;
            }
        }

        /// <summary>
        /// Opens the file through a StreamReader but reads raw bytes from its BaseStream, so no
        /// text decoding touches the prefix.
        /// </summary>
        public static byte[] GetFirstBytes(string filepath, Int32 length)
        {
            using (var sr = new StreamReader(filepath))
            {
                sr.BaseStream.Seek(0, SeekOrigin.Begin);
                var buffer = new Byte[length];
                sr.BaseStream.Read(buffer, 0, length);
                return buffer;
            }
        }

        public static bool IsZipFile(byte[] file)
        {
            return IsCompressedData(GetFirstBytes(file, 5));
        }

        public static bool IsZipFile(string filepath)
        {
            return IsCompressedData(GetFirstBytes(filepath, 5));
        }

        public static bool IsCompressedData(byte[] data)
        {
            byte[][] formats = { ZipFormatUri, ZipFormatUri2, ZipFormatUri3, GZipFormatUri, CompressedFormat, Compressed16Headers, BZip2Format, ArchivedFormat };

            foreach (var format in formats)
            {
                if (IsFormatCompliant(format, data))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException when data is shorter than the pattern. Through
        /// IsZipFile the five-byte buffer is always long enough. A direct caller of
        /// IsCompressedData must pass at least four bytes, because the first signature it checks
        /// has four.
        /// </summary>
        private static bool IsFormatCompliant(byte[] pattern, byte[] data)
        {
            if (data.Length < pattern.Length)
            {
                throw new ArgumentOutOfRangeException("data", string.Format("data should have at least {0} elements.", pattern.Length));

            }

            for (var i = 0; i < pattern.Length; i++)
            {
                if (pattern[i] != data[i])
                {
                    return false;
                }
            }

            return true;
        }
    }
}
