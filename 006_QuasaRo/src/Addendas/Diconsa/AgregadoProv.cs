namespace QuasaRo.Addendas.Diconsa
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml;
    using System.Xml.Serialization;

    using System.Text;
    using System.IO;

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [XmlRootAttribute(Namespace="http://www.diconsa.gob.mx/cfd", IsNullable=false)]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.diconsa.gob.mx/cfd")]
    public sealed class AgregadoProv
    {
        private static XmlSerializer _serializer;

        [XmlAttribute()]
        public string Negociacion
        {
            get;
            set;
        }

        [XmlAttribute()]
        public int Pedido
        {
            get;
            set;
        }

        [XmlText()]
        public string Value
        {
            get;
            set;
        }

        [XmlAttribute()]
        public int Almacen
        {
            get;
            set;
        }

        private static XmlSerializer Serializer
        {
            get
            {
                if ((_serializer == null))
                {
                    _serializer = (new XmlSerializerFactory()).CreateSerializer(typeof(AgregadoProv));
                }
                return _serializer;
            }
        }

        /// <summary>
        /// Serializes current AgregadoProv object into an XML document
        /// </summary>
        /// <returns>string XML value</returns>
        public string Serialize(Encoding encoding)
        {
            StreamReader streamReader = null;
            MemoryStream memoryStream = null;
            try
            {
                var xmlserializerNamespaces = new XmlSerializerNamespaces();
                xmlserializerNamespaces.Add(string.Empty, string.Empty);
                xmlserializerNamespaces.Add("DCNS", "http://www.diconsa.gob.mx/cfd");

                memoryStream = new MemoryStream();
                var settings = new XmlWriterSettings
                {
                    Encoding = encoding,
                    // T - Usualmente omitiremos esto, para que aparezca al inicio de documento,
                    // F - En los fragmentos que generamos, queremos evitarlo.
                    OmitXmlDeclaration = true
                };

                XmlWriter xmlWriter = XmlWriter.Create(memoryStream, settings);
                Serializer.Serialize(xmlWriter, this, xmlserializerNamespaces);
                memoryStream.Seek(0, SeekOrigin.Begin);
                streamReader = new StreamReader(memoryStream, encoding);
                return streamReader.ReadToEnd();
            }
            finally
            {
                if ((streamReader != null))
                {
                    streamReader.Dispose();
                }
                if ((memoryStream != null))
                {
                    memoryStream.Dispose();
                }
            }
        }

        public string Serialize()
        {
            return Serialize(Encoding.UTF8);
        }

        /// <summary>
        /// Deserializes workflow markup into an AgregadoProv object
        /// </summary>
        /// <param name="input">string workflow markup to deserialize</param>
        /// <param name="obj">Output AgregadoProv object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static bool Deserialize(string input, out AgregadoProv obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static AgregadoProv Deserialize(string input)
        {
            StringReader stringReader = null;
            try
            {
                stringReader = new StringReader(input);
                return ((AgregadoProv)(Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }

        /// <summary>
        /// Deserializes xml markup from a stream into an AgregadoProv object
        /// </summary>
        /// <param name="s">stream with the xml markup to deserialize</param>
        public static AgregadoProv Deserialize(System.IO.Stream s)
        {
            return ((AgregadoProv)(Serializer.Deserialize(s)));
        }

        /// <summary>
        /// Serializes current AgregadoProv object into file
        /// </summary>
        /// <param name="fileName">full path of outupt xml file</param>
        /// <param name="exception">output Exception value if failed</param>
        /// <returns>true if can serialize and save into file; otherwise, false</returns>
        public bool SaveToFile(string fileName, Encoding encoding, out System.Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName, encoding);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        public bool SaveToFile(string fileName, out System.Exception exception)
        {
            return SaveToFile(fileName, Encoding.UTF8, out exception);
        }

        public void SaveToFile(string fileName)
        {
            SaveToFile(fileName, Encoding.UTF8);
        }

        public void SaveToFile(string fileName, Encoding encoding)
        {
            StreamWriter streamWriter = null;
            try
            {
                string xmlString = Serialize(encoding);

                streamWriter = new StreamWriter(fileName, false, encoding);

                streamWriter.WriteLine(xmlString);
                streamWriter.Close();
            }
            finally
            {
                if ((streamWriter != null))
                {
                    streamWriter.Dispose();
                }
            }
        }

        /// <summary>
        /// Deserializes xml markup from file into an AgregadoProv object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <param name="obj">Output AgregadoProv object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static bool LoadFromFile(string fileName, Encoding encoding, out AgregadoProv obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName, encoding);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out AgregadoProv obj, out System.Exception exception)
        {
            return LoadFromFile(fileName, Encoding.UTF8, out obj, out exception);
        }

        public static AgregadoProv LoadFromFile(string fileName)
        {
            return LoadFromFile(fileName,Encoding.UTF8);
        }

        public static AgregadoProv LoadFromFile(string fileName, Encoding encoding )
        {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try
            {
                file = new System.IO.FileStream(fileName, FileMode.Open, FileAccess.Read);
                sr = new System.IO.StreamReader(file, encoding);
                string xmlString = sr.ReadToEnd();
                sr.Close();
                file.Close();
                return Deserialize(xmlString);
            }
            finally
            {
                if ((file != null))
                {
                    file.Dispose();
                }
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }
    }
}
