namespace FenlaTix.Complementos.Comprobante.ImpLocal
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Complemento de impuestos locales (implocal 1.0): los totales que suma el comprobante.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/implocal")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/implocal", IsNullable = false)]
    public partial class ImpuestosLocales
    {
        private static XmlSerializer serializer;

        /// <remarks/>
        [XmlAttribute()]
        public string version { get; set; } = "1.0";
        /// <remarks/>
        [XmlAttribute()]
        public decimal TotaldeRetenciones { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public decimal TotaldeTraslados { get; set; }

        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                    serializer = new XmlSerializerFactory().CreateSerializer(typeof(ImpuestosLocales));
                return serializer;
            }
        }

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
}
