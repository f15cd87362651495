namespace QuasaRo.Cfdv32
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/TimbreFiscalDigital")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/TimbreFiscalDigital", IsNullable = false)]
    public partial class TimbreFiscalDigital
    {
        /// <remarks/>
        [XmlAttribute()]
        public string version { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string UUID { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public DateTime FechaTimbrado { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string selloCFD { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string noCertificadoSAT { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string selloSAT { get; set; }

        private static XmlSerializer serializer;

        [XmlAttribute("schemaLocation", Namespace = XmlSchema.InstanceNamespace)]
        public string xsiSchemaLocation = "http://www.sat.gob.mx/TimbreFiscalDigital http://www.sat.gob.mx/sitio_internet/TimbreFiscalDigital/TimbreFiscalDigital.xsd";

        public TimbreFiscalDigital()
        {
            version = "1.0";
        }

        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                    serializer = new XmlSerializerFactory().CreateSerializer(typeof(TimbreFiscalDigital));
                return serializer;
            }
        }

        /// <remarks/>
        public virtual string Serialize()
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("tfd", "http://www.sat.gob.mx/TimbreFiscalDigital");
            ns.Add("xsi", XmlSchema.InstanceNamespace);
            using (MemoryStream ms = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                    Serializer.Serialize(writer, this, ns);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        /// <remarks/>
        public static TimbreFiscalDigital Deserialize(string input)
        {
            using (StringReader sr = new StringReader(input))
                return (TimbreFiscalDigital)Serializer.Deserialize(XmlReader.Create(sr));
        }
    }
}
