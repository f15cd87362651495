using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace QuasaRo.Addendas.Zennotro
{
    [GeneratedCode("System.Xml", "4.6.79.0"), DebuggerStepThrough, XmlRoot(Namespace="http://www.zennotro.example/CFD/Addenda/Receptor", IsNullable=false), XmlType(AnonymousType=true, Namespace="http://www.zennotro.example/CFD/Addenda/Receptor"), Serializable]
    public class AddendaZennotro
    {
        private static XmlSerializer serializer;

        [XmlArray(Order=0), XmlArrayItem("ImpuestoT", IsNullable=false)]
        public List<AddendaZennotroImpuestoT> impuestosTras { get; set; }

        [XmlArray(Order=1), XmlArrayItem("ImpuestoR", IsNullable=false)]
        public List<AddendaZennotroImpuestoR> impuestosRet { get; set; }

        [XmlAttribute]
        public string NumProveedor { get; set; }

        [XmlAttribute]
        public string Pedido { get; set; }

        [XmlAttribute]
        public string NumeroRM { get; set; }

        [XmlAttribute]
        public decimal ImporteTotalRM { get; set; }

        [XmlAttribute]
        public decimal Descuento { get; set; }

        [XmlAttribute]
        public decimal subtotal { get; set; }

        [XmlAttribute]
        public decimal TotalFactura { get; set; }

        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                {
                    serializer = new XmlSerializerFactory().CreateSerializer(typeof(AddendaZennotro));
                }
                return serializer;
            }
        }

        public virtual string Serialize(Encoding encoding)
        {
            using (var ms = new MemoryStream())
            {
                var writer = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = encoding });
                Serializer.Serialize(writer, this);
                writer.Flush();
                ms.Seek(0, SeekOrigin.Begin);
                using (var reader = new StreamReader(ms, encoding))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }

    [GeneratedCode("System.Xml", "4.6.79.0"), DebuggerStepThrough, XmlType(AnonymousType=true, Namespace="http://www.zennotro.example/CFD/Addenda/Receptor"), Serializable]
    public class AddendaZennotroImpuestoR
    {
    }

    [GeneratedCode("System.Xml", "4.6.79.0"), XmlType(AnonymousType=true, Namespace="http://www.zennotro.example/CFD/Addenda/Receptor"), Serializable]
    public enum AddendaZennotroImpuestoTTipo
    {
        IVA,
        IEPS,
    }
}
