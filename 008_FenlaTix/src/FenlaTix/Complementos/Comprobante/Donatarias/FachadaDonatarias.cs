using System;
using System.Globalization;
using FenlaTix.Extensions;

namespace FenlaTix.Complementos.Comprobante.Donatarias
{
    /// <summary>
    /// Integra el complemento de donatarias (donat 1.1) a un comprobante 4.0.
    /// </summary>
    public class FachadaDonatarias
    {
        public void AgregaComplementoDonataria(string noAutorizacion, string fechaAutorizacion, string leyenda, CfdV40.Comprobante cfd)
        {
            var donatarias = new Donatarias
            {
                noAutorizacion = CGlobal.GetSafeString(noAutorizacion),
                fechaAutorizacion = DateTime.Parse(fechaAutorizacion, CultureInfo.InvariantCulture),
                leyenda = CGlobal.GetSafeString(leyenda)
            };
            cfd.IntegrarComplemento(donatarias.Serialize(), "donat", "http://www.sat.gob.mx/donat", "http://www.sat.gob.mx/sitio_internet/cfd/donat/donat11.xsd");
        }
    }
}
