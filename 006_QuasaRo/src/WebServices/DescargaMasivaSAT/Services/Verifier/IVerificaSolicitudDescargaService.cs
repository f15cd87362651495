using System;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace QuasaRo.WebServices.DescargaMasivaSAT.Services.Verifier
{
    // XmlSerializerFormat goes on each operation: Mono's WCF ignores it on the interface.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "http://DescargaMasivaTerceros.sat.gob.mx", ConfigurationName = "IVerificaSolicitudDescargaService")]
    public interface IVerificaSolicitudDescargaService
    {
        [OperationContract(Action = "http://DescargaMasivaTerceros.sat.gob.mx/IVerificaSolicitudDescargaService/VerificaSolicitudDescarga", ReplyAction = "http://DescargaMasivaTerceros.sat.gob.mx/IVerificaSolicitudDescargaService/VerificaSolicitudDescargaResponse")]
        [XmlSerializerFormat]
        RespuestaVerificaSolicitudDescMasTercero VerificaSolicitudDescarga(VerificaSolicitudDescargaMasivaTercero solicitud);

        [OperationContract(Action = "http://DescargaMasivaTerceros.sat.gob.mx/IVerificaSolicitudDescargaService/VerificaSolicitudDescarga", ReplyAction = "http://DescargaMasivaTerceros.sat.gob.mx/IVerificaSolicitudDescargaService/VerificaSolicitudDescargaResponse")]
        [XmlSerializerFormat]
        Task<RespuestaVerificaSolicitudDescMasTercero> VerificaSolicitudDescargaAsync(VerificaSolicitudDescargaMasivaTercero solicitud);
    }

    [Serializable]
    [XmlType(Namespace = "http://DescargaMasivaTerceros.sat.gob.mx")]
    public class VerificaSolicitudDescargaMasivaTercero
    {
        [XmlAnyElement]
        public XmlElement Signature { get; set; }
        [XmlAttribute]
        public string IdSolicitud { get; set; }
        [XmlAttribute]
        public string RfcSolicitante { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://DescargaMasivaTerceros.sat.gob.mx")]
    public class RespuestaVerificaSolicitudDescMasTercero
    {
        [XmlElement("IdsPaquetes")]
        public string[] IdsPaquetes { get; set; }
        [XmlAttribute]
        public string CodEstatus { get; set; }
        [XmlAttribute]
        public int EstadoSolicitud { get; set; }
        [XmlAttribute]
        public string CodigoEstadoSolicitud { get; set; }
        [XmlAttribute]
        public int NumeroCFDIs { get; set; }
        [XmlAttribute]
        public string Mensaje { get; set; }
    }
}
