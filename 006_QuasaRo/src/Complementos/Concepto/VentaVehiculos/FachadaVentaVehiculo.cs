namespace QuasaRo.Complementos.Concepto.VentaVehiculos
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    ///     Complemento concepto venta de vehículos (ventavehiculos 1.1)
    /// </summary>
    public class FachadaVentaVehiculo
    {
        /// <summary>
        ///     Agrega al concepto el complemento de venta de vehículos con la clave vehicular y el NIV.
        /// </summary>
        public void AgregarComplemento(string claveVehicular, string niv, Cfdv33.ComprobanteConcepto concepto, Cfdv33.Comprobante cfd)
        {
            var complemento = new VentaVehiculos { ClaveVehicular = CGlobal.GetSafeString(claveVehicular), Niv = CGlobal.GetSafeString(niv) };

            var d = new XmlDocument();
            d.LoadXml(complemento.Serialize());

            cfd.AddXsiSchemaLocationNameSpaces("ventavehiculos", "http://www.sat.gob.mx/ventavehiculos",
                "http://www.sat.gob.mx/sitio_internet/cfd/ventavehiculos/ventavehiculos11.xsd");

            if (concepto.ComplementoConcepto == null)
                concepto.ComplementoConcepto = new Cfdv33.ComprobanteConceptoComplementoConcepto();
            concepto.ComplementoConcepto.Any = (concepto.ComplementoConcepto.Any ?? new XmlElement[0]).Concat(new[] { d.DocumentElement }).ToArray();
        }
    }

    /// <remarks/>
    [GeneratedCode("xsd", "4.6.1055.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType = true, Namespace = "http://www.sat.gob.mx/ventavehiculos")]
    [XmlRoot(Namespace = "http://www.sat.gob.mx/ventavehiculos", IsNullable = false)]
    public partial class VentaVehiculos
    {
        private static XmlSerializer serializer;

        /// <remarks/>
        [XmlAttribute()]
        public string version { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string ClaveVehicular { get; set; }
        /// <remarks/>
        [XmlAttribute()]
        public string Niv { get; set; }

        public VentaVehiculos()
        {
            version = "1.1";
        }

        /// <remarks/>
        public virtual string Serialize()
        {
            if (serializer == null)
                serializer = new XmlSerializerFactory().CreateSerializer(typeof(VentaVehiculos));
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("ventavehiculos", "http://www.sat.gob.mx/ventavehiculos");
            using (MemoryStream ms = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                    serializer.Serialize(writer, this, ns);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }
}
