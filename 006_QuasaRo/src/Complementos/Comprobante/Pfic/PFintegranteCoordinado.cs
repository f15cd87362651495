namespace QuasaRo.Complementos.Comprobante.Pfic {
    

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://www.sat.gob.mx/pfic")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sat.gob.mx/pfic", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    public class PFintegranteCoordinado {
        
        private static System.Xml.Serialization.XmlSerializer serializer;
        
        public PFintegranteCoordinado() {
            this.version = "1.0";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string version { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string ClaveVehicular { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Placa { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string RFCPF { get; set; }
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(PFintegranteCoordinado));
                }
                return serializer;
            }
        }
        
        public string Serialize() {
            System.IO.StreamReader reader = null;
            System.IO.MemoryStream ms = null;

            try {
                System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                ns.Add("pfic", "http://www.sat.gob.mx/pfic");

                ms = new System.IO.MemoryStream();
                var xmlWriterSettings = new System.Xml.XmlWriterSettings { Encoding = System.Text.Encoding.UTF8 };
                var xmlWriter = System.Xml.XmlWriter.Create(ms, xmlWriterSettings);
                Serializer.Serialize(xmlWriter, this, ns);
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                reader = new System.IO.StreamReader(ms);
                return reader.ReadToEnd();
            } finally {
                if ((reader != null)) {
                    reader.Dispose();
                }
                if ((ms != null)) {
                    ms.Dispose();
                }
            }
        }

        public static bool Deserialize(string input, out PFintegranteCoordinado obj, out System.Exception exception) {
            exception = null;
            obj = null;
            try {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }

        public static bool Deserialize(string input, out PFintegranteCoordinado obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static PFintegranteCoordinado Deserialize(string input) {
            System.IO.StringReader sr = null;
            try {
                sr = new System.IO.StringReader(input);
                return ((PFintegranteCoordinado)(Serializer.Deserialize(System.Xml.XmlReader.Create(sr))));
            }
            finally {
                if ((sr != null)) {
                    sr.Dispose();
                }
            }
        }

        public static PFintegranteCoordinado Deserialize(System.IO.Stream s) {
            return ((PFintegranteCoordinado)(Serializer.Deserialize(s)));
        }

        public bool SaveToFile(string fileName, out System.Exception exception) {
            exception = null;
            try {
                this.SaveToFile(fileName);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }

        public void SaveToFile(string fileName) {
            System.IO.StreamWriter sw = null;
            try {
                string xmlString = this.Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                sw = xmlFile.CreateText();
                sw.WriteLine(xmlString);
                sw.Close();
            }
            finally {
                if ((sw != null)) {
                    sw.Dispose();
                }
            }
        }
        
        public static bool LoadFromFile(string fileName, out PFintegranteCoordinado obj, out System.Exception exception) {
            exception = null;
            obj = null;
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out PFintegranteCoordinado obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static PFintegranteCoordinado LoadFromFile(string fileName) {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                var xmlString = sr.ReadToEnd();
                sr.Close();
                file.Close();
                return Deserialize(xmlString);
            }
            finally {
                if ((file != null)) {
                    file.Dispose();
                }
                if ((sr != null)) {
                    sr.Dispose();
                }
            }
        }
    }
}
