namespace QuasaRo.Complementos.Comprobante.VehiculosUsados
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.6.1064.2")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/vehiculousado")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/vehiculousado", IsNullable = false)]
    public class VehiculoUsado
    {
        // ReSharper disable once InconsistentNaming
        private static XmlSerializer serializer;

        /// <remarks/>
        [XmlElement("InformacionAduanera", Order = 0)]
        public List<t_InformacionAduanera> InformacionAduanera { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Version { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public Decimal montoAdquisicion { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public Decimal montoEnajenacion { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string claveVehicular { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string marca { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string tipo { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string modelo { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string numeroMotor { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string numeroSerie { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string NIV { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public Decimal valor { get; set; }

        public VehiculoUsado()
        {
            Version = "1.0";
        }

        /// <remarks/>
        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                {
                    serializer = new XmlSerializerFactory().CreateSerializer(typeof(VehiculoUsado));
                }
                return serializer;
            }
        }

        /// <remarks/>
        public string Serialize()
        {
            StreamReader reader = null;
            System.IO.MemoryStream memStream = null;

            try
            {
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                ns.Add("vhu", "http://www.sat.gob.mx/vehiculousado");

                memStream = new System.IO.MemoryStream();

                System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
                settings.Encoding = System.Text.Encoding.UTF8;
                System.Xml.XmlWriter XmlWriter = System.Xml.XmlWriter.Create(memStream, settings);

                Serializer.Serialize(XmlWriter, this, ns);

                memStream.Seek(0, System.IO.SeekOrigin.Begin);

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
        public static bool Deserialize(string input, out VehiculoUsado obj, out System.Exception exception)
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

        public static bool Deserialize(string input, out VehiculoUsado obj)
        {
            Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static VehiculoUsado Deserialize(string input)
        {
            StringReader sr = null;
            try
            {
                sr = new StringReader(input);
                return ((VehiculoUsado)(Serializer.Deserialize(System.Xml.XmlReader.Create(sr))));
            }
            finally
            {
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }

        public static VehiculoUsado Deserialize(System.IO.Stream s)
        {
            return (VehiculoUsado)(Serializer.Deserialize(s));
        }

        /// <remarks/>
        public bool SaveToFile(string fileName, out System.Exception exception)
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

        public static bool LoadFromFile(string fileName, out VehiculoUsado obj, out System.Exception exception)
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

        public static bool LoadFromFile(string fileName, out VehiculoUsado obj)
        {
            Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static VehiculoUsado LoadFromFile(string fileName)
        {
            System.IO.FileStream file = null;
            StreamReader sr = null;
            try
            {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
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

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.6.1064.2")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace = "http://www.sat.gob.mx/vehiculousado")]
    public class t_InformacionAduanera
    {
        // ReSharper disable once InconsistentNaming
        private static XmlSerializer serializer;

        /// <remarks/>
        [XmlAttribute()]
        public string numero { get; set; }

        /// <remarks/>
        [XmlAttribute(DataType = "date")]
        public DateTime fecha { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string aduana { get; set; }

        public t_InformacionAduanera()
        {
        }

        /// <remarks/>
        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                {
                    serializer = new XmlSerializerFactory().CreateSerializer(typeof(t_InformacionAduanera));
                }

                return serializer;
            }
        }

        /// <remarks/>
        public string Serialize()
        {
            StreamReader reader = null;
            System.IO.MemoryStream memStream = null;

            try
            {
                memStream = new System.IO.MemoryStream();

                Serializer.Serialize(memStream, this);

                memStream.Seek(0, System.IO.SeekOrigin.Begin);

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
        public static bool Deserialize(string input, out t_InformacionAduanera obj, out System.Exception exception)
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

        public static bool Deserialize(string input, out t_InformacionAduanera obj)
        {
            Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static t_InformacionAduanera Deserialize(string input)
        {
            StringReader sr = null;

            try
            {
                sr = new StringReader(input);

                return (t_InformacionAduanera)Serializer.Deserialize(System.Xml.XmlReader.Create(sr));
            }
            finally
            {
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }

        public static t_InformacionAduanera Deserialize(System.IO.Stream s)
        {
            return (t_InformacionAduanera)(Serializer.Deserialize(s));
        }

        /// <remarks/>
        public bool SaveToFile(string fileName, out System.Exception exception)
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

        public static bool LoadFromFile(string fileName, out t_InformacionAduanera obj, out System.Exception exception)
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

        public static bool LoadFromFile(string fileName, out t_InformacionAduanera obj)
        {
            Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static t_InformacionAduanera LoadFromFile(string fileName)
        {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;

            try
            {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);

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
