namespace FenlaTix.CfdV40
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
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/TimbreFiscalDigital")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/TimbreFiscalDigital", IsNullable = false)]
    public partial class TimbreFiscalDigital
    {
        private static XmlSerializer serializer;

        [XmlAttribute("schemaLocation", Namespace = XmlSchema.InstanceNamespace)]
        public string xsiSchemaLocation = "http://www.sat.gob.mx/TimbreFiscalDigital http://www.sat.gob.mx/sitio_internet/cfd/TimbreFiscalDigital/TimbreFiscalDigitalv11.xsd";

        /// <remarks/>
        [XmlAttribute()]
        public string Version { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string UUID { get; set; }
        /// <remarks/>
        [XmlIgnore()]
        public DateTime FechaTimbrado { get; set; }
        /// <remarks/>
        [XmlAttribute("FechaTimbrado")]
        public string FechaTimbradoString
        {
            get { return FechaTimbrado.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture); }
            set { FechaTimbrado = XmlConvert.ToDateTime(value, XmlDateTimeSerializationMode.Unspecified); }
        }
        /// <remarks/>
        [XmlAttribute()]
        public string RfcProvCertif { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string Leyenda { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string SelloCFD { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string NoCertificadoSAT { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string SelloSAT { get; set; }

        public TimbreFiscalDigital()
        {
            Version = "1.1";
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
                using (XmlWriter writer = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false), OmitXmlDeclaration = true }))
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
