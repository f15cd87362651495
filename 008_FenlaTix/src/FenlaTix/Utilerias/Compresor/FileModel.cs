/*
 * Holds one extracted file: its bytes, its name inside the archive and its extension, as filled by
 * Descomprimir.UnZip.
 */
namespace FenlaTix.Utilerias.Compresor
{
    public class FileModel
    {
        private byte[] fileBytes;
        private string fileName;
        private string extension;

        public FileModel()
        {
        }

        /// <summary>
        /// Sets all three values through the properties; the parameterless constructor leaves them
        /// null.
        /// </summary>
        public FileModel(byte[] fileBytes, string fileName, string extension) : this()
        {
            FileBytes = fileBytes;
            FileName = fileName;
            Extension = extension;
        }

        public byte[] FileBytes
        {
            get => fileBytes;
            set => fileBytes = value;
        }

        public string FileName
        {
            get => fileName;
            set => fileName = value;
        }

        public string Extension
        {
            get => extension;
            set => extension = value;
        }
    }
}
