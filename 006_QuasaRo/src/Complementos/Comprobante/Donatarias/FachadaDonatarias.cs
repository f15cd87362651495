using System;
using System.Collections.Generic;
using System.Xml;

namespace QuasaRo.Complementos.Comprobante.Donatarias
{
    /// <summary>
    /// Complemento Donatarias 1.1
    /// </summary>
    public class FachadaDonatarias
    {
        XmlElement Nodo(string noAutorizacion, string fechaAutorizacion, string leyenda)
        {
            var donat = new Donatarias
            {
                noAutorizacion = CGlobal.GetSafeString(noAutorizacion),
                fechaAutorizacion = Convert.ToDateTime(fechaAutorizacion),
                leyenda = CGlobal.GetSafeString(leyenda)
            };
            var d = new XmlDocument();
            d.LoadXml(donat.Serialize());
            return d.DocumentElement;
        }

        public void AgregaComplementoDonataria(string noAutorizacion, string fechaAutorizacion, string leyenda, Cfdv32.Comprobante cfd)
        {
            var ele = Nodo(noAutorizacion, fechaAutorizacion, leyenda);
            cfd.AddXsiSchemaLocationNameSpaces("donat", "http://www.sat.gob.mx/donat", "http://www.sat.gob.mx/sitio_internet/cfd/donat/donat11.xsd");

            var lAny = new List<XmlElement>();
            if (cfd.Complemento?.Any != null)
                lAny.AddRange(cfd.Complemento.Any);
            lAny.Add(ele);
            cfd.Complemento = new Cfdv32.ComprobanteComplemento { Any = lAny.ToArray() };
        }

        public void AgregaComplementoDonataria(string noAutorizacion, string fechaAutorizacion, string leyenda, Cfdv33.Comprobante cfd)
        {
            var ele = Nodo(noAutorizacion, fechaAutorizacion, leyenda);
            cfd.AddXsiSchemaLocationNameSpaces("donat", "http://www.sat.gob.mx/donat", "http://www.sat.gob.mx/sitio_internet/cfd/donat/donat11.xsd");

            var lComp = new List<Cfdv33.ComprobanteComplemento>();
            if (cfd.Complemento != null)
                lComp.AddRange(cfd.Complemento);
            lComp.Add(new Cfdv33.ComprobanteComplemento { Any = new[] { ele } });
            cfd.Complemento = lComp.ToArray();
        }
    }
}
