namespace QuasaRo.Complementos.Concepto.AcreditamientoIeps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.6.1064.2")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/acreditamiento")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/acreditamiento", IsNullable = false)]
    public class acreditamientoIEPS
    {
        // ReSharper disable once InconsistentNaming
        private static XmlSerializer serializer;

        public acreditamientoIEPS()
        {
            Version = "1.0";
        }

        /// <remarks/>
        [XmlAttribute()]
        public string Version { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string TAR { get; set; }

        /// <remarks/>
        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                {
                    serializer = new XmlSerializerFactory().CreateSerializer(typeof(acreditamientoIEPS));
                }
                return serializer;
            }
        }

        /// <remarks/>
        public string Serialize()
        {
            StreamReader reader = null;
            MemoryStream memStream = null;

            try
            {
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                ns.Add("acreditamiento", "http://www.sat.gob.mx/acreditamiento");

                memStream = new MemoryStream();

                System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
                settings.Encoding = Encoding.UTF8;
                System.Xml.XmlWriter XmlWriter = System.Xml.XmlWriter.Create(memStream, settings);

                Serializer.Serialize(XmlWriter, this, ns);

                memStream.Seek(0, SeekOrigin.Begin);

                reader = new StreamReader(memStream);
                return reader.ReadToEnd();
            }
            finally
            {
                if ((reader != null))
                {
                    reader.Dispose();
                }
                if ((memStream != null))
                {
                    memStream.Dispose();
                }
            }
        }

        /// <remarks/>
        public static bool Deserialize(string input, out acreditamientoIEPS obj, out Exception exception)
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

        public static bool Deserialize(string input, out acreditamientoIEPS obj)
        {
            Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static acreditamientoIEPS Deserialize(string input)
        {
            StringReader sr = null;

            try
            {
                sr = new StringReader(input);

                return (acreditamientoIEPS)Serializer.Deserialize(System.Xml.XmlReader.Create(sr));
            }
            finally
            {
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }

        public static acreditamientoIEPS Deserialize(Stream s)
        {
            return (acreditamientoIEPS)Serializer.Deserialize(s);
        }

        /// <remarks/>
        public bool SaveToFile(string fileName, out Exception exception)
        {
            exception = null;

            try
            {
                SaveToFile(fileName);

                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        /// <remarks/>
        public void SaveToFile(string fileName)
        {
            StreamWriter sw = null;

            try
            {
                string xmlString = Serialize();

                FileInfo xmlFile = new FileInfo(fileName);

                sw = xmlFile.CreateText();

                sw.WriteLine(xmlString);

                sw.Close();
            }
            finally
            {
                if ((sw != null))
                {
                    sw.Dispose();
                }
            }
        }

        public static bool LoadFromFile(string fileName, out acreditamientoIEPS obj, out Exception exception)
        {
            exception = null;
            obj = null;

            try
            {
                obj = LoadFromFile(fileName);

                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out acreditamientoIEPS obj)
        {
            Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static acreditamientoIEPS LoadFromFile(string fileName)
        {
            FileStream file = null;
            StreamReader sr = null;
            try
            {
                file = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                sr = new StreamReader(file);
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
