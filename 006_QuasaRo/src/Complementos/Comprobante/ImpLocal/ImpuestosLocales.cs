namespace QuasaRo.Complementos.Comprobante.ImpLocal
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/implocal")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/implocal", IsNullable = false)]
    public partial class ImpuestosLocales
    {
        private static XmlSerializer serializer;

        /// <remarks/>
        [XmlElement("RetencionesLocales")]
        public ImpuestosLocalesRetencionesLocales[] RetencionesLocales { get; set; }
        /// <remarks/>
        [XmlElement("TrasladosLocales")]
        public ImpuestosLocalesTrasladosLocales[] TrasladosLocales { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string version { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal TotaldeRetenciones { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal TotaldeTraslados { get; set; }

        public ImpuestosLocales()
        {
            version = "1.0";
        }

        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                    serializer = new XmlSerializerFactory().CreateSerializer(typeof(ImpuestosLocales));
                return serializer;
            }
        }

        /// <remarks/>
        public virtual string Serialize()
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("implocal", "http://www.sat.gob.mx/implocal");
            using (MemoryStream ms = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                    Serializer.Serialize(writer, this, ns);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        /// <remarks/>
        public static ImpuestosLocales Deserialize(string input)
        {
            using (StringReader sr = new StringReader(input))
                return (ImpuestosLocales)Serializer.Deserialize(XmlReader.Create(sr));
        }

        /// <summary>
        /// false cuando el xml no es un complemento de impuestos locales.
        /// </summary>
        public static bool Deserialize(string input, out ImpuestosLocales obj)
        {
            obj = null;
            try
            {
                obj = Deserialize(input);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/implocal")]
    public partial class ImpuestosLocalesRetencionesLocales
    {
        /// <remarks/>
        [XmlAttribute()]
        public string ImpLocRetenido { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal TasadeRetencion { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal Importe { get; set; }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/implocal")]
    public partial class ImpuestosLocalesTrasladosLocales
    {
        /// <remarks/>
        [XmlAttribute()]
        public string ImpLocTrasladado { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal TasadeTraslado { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal Importe { get; set; }
    }
}
