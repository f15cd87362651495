/*
 * Unpacks a zip held in a byte array entirely in memory, walking the archive's central directory
 * in order and extracting each entry into its own MemoryStream. UnZip returns FileModel items
 * carrying the name, the lowercased extension and the bytes, while DescomprimirDocumento returns
 * only the bytes. Both skip any entry whose extraction reports false. Both rethrow any failure as
 * a plain Exception that carries only the original message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace FenlaTix.Utilerias.Compresor
{
    public class Descomprimir
    {
        public Descomprimir()
        {
        }

        public List<FileModel> UnZip(byte[] documento)
        {
            try
            {
                var lstFile = new List<FileModel>();

                var zipStream = ZipStorer.Open(new MemoryStream(documento), FileAccess.Read);
                zipStream.EncodeUTF8 = true;

                foreach (var zipFile in zipStream.ReadCentralDir())
                {
                    var output = new MemoryStream();

                    if (zipStream.ExtractFile(zipFile, output) == false)
                    {
                        continue;
                    }

                    var file = new FileModel();
                    file.FileName = zipFile.FilenameInZip;
                    // The extension includes the leading dot, so "Data.XML" gives ".xml"; an entry
                    // without an extension gets an empty string.
                    file.Extension = Path.GetExtension(zipFile.FilenameInZip)?.ToLower();
                    file.FileBytes = output.ToArray();
                    lstFile.Add(file);
                }

                zipStream.Close();
                return lstFile;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public IList<byte[]> DescomprimirDocumento(byte[] documento)
        {
            try
            {
                var lstFile = new List<byte[]>();
                var input = new MemoryStream(documento);

                var file = ZipStorer.Open(input, FileAccess.Read);
                file.EncodeUTF8 = true;

                foreach (var zipFile in file.ReadCentralDir())
                {
                    var output = new MemoryStream();

                    // The results carry no names, so callers can only tell entries apart by their
                    // position in central-directory order, after skipped entries are removed.
                    if (file.ExtractFile(zipFile, output))
                    {
                        lstFile.Add(output.ToArray());
                    }
                }

                file.Close();
                return lstFile;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
