namespace QuasaRo.Complementos.Comprobante.ComercioExterior11 {
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/ComercioExterior11")]
    [XmlRoot(Namespace="http://www.sat.gob.mx/ComercioExterior11", IsNullable=false)]
    public partial class ComercioExterior {

        private static XmlSerializer serializer;

        public ComercioExterior() {
            this.Version = "1.1";
            this.TipoOperacion = "2";
            this.ClaveDePedimento = "A1";
        }

        /// <remarks/>
        [XmlElement(Order=0)]
        public ComercioExteriorEmisor Emisor { get; set; }

        /// <remarks/>
        [XmlElement("Propietario", Order=1)]
        public List<ComercioExteriorPropietario> Propietario { get; set; }

        /// <remarks/>
        [XmlElement(Order=2)]
        public ComercioExteriorReceptor Receptor { get; set; }

        /// <remarks/>
        [XmlElement("Destinatario", Order=3)]
        public List<ComercioExteriorDestinatario> Destinatario { get; set; }

        /// <remarks/>
        [XmlArray(Order=4)]
        [XmlArrayItem("Mercancia", IsNullable=false)]
        public List<ComercioExteriorMercancia> Mercancias { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Version { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string MotivoTraslado { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string TipoOperacion { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string ClaveDePedimento { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string CertificadoOrigen { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string NumCertificadoOrigen { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string NumeroExportadorConfiable { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Incoterm { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Subdivision { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Observaciones { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal TipoCambioUSD { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool TipoCambioUSDSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal TotalUSD { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool TotalUSDSpecified { get; set; }

        private static XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new XmlSerializerFactory().CreateSerializer(typeof(ComercioExterior));
                }
                return serializer;
            }
        }

        public string Serialize() {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            ns.Add("cce11", "http://www.sat.gob.mx/ComercioExterior11");
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                var xmlWriter = System.Xml.XmlWriter.Create(ms, new System.Xml.XmlWriterSettings { Encoding = System.Text.Encoding.UTF8 });
                Serializer.Serialize(xmlWriter, this, ns);
                xmlWriter.Flush();
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                using (System.IO.StreamReader reader = new System.IO.StreamReader(ms)) {
                    return reader.ReadToEnd();
                }
            }
        }

        public static ComercioExterior Deserialize(string input) {
            using (System.IO.StringReader sr = new System.IO.StringReader(input)) {
                return ((ComercioExterior)(Serializer.Deserialize(System.Xml.XmlReader.Create(sr))));
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/ComercioExterior11")]
    public partial class ComercioExteriorEmisor {

        /// <remarks/>
        [XmlElement(Order=0)]
        public ComercioExteriorDomicilio Domicilio { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Curp { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(Namespace="http://www.sat.gob.mx/ComercioExterior11")]
    public partial class ComercioExteriorDomicilio {

        /// <remarks/>
        [XmlAttribute()]
        public string Calle { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string NumeroExterior { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string NumeroInterior { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Colonia { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Localidad { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Referencia { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Municipio { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Estado { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Pais { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string CodigoPostal { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/ComercioExterior11")]
    public partial class ComercioExteriorPropietario {

        /// <remarks/>
        [XmlAttribute()]
        public string NumRegIdTrib { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string ResidenciaFiscal { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/ComercioExterior11")]
    public partial class ComercioExteriorReceptor {

        /// <remarks/>
        [XmlElement(Order=0)]
        public ComercioExteriorDomicilio Domicilio { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string NumRegIdTrib { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/ComercioExterior11")]
    public partial class ComercioExteriorDestinatario {

        /// <remarks/>
        [XmlElement("Domicilio", Order=0)]
        public List<ComercioExteriorDomicilio> Domicilio { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string NumRegIdTrib { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Nombre { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/ComercioExterior11")]
    public partial class ComercioExteriorMercancia {

        /// <remarks/>
        [XmlElement("DescripcionesEspecificas", Order=0)]
        public List<ComercioExteriorMercanciaDescripcionesEspecificas> DescripcionesEspecificas { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string NoIdentificacion { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string FraccionArancelaria { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal CantidadAduana { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool CantidadAduanaSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string UnidadAduana { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal ValorUnitarioAduana { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool ValorUnitarioAduanaSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal ValorDolares { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/ComercioExterior11")]
    public partial class ComercioExteriorMercanciaDescripcionesEspecificas {

        /// <remarks/>
        [XmlAttribute()]
        public string Marca { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Modelo { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string SubModelo { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string NumeroSerie { get; set; }
    }
}
