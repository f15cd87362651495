namespace QuasaRo.Utilerias.Compresor
{
    /// <summary>
    /// Clase con propiedades del archivo a manipular.
    /// </summary>
    public class FileModel
    {
        /// <summary>
        /// Archivo en bytes.
        /// </summary>
        public byte[] FileBytes { get; set; }

        /// <summary>
        /// Nombre del archivo.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Extensión del archivo.
        /// </summary>
        public string Extension { get; set; }

        public FileModel() { }
        public FileModel(byte[] fileBytes, string fileName, string extension) : this()
        {
            FileBytes = fileBytes;
            FileName = fileName;
            Extension = extension;
        }
    }
}
