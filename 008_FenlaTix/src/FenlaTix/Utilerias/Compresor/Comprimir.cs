/*
 * Builds zip archives in memory with ZipStorer, Deflate-compressing each entry, encoding names as
 * UTF-8 and stamping entries with the current local time. One path accumulates entries across
 * calls: AgregarArchivo creates the archive and its backing stream on first use and adds to them,
 * then CloseZip finalizes the archive and returns its bytes. ComprimirMs and ComprimirBytes
 * instead build a separate single-entry archive per call and leave that shared state untouched.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace FenlaTix.Utilerias.Compresor
{
    public class Comprimir
    {
        private ZipStorer zipFile;
        private MemoryStream streamZip;

        public Comprimir()
        {
        }

        public void AgregarArchivo(byte[] fileBytes, string fileName)
        {
            var fileMemoryStream = new MemoryStream(fileBytes);
            fileMemoryStream.Seek(0, SeekOrigin.Begin);
            AgregarArchivo(fileMemoryStream, fileName);
        }

        public void AgregarArchivo(MemoryStream fileMemoryStream, string fileName)
        {
            if (streamZip == null || zipFile == null)
            {
                streamZip = new MemoryStream();
                zipFile = ZipStorer.Create(streamZip, string.Empty);
                zipFile.EncodeUTF8 = true;
            }

            zipFile.AddStream(ZipStorer.Compression.Deflate, fileName, fileMemoryStream, DateTime.Now, string.Empty);
        }

        /// <summary>
        /// Returns null when AgregarArchivo was never called. The archive is closed before ToArray
        /// so the returned bytes include everything written on close.
        /// </summary>
        public byte[] CloseZip()
        {
            if (streamZip == null || zipFile == null)
            {
                return null;
            }

            zipFile.Close();
            return streamZip.ToArray();
        }

        public byte[] ComprimirMs(MemoryStream fileMemoryStream, string nombreXml)
        {
            var output = new MemoryStream();

            var zipFile = ZipStorer.Create(output, string.Empty);
            zipFile.EncodeUTF8 = true;
            zipFile.AddStream(ZipStorer.Compression.Deflate, nombreXml, fileMemoryStream, DateTime.Now, string.Empty);
            zipFile.Close();

            return output.ToArray();
        }

        public byte[] ComprimirBytes(byte[] fileBytes, string name)
        {
            var fileMemoryStream = new MemoryStream(fileBytes);
            fileMemoryStream.Seek(0, SeekOrigin.Begin);
            return ComprimirMs(fileMemoryStream, name);
        }
    }
}
