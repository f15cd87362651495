using System;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace QuasaRo.WebServices.DescargaMasivaSAT.Services.Requester
{
    // XmlSerializerFormat goes on each operation: Mono's WCF ignores it on the interface.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "http://DescargaMasivaTerceros.sat.gob.mx", ConfigurationName = "ISolicitaDescargaService")]
    public interface ISolicitaDescargaService
    {
        [OperationContract(Action = "http://DescargaMasivaTerceros.sat.gob.mx/ISolicitaDescargaService/SolicitaDescarga", ReplyAction = "http://DescargaMasivaTerceros.sat.gob.mx/ISolicitaDescargaService/SolicitaDescargaResponse")]
        [XmlSerializerFormat]
        RespuestaSolicitudDescMasTercero SolicitaDescarga(SolicitudDescargaMasivaTercero solicitud);

        [OperationContract(Action = "http://DescargaMasivaTerceros.sat.gob.mx/ISolicitaDescargaService/SolicitaDescarga", ReplyAction = "http://DescargaMasivaTerceros.sat.gob.mx/ISolicitaDescargaService/SolicitaDescargaResponse")]
        [XmlSerializerFormat]
        Task<RespuestaSolicitudDescMasTercero> SolicitaDescargaAsync(SolicitudDescargaMasivaTercero solicitud);
    }

    [Serializable]
    [XmlType(Namespace = "http://DescargaMasivaTerceros.sat.gob.mx")]
    public class SolicitudDescargaMasivaTercero
    {
        [XmlAnyElement]
        public XmlElement Signature { get; set; }
        [XmlAttribute]
        public DateTime FechaInicial { get; set; }
        [XmlAttribute]
        public DateTime FechaFinal { get; set; }
        [XmlAttribute]
        public string RfcEmisor { get; set; }
        [XmlAttribute]
        public string RfcReceptor { get; set; }
        [XmlAttribute]
        public string RfcSolicitante { get; set; }
        [XmlAttribute]
        public string TipoSolicitud { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://DescargaMasivaTerceros.sat.gob.mx")]
    public class RespuestaSolicitudDescMasTercero
    {
        [XmlAttribute]
        public string IdSolicitud { get; set; }
        [XmlAttribute]
        public string CodEstatus { get; set; }
        [XmlAttribute]
        public string Mensaje { get; set; }
    }
}
