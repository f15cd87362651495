using System.IO;
using System.Text;

namespace QuasaRo.Cfdv32
{
    // Lectura y guardado del CFDI 3.2 en archivo (las addendas lo cargan, le ponen su nodo y lo guardan).
    public partial class Comprobante
    {
        public static Comprobante LoadFromFile(string fileName)
        {
            using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                return Deserialize(file);
        }

        public virtual void SaveToFile(string fileName, Encoding encoding)
        {
            File.WriteAllText(fileName, Serialize(), encoding ?? Encoding.UTF8);
        }

        public virtual void SaveToFile(string fileName, string encoding)
        {
            SaveToFile(fileName, string.IsNullOrEmpty(encoding) ? Encoding.UTF8 : Encoding.GetEncoding(encoding));
        }
    }
}
