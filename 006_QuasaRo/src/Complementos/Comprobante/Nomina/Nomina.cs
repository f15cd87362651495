namespace QuasaRo.Complementos.Comprobante.Nomina {
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    [XmlRoot(Namespace="http://www.sat.gob.mx/nomina12", IsNullable=false)]
    public partial class Nomina {

        public const string _XmlNamespacePrefix = "nomina12";
        public const string _XmlNamespace = "http://www.sat.gob.mx/nomina12";
        public const string _XmlSchemaLocation = "http://www.sat.gob.mx/sitio_internet/cfd/nomina/nomina12.xsd";

        private static XmlSerializer serializer;

        public Nomina() {
            this.Version = "1.2";
        }

        /// <remarks/>
        [XmlElement(Order=0)]
        public NominaEmisor Emisor { get; set; }

        /// <remarks/>
        [XmlElement(Order=1)]
        public NominaReceptor Receptor { get; set; }

        /// <remarks/>
        [XmlElement(Order=2)]
        public NominaPercepciones Percepciones { get; set; }

        /// <remarks/>
        [XmlElement(Order=3)]
        public NominaDeducciones Deducciones { get; set; }

        /// <remarks/>
        [XmlArray(Order=4)]
        [XmlArrayItem("OtroPago", IsNullable=false)]
        public List<NominaOtroPago> OtrosPagos { get; set; }

        /// <remarks/>
        [XmlArray(Order=5)]
        [XmlArrayItem("Incapacidad", IsNullable=false)]
        public List<NominaIncapacidad> Incapacidades { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Version { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public c_TipoNomina TipoNomina { get; set; }

        /// <remarks/>
        [XmlAttribute(DataType="date")]
        public System.DateTime FechaPago { get; set; }

        /// <remarks/>
        [XmlAttribute(DataType="date")]
        public System.DateTime FechaInicialPago { get; set; }

        /// <remarks/>
        [XmlAttribute(DataType="date")]
        public System.DateTime FechaFinalPago { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal NumDiasPagados { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal TotalPercepciones { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool TotalPercepcionesSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal TotalDeducciones { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool TotalDeduccionesSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal TotalOtrosPagos { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool TotalOtrosPagosSpecified { get; set; }

        private static XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new XmlSerializerFactory().CreateSerializer(typeof(Nomina));
                }
                return serializer;
            }
        }

        public string Serialize() {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            ns.Add(_XmlNamespacePrefix, _XmlNamespace);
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

        public string SerializeToString() {
            return Serialize();
        }

        public static Nomina Deserialize(string input) {
            using (System.IO.StringReader sr = new System.IO.StringReader(input)) {
                return ((Nomina)(Serializer.Deserialize(System.Xml.XmlReader.Create(sr))));
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(Namespace="http://www.sat.gob.mx/sitio_internet/cfd/catalogos/Nomina")]
    public enum c_TipoNomina {
        /// <remarks/>
        O,
        /// <remarks/>
        E,
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public partial class NominaEmisor {

        /// <remarks/>
        [XmlElement(Order=0)]
        public NominaEmisorEntidadSNCF EntidadSNCF { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Curp { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string RegistroPatronal { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string RfcPatronOrigen { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public partial class NominaEmisorEntidadSNCF {

        /// <remarks/>
        [XmlAttribute()]
        public string OrigenRecurso { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal MontoRecursoPropio { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool MontoRecursoPropioSpecified { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public partial class NominaReceptor {

        /// <remarks/>
        [XmlElement("SubContratacion", Order=0)]
        public List<NominaReceptorSubContratacion> SubContratacion { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Curp { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string NumSeguridadSocial { get; set; }

        /// <remarks/>
        [XmlAttribute(DataType="date")]
        public System.DateTime FechaInicioRelLaboral { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool FechaInicioRelLaboralSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Antigüedad { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string TipoContrato { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public NominaReceptorSindicalizado Sindicalizado { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool SindicalizadoSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string TipoJornada { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool TipoJornadaSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string TipoRegimen { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string NumEmpleado { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Departamento { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Puesto { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string RiesgoPuesto { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool RiesgoPuestoSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string PeriodicidadPago { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Banco { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool BancoSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string CuentaBancaria { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal SalarioBaseCotApor { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool SalarioBaseCotAporSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal SalarioDiarioIntegrado { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool SalarioDiarioIntegradoSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string ClaveEntFed { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public partial class NominaReceptorSubContratacion {

        /// <remarks/>
        [XmlAttribute()]
        public string RfcLabora { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal PorcentajeTiempo { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public enum NominaReceptorSindicalizado {
        /// <remarks/>
        Sí,
        /// <remarks/>
        No,
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public partial class NominaPercepciones {

        /// <remarks/>
        [XmlElement("Percepcion", Order=0)]
        public List<NominaPercepcionesPercepcion> Percepcion { get; set; }

        /// <remarks/>
        [XmlElement(Order=1)]
        public NominaPercepcionesJubilacionPensionRetiro JubilacionPensionRetiro { get; set; }

        /// <remarks/>
        [XmlElement(Order=2)]
        public NominaPercepcionesSeparacionIndemnizacion SeparacionIndemnizacion { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal TotalSueldos { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool TotalSueldosSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal TotalSeparacionIndemnizacion { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool TotalSeparacionIndemnizacionSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal TotalJubilacionPensionRetiro { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool TotalJubilacionPensionRetiroSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal TotalGravado { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal TotalExento { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public partial class NominaPercepcionesPercepcion {

        /// <remarks/>
        [XmlElement(Order=0)]
        public NominaPercepcionesPercepcionAccionesOTitulos AccionesOTitulos { get; set; }

        /// <remarks/>
        [XmlElement("HorasExtra", Order=1)]
        public List<NominaPercepcionesPercepcionHorasExtra> HorasExtra { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string TipoPercepcion { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Clave { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Concepto { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal ImporteGravado { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal ImporteExento { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public partial class NominaPercepcionesPercepcionAccionesOTitulos {

        /// <remarks/>
        [XmlAttribute()]
        public decimal ValorMercado { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal PrecioAlOtorgarse { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public partial class NominaPercepcionesPercepcionHorasExtra {

        /// <remarks/>
        [XmlAttribute()]
        public int Dias { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string TipoHoras { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public int HorasExtra { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal ImportePagado { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public partial class NominaPercepcionesJubilacionPensionRetiro {

        /// <remarks/>
        [XmlAttribute()]
        public decimal TotalUnaExhibicion { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool TotalUnaExhibicionSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal TotalParcialidad { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool TotalParcialidadSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal MontoDiario { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool MontoDiarioSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal IngresoAcumulable { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal IngresoNoAcumulable { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public partial class NominaPercepcionesSeparacionIndemnizacion {

        /// <remarks/>
        [XmlAttribute()]
        public decimal TotalPagado { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public int NumAñosServicio { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal UltimoSueldoMensOrd { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal IngresoAcumulable { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal IngresoNoAcumulable { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public partial class NominaDeducciones {

        /// <remarks/>
        [XmlElement("Deduccion", Order=0)]
        public List<NominaDeduccionesDeduccion> Deduccion { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal TotalOtrasDeducciones { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool TotalOtrasDeduccionesSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal TotalImpuestosRetenidos { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool TotalImpuestosRetenidosSpecified { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public partial class NominaDeduccionesDeduccion {

        /// <remarks/>
        [XmlAttribute()]
        public string TipoDeduccion { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Clave { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Concepto { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal Importe { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public partial class NominaOtroPago {

        /// <remarks/>
        [XmlElement(Order=0)]
        public NominaOtroPagoSubsidioAlEmpleo SubsidioAlEmpleo { get; set; }

        /// <remarks/>
        [XmlElement(Order=1)]
        public NominaOtroPagoCompensacionSaldosAFavor CompensacionSaldosAFavor { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string TipoOtroPago { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Clave { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string Concepto { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal Importe { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public partial class NominaOtroPagoSubsidioAlEmpleo {

        /// <remarks/>
        [XmlAttribute()]
        public decimal SubsidioCausado { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public partial class NominaOtroPagoCompensacionSaldosAFavor {

        /// <remarks/>
        [XmlAttribute()]
        public decimal SaldoAFavor { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public short Año { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal RemanenteSalFav { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://www.sat.gob.mx/nomina12")]
    public partial class NominaIncapacidad {

        /// <remarks/>
        [XmlAttribute()]
        public int DiasIncapacidad { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public string TipoIncapacidad { get; set; }

        /// <remarks/>
        [XmlAttribute()]
        public decimal ImporteMonetario { get; set; }

        /// <remarks/>
        [XmlIgnore()]
        public bool ImporteMonetarioSpecified { get; set; }
    }
}
