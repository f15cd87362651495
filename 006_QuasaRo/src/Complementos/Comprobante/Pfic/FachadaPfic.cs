using System.Collections.Generic;
using QuasaRo.Cfdv33;

namespace QuasaRo.Complementos.Comprobante.Pfic
{
    public class FachadaPfic
    {
        public void AgregarComplemento(string claveVehicular, string placa, string rFcpf, QuasaRo.Cfdv33.Comprobante cfd)
        {
            var pfic = new PFintegranteCoordinado
            {
                ClaveVehicular = CGlobal.GetSafeString(claveVehicular),
                Placa = CGlobal.GetSafeString(placa),
                RFCPF = CGlobal.GetSafeString(rFcpf)
            };

            var doc = new System.Xml.XmlDocument();
            doc.LoadXml(pfic.Serialize());

            cfd.AddXsiSchemaLocationNameSpaces("pfic", "http://www.sat.gob.mx/pfic", "http://www.sat.gob.mx/sitio_internet/cfd/pfic/pfic.xsd");

            var complementos = new List<ComprobanteComplemento>();
            if (cfd.Complemento != null)
                complementos.AddRange(cfd.Complemento);
            complementos.Add(new ComprobanteComplemento { Any = new[] { doc.DocumentElement } });
            cfd.Complemento = complementos.ToArray();
        }
    }
}
