using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace QuasaRo.Addendas.Zennotro
{
    [GeneratedCode("System.Xml", "4.6.79.0"), DebuggerStepThrough, XmlType(AnonymousType=true, Namespace="http://www.zennotro.example/CFD/Addenda/Receptor"), Serializable]
    public class AddendaZennotroImpuestoT
    {
        //
        // Presentación XML - Metodologia .Net
        //
        private static XmlSerializer serializer;

        public AddendaZennotroImpuestoT()
        {
        }

        [XmlAttribute]
        public AddendaZennotroImpuestoTTipo tipo { get; set; } = default(AddendaZennotroImpuestoTTipo);

        [XmlAttribute]
        public decimal @base { get; set; } = default(decimal);

        [XmlAttribute]
        public decimal tasa { get; set; } = default(decimal);

        [XmlAttribute]
        public decimal total { get; set; } = default(decimal);

        //
        // Guardando y Cargando información XML - Serializar y Deserializar
        //

        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                {
                    var factory = new XmlSerializerFactory();
                    serializer = factory.CreateSerializer(typeof(AddendaZennotroImpuestoT));
                }
                return serializer;
            }
        }

        /// <summary>
        /// Save to a file.
        /// </summary>
        /// <param name="fileName">The file to write to.</param>
        /// <param name="encoding">The string encoding to use.</param>
        /// <param name="exception">output Exception value if failed</param>
        /// <returns>true if the file could be written</returns>
        public virtual bool SaveToFile(string fileName, Encoding encoding, out Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName, encoding);
                return true;
            }
            catch (Exception e)
            {
                exception = e;
                return false;
            }
        }

        public virtual bool SaveToFile(string fileName, out Exception exception)
        {
            return SaveToFile(fileName, Encoding.UTF8, out exception);
        }


        public virtual void SaveToFile(string fileName)
        {
            SaveToFile(fileName, Encoding.UTF8);
        }

        public virtual void SaveToFile(string fileName, Encoding encoding)
        {
            StreamWriter sw = null;
            try
            {
                string xml = Serialize(encoding);
                sw = new StreamWriter(fileName, false, encoding);
                sw.WriteLine(xml);
                sw.Close();
            }
            finally
            {
                if (sw != null)
                    sw.Dispose();
            }
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Read from file.
        /// </summary>
        /// <param name="fileName">The file to read from.</param>
        /// <param name="encoding">The string encoding to use.</param>
        /// <param name="obj">Output AddendaZennotroImpuestoT object</param>
        /// <param name="exception">output Exception value if failed</param>
        /// <returns>true if the file could be read</returns>
        public static bool LoadFromFile(string fileName, Encoding encoding, out AddendaZennotroImpuestoT obj, out Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName, encoding);
                return true;
            }
            catch (Exception e)
            {
                exception = e;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out AddendaZennotroImpuestoT obj, out Exception exception)
        {
            return LoadFromFile(fileName, Encoding.UTF8, out obj, out exception);
        }

        public static bool LoadFromFile(string fileName, out AddendaZennotroImpuestoT obj)
        {
            Exception exception;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static AddendaZennotroImpuestoT LoadFromFile(string fileName)
        {
            return LoadFromFile(fileName, Encoding.UTF8);
        }

        public static AddendaZennotroImpuestoT LoadFromFile(string fileName, Encoding encoding)
        {
            FileStream file = null;
            StreamReader sr = null;
            try
            {
                file = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                sr = new StreamReader(file, encoding);
                string xml = sr.ReadToEnd();
                sr.Close();
                file.Close();
                return Deserialize(xml);
            }
            finally
            {
                if (file != null)
                    file.Dispose();
                if (sr != null)
                    sr.Dispose();
            }
        }

        //---------------------------------------------------------------------
        public virtual string Serialize(Encoding encoding)
        {
            StreamReader reader = null;
            MemoryStream ms = null;
            try
            {
                ms = new MemoryStream();
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = encoding;
                System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(ms, settings);
                Serializer.Serialize(writer, this);
                ms.Seek(0, SeekOrigin.Begin);
                reader = new StreamReader(ms, encoding);
                return reader.ReadToEnd();
            }
            finally
            {
                if (reader != null)
                    reader.Dispose();
                if (ms != null)
                    ms.Dispose();
            }
        }

        public virtual string Serialize()
        {
            return Serialize(Encoding.UTF8);
        }

        /// <summary>
        /// Deserializes workflow markup into an AddendaZennotroImpuestoT object
        /// </summary>
        /// <param name="input">string workflow markup to deserialize</param>
        /// <param name="obj">Output AddendaZennotroImpuestoT object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this AddendaZennotroImpuestoT object can be deserialized</returns>
        public static bool Deserialize(string input, out AddendaZennotroImpuestoT obj, out Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = Deserialize(input);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool Deserialize(string input, out AddendaZennotroImpuestoT obj)
        {
            Exception exception;
            return Deserialize(input, out obj, out exception);
        }

        public static AddendaZennotroImpuestoT Deserialize(string input)
        {
            StringReader sr = null;
            try
            {
                sr = new StringReader(input);
                return ((AddendaZennotroImpuestoT)(Serializer.Deserialize(System.Xml.XmlReader.Create(sr))));
            }
            finally
            {
                if (sr != null)
                    sr.Dispose();
            }
        }

        public static AddendaZennotroImpuestoT Deserialize(Stream s)
        {
            return ((AddendaZennotroImpuestoT)(Serializer.Deserialize(s)));
        }
    }
}
