using System;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace QuasaRo.WebServices.DescargaMasivaSAT.Services.Downloader
{
    // No XmlSerializerFormat here: Mono's WCF cannot read the Stream body (Paquete) with it. The two types below
    // write and read their attributes themselves (IXmlSerializable) under the DataContractSerializer.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "http://DescargaMasivaTerceros.sat.gob.mx", ConfigurationName = "IDescargaMasivaTercerosService")]
    public interface IDescargaMasivaTercerosService
    {
        [OperationContract(Action = "http://DescargaMasivaTerceros.sat.gob.mx/IDescargaMasivaTercerosService/Descargar", ReplyAction = "http://DescargaMasivaTerceros.sat.gob.mx/IDescargaMasivaTercerosService/DescargarResponse")]
        RespuestaDescargaMasivaTercerosSalida Descargar(PeticionDescargaMasivaTercerosEntrada request);

        [OperationContract(Action = "http://DescargaMasivaTerceros.sat.gob.mx/IDescargaMasivaTercerosService/Descargar", ReplyAction = "http://DescargaMasivaTerceros.sat.gob.mx/IDescargaMasivaTercerosService/DescargarResponse")]
        Task<RespuestaDescargaMasivaTercerosSalida> DescargarAsync(PeticionDescargaMasivaTercerosEntrada request);
    }

    [Serializable]
    public class PeticionDescargaMasivaTerceros : IXmlSerializable
    {
        public XmlElement Signature { get; set; }
        public string IdPaquete { get; set; }
        public string RfcSolicitante { get; set; }

        XmlSchema IXmlSerializable.GetSchema() => null;

        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            IdPaquete = reader.GetAttribute("IdPaquete");
            RfcSolicitante = reader.GetAttribute("RfcSolicitante");
            reader.Skip();
        }

        void IXmlSerializable.WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("IdPaquete", IdPaquete);
            writer.WriteAttributeString("RfcSolicitante", RfcSolicitante);
            Signature?.WriteTo(writer);
        }
    }

    [Serializable]
    public class RespuestaDescargaMasivaTerceros : IXmlSerializable
    {
        public string CodEstatus { get; set; }
        public string Mensaje { get; set; }

        XmlSchema IXmlSerializable.GetSchema() => null;

        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            CodEstatus = reader.GetAttribute("CodEstatus");
            Mensaje = reader.GetAttribute("Mensaje");
            reader.Skip();
        }

        void IXmlSerializable.WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("CodEstatus", CodEstatus);
            writer.WriteAttributeString("Mensaje", Mensaje);
        }
    }
}
