/*
 * Unpacks a ZIP archive held in memory using ZipStorer. It opens the bytes read-only, reads the
 * central directory and extracts each entry into its own memory stream. UnZip returns the name,
 * lower-cased extension and bytes of each entry, while DescomprimirDocumento returns only the
 * bytes. Entries that ExtractFile rejects are skipped, so a result can hold fewer items than the
 * directory lists. Errors come back as a new Exception that carries only the original message.
 */
#region Namespace imports

using System;
using System.Collections.Generic;
using System.IO;

#endregion

namespace QuasaRo.Utilerias.Compresor
{
    /// <summary>
    /// Clase para descomprimir documentos.
    /// </summary>
    public class Descomprimir
    {
        #region Constructores

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="Descomprimir"/>.
        /// </summary>
        public Descomprimir()
        {
        }

        #endregion

        #region Manejo de archivos

        /// <summary>
        /// Método que nos regresa el archivo descomprimido
        /// </summary>
        /// <param name="documento"></param>
        /// <returns></returns>
        public List<FileModel> UnZip(byte[] documento)
        {
            try
            {
                List<FileModel> archivosDescomprimidos = new List<FileModel>();
                Stream s = new MemoryStream(documento);
                ZipStorer DotNetZip = ZipStorer.Open(s, FileAccess.Read);
                // With IsStreamOwner set, the Close call at the end also releases the MemoryStream
                // s.
                DotNetZip.IsStreamOwner = true;
                // Entries are visited in central-directory order, which is also the order of the
                // returned list.
                List<ZipStorer.ZipFileEntry> ze = DotNetZip.ReadCentralDir();
                foreach (ZipStorer.ZipFileEntry entry in ze)
                {
                    MemoryStream msFile = new MemoryStream();
                    // When extraction returns false the entry is simply left out, with no error
                    // raised.
                    bool Result = DotNetZip.ExtractFile(entry, msFile);
                    if (Result)
                    {
                        // Path.GetExtension keeps the leading dot and yields an empty string for
                        // names without one, e.g. "a/Doc.XML" gives ".xml" and "readme" gives "";
                        // the ?. keeps a null result as null.
                        FileModel descomprimido = new FileModel
                        {
                            FileName = entry.FilenameInZip,
                            Extension = Path.GetExtension(entry.FilenameInZip)?.ToLower(),
                            FileBytes = msFile.ToArray()
                        };

                        archivosDescomprimidos.Add(descomprimido);
                    }
                }
                DotNetZip.Close();
                return archivosDescomprimidos;
            }
            catch (Exception ex)
            {
                // Only the message is kept; the original exception type and stack trace are lost.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Descomprimir el archivo.
        /// </summary>
        /// <param name="documento"></param>
        /// <returns></returns>
        public IList<byte[]> DescomprimirDocumento(byte[] documento)
        {
            try
            {
                List<byte[]> archivosDescomprimidos = new List<byte[]>();
                Stream s = new MemoryStream(documento);
                ZipStorer DotNetZip = ZipStorer.Open(s, FileAccess.Read);
                DotNetZip.IsStreamOwner = true;
                List<ZipStorer.ZipFileEntry> ze = DotNetZip.ReadCentralDir();
                foreach (ZipStorer.ZipFileEntry entry in ze)
                {
                    MemoryStream msFile = new MemoryStream();
                    bool Result = DotNetZip.ExtractFile(entry, msFile);
                    if (Result)
                    {
                        // Same extraction as UnZip, but entry names and extensions are discarded,
                        // so callers cannot tell which bytes came from which entry.
                        archivosDescomprimidos.Add(msFile.ToArray());
                    }
                }
                DotNetZip.Close();
                return archivosDescomprimidos;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
