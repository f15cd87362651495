namespace QuasaRo.Complementos.Concepto.Iedu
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
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/iedu")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/iedu", IsNullable = false)]
    public class instEducativas 
    {
        // ReSharper disable once InconsistentNaming
        private static XmlSerializer serializer;

        public instEducativas()
        {
            version = "1.0";
        }

        /// <remarks/>
        [XmlAttribute()]
        public string version { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string nombreAlumno { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string CURP { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public instEducativasNivelEducativo nivelEducativo { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string autRVOE { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string rfcPago { get; set; }

        /// <remarks/>
        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                {
                    serializer = new XmlSerializerFactory().CreateSerializer(typeof(instEducativas));
                }
                return serializer;
            }
        }

        /// <remarks/>
        public virtual string Serialize()
        {
            StreamReader reader = null;
            MemoryStream memStream = null;

            try
            {
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                ns.Add("iedu", "http://www.sat.gob.mx/iedu");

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
        public static bool Deserialize(string input, out instEducativas obj, out Exception exception)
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

        public static bool Deserialize(string input, out instEducativas obj)
        {
            Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static instEducativas Deserialize(string input)
        {
            StringReader sr = null;

            try
            {
                sr = new StringReader(input);

                return (instEducativas)Serializer.Deserialize(System.Xml.XmlReader.Create(sr));
            }
            finally
            {
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }

        public static instEducativas Deserialize(Stream s)
        {
            return (instEducativas)(Serializer.Deserialize(s));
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
        public virtual void SaveToFile(string fileName)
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

        public static bool LoadFromFile(string fileName, out instEducativas obj, out Exception exception)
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

        public static bool LoadFromFile(string fileName, out instEducativas obj)
        {
            Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static instEducativas LoadFromFile(string fileName)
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
