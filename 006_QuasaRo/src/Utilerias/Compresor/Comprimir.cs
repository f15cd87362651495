#region Namespace imports

using System;
using System.IO;

#endregion

namespace QuasaRo.Utilerias.Compresor
{
    /// <summary>
    /// Clase para comprimir documentos.
    /// </summary>
    public class Comprimir
    {
        #region Variables miembro

        private ZipStorer DotNetZip;
        private MemoryStream msCompress;

        #endregion

        #region Constructores

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="Comprimir"/>.
        /// </summary>
        public Comprimir()
        {
        }
        #endregion

        #region Manejo de archivos

        /// <summary>
        /// Agrega un archivo a la instancia actual del objeto <see cref="Comprimir"/>.
        /// </summary>
        /// <param name="fileBytes">Representación en bytes del archivo que se desea añadir.</param>
        /// <param name="fileName">Nombre del archivo (sin extensión y sin directorio).</param>
        public void AgregarArchivo(byte[] fileBytes, string fileName)
        {
            MemoryStream msFile = new MemoryStream(fileBytes);
            msFile.Seek(0, SeekOrigin.Begin);
            this.AgregarArchivo(msFile, fileName);
        }

        /// <summary>
        /// Agrega un archivo a la instancia actual del objeto <see cref="Comprimir"/>.
        /// </summary>
        /// <param name="fileMemoryStream">Representación en Memory Stream del archivo que se desea añadir.</param>
        /// <param name="fileName">Nombre del archivo (sin extensión y sin directorio).</param>
        public void AgregarArchivo(MemoryStream fileMemoryStream, string fileName)
        {
            if (msCompress == null || DotNetZip == null)
            {
                msCompress = new MemoryStream();
                DotNetZip = ZipStorer.Create(msCompress, string.Empty);
                DotNetZip.IsStreamOwner = true;
            }

            DotNetZip.AddStream(ZipStorer.Compression.Deflate, fileName, fileMemoryStream, DateTime.Now, "");
        }

        /// <summary>
        /// Cierra el documento comprimido actual y regresa sus bytes, no es posible volver a operar del archivo actual.
        /// </summary>
        public byte[] CloseZip()
        {
            if (msCompress == null || DotNetZip == null)
                return null;

            DotNetZip.Close();
            return msCompress.ToArray();
        }

        /// <summary>
        /// Comprime el documento actual.
        /// </summary>
        /// <param name="fileMemoryStream"></param>
        /// <param name="nombreXml"></param>
        /// <returns>Arreglo de bytes comprimido</returns>
        public byte[] ComprimirMs(MemoryStream fileMemoryStream, string nombreXml)
        {
            var msCompress = new MemoryStream();
            var dotNetZip = ZipStorer.Create(msCompress, string.Empty);
            dotNetZip.IsStreamOwner = true;
            dotNetZip.AddStream(ZipStorer.Compression.Deflate, nombreXml, fileMemoryStream, DateTime.Now, "");
            dotNetZip.Close();
            return msCompress.ToArray();
        }

        /// <summary>
        /// Comprime el documento actual.
        /// </summary>
        /// <param name="fileBytes"></param>
        /// <param name="name"></param>
        /// <returns>Arreglo de bytes comprimido</returns>
        public byte[] ComprimirBytes(byte[] fileBytes, string name)
        {
            MemoryStream fileMemoryStream = new MemoryStream(fileBytes);
            fileMemoryStream.Seek(0, SeekOrigin.Begin);
            return this.ComprimirMs(fileMemoryStream, name);
        }

        #endregion
    }
}
