using System.IO;

namespace QuasaRo.Utilerias.Compresor
{
  /// <summary>
  /// Utilidades para manejar archivos zip extension(.zip)
  /// </summary>
  public class ZipFileUtilities
  {
    // Constructor. 
    public ZipFileUtilities() 
    {
    }

    #region Firmas - Signature Headers

    /// <summary>
    /// Representación en bytes del MagicNumber PKZip.
    /// </summary>
    private readonly static byte[] SIGNATURE_PKZIP = new byte[] { 0x50, 0X4B, 0X03, 0X04 };
    /// <summary>
    /// Representación en bytes del MagicNumber GZip.
    /// </summary>
    private readonly static byte[] SIGNATURE_GZIP = new byte[] { 0x1F, 0x8B };
    /// <summary>
    /// Representación en bytes del MagicNumber LZW Zip.
    /// </summary>
    private readonly static byte[] SIGNATURE_LZW = new byte[] { 0x1F, 0x9D };
    /// <summary>
    /// Representación en bytes del MagicNumber LZHZip.
    /// </summary>
    private readonly static byte[] SIGNATURE_LZH = new byte[] { 0x1F, 0xA0 };
    /// <summary>
    /// Representación en bytes del MagicNumber BZipA.
    /// </summary>
    private readonly static byte[] SIGNATURE_BZIP_A = new byte[] { 0x42, 0x5A, 0x68 };
    /// <summary>
    /// Representación en bytes del MagicNumber BZipB.
    /// </summary>
    private readonly static byte[] SIGNATURE_BZIP_B = new byte[] { 0x4C, 0x5A, 0x49, 0x50 };


    /// <summary>
    /// Representación en bytes del MagicNumber PKZip Zero.
    /// </summary>
    private readonly static byte[] SIGNATURE_FILE_ZERO = new byte[] { 0x50, 0x4B, 0x05, 0x06 };
    /// <summary>
    /// Representación en bytes del MagicNumber PKZip Span:
    /// </summary>
    private readonly static byte[] SIGNATURE_FILE_SPAN = new byte[] { 0x50, 0x4B, 0x07, 0x08 };

    #endregion
    
    #region Manejo de Archivos

    /// <summary>
    /// Obtiene la firma del archivo.
    /// </summary>
    /// <param name="file">Archivo del que se reclama la firma.</param>
    /// <param name="length">Tamaño de la firma.</param>
    public static byte[] GetFirstBytes(byte[] file, int length)
    {
      using (var ms = new MemoryStream(file))
      {
        ms.Seek(0, SeekOrigin.Begin);
        byte[] data = new byte[length];
        ms.Read(data, 0, length);
        return data;
      }
    }

    /// <summary>
    /// Obtiene la firma del archivo a partir de la ruta.
    /// </summary>
    /// <param name="filepath">Ruta que contiene el archivo.</param>
    /// <param name="length">Tamaño de la firma.</param>
    public static byte[] GetFirstBytes(string filepath, int length)
    {
      using (var sr = new StreamReader(filepath))
      {
        sr.BaseStream.Seek(0, SeekOrigin.Begin);
        byte[] data = new byte[length];
        sr.BaseStream.Read(data, 0, length);
        return data;
      }
    }
    #endregion

    #region Verificar Contenido
    
    /// <summary>
    /// Comprueba si el archivo actual corresponde a un archivo comprimido.
    /// </summary>
    /// <param name="file">Archivo a verificar.</param>
    public static bool IsZipFile(byte[] file)
    {
      return IsCompressedData(GetFirstBytes(file, 5));
    }

    /// <summary>
    /// Comprueba si el archivo actual corresponde a un archivo comprimido.
    /// </summary>
    /// <param name="filepath">Archivo a verificar.</param>
    public static bool IsZipFile(string filepath)
    {
      return IsCompressedData(GetFirstBytes(filepath, 5));
    }
    
    /// <summary>
    /// Obtiene un valor que indica si el arreglo de bytes actual pertenece a un archivo comprimido.
    /// </summary>
    /// <param name="data">Datos del archivo a comprobar.</param>
    public static bool IsCompressedData(byte[] data)
    {
      var signatures = new byte[][]
      {
        SIGNATURE_PKZIP,
        SIGNATURE_FILE_ZERO,
        SIGNATURE_FILE_SPAN,
        SIGNATURE_GZIP,
        SIGNATURE_LZW,
        SIGNATURE_LZH,
        SIGNATURE_BZIP_A,
        SIGNATURE_BZIP_B
      };

      foreach (byte[] signature in signatures)
        if (StartsWith(signature, data))
          return true;

      return false;
    }

    /// <summary>
    /// Comprueba si los bytes de data comienzan con el arreglo de bytes en signature.
    /// </summary>
    /// <param name="signature">Arreglo de bytes que identifica el inicio de un grupo de datos como un archivo comprimido.</param>
    /// <param name="data">Datos a comprobar.</param>
    private static bool StartsWith(byte[] signature, byte[] data)
    {
      if (data.Length < signature.Length)
        throw new System.ArgumentOutOfRangeException("data", string.Format("La longitud de la firma es mayor a la longitud del archivo.\nLongitud firma: {0}\nLongitud archivo: {1}\n", data.Length, signature.Length));

      for (int i = 0; i < signature.Length; i++)
        if (signature[i] != data[i])
          return false;

      return true;
    }

    #endregion
  }
}
