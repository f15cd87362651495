using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace QuasaRo.Complementos.Comprobante.ImpLocal
{
    /// <summary>
    /// Complemento de impuestos locales 1.0; se cierra antes de totalizar el comprobante (P07Totalizar lo suma al total).
    /// </summary>
    public class FachadaImpLocal
    {
        readonly List<ImpuestosLocalesTrasladosLocales> traslados = new List<ImpuestosLocalesTrasladosLocales>();
        readonly List<ImpuestosLocalesRetencionesLocales> retenciones = new List<ImpuestosLocalesRetencionesLocales>();

        public void AgregarComplementoImpuestoLocalTraslados(string impLocTrasladado, string tasadeTraslado, string importe)
        {
            traslados.Add(new ImpuestosLocalesTrasladosLocales
            {
                ImpLocTrasladado = CGlobal.GetSafeString(impLocTrasladado),
                TasadeTraslado = CGlobal.GetSafeDecimal(CGlobal.GetSafeDecimal(tasadeTraslado), 2),
                Importe = CGlobal.GetSafeDecimal(CGlobal.GetSafeDecimal(importe), 2)
            });
        }

        public void AgregarComplementoImpuestoLocalRetenciones(string impLocRetenido, string tasadeRetencion, string importe)
        {
            retenciones.Add(new ImpuestosLocalesRetencionesLocales
            {
                ImpLocRetenido = CGlobal.GetSafeString(impLocRetenido),
                TasadeRetencion = CGlobal.GetSafeDecimal(CGlobal.GetSafeDecimal(tasadeRetencion), 2),
                Importe = CGlobal.GetSafeDecimal(CGlobal.GetSafeDecimal(importe), 2)
            });
        }

        public void AgregarComplementoImpuestoLocalCerrar(Cfdv33.Comprobante cfd)
        {
            var impLocal = new ImpuestosLocales
            {
                TrasladosLocales = traslados.Count > 0 ? traslados.ToArray() : null,
                RetencionesLocales = retenciones.Count > 0 ? retenciones.ToArray() : null,
                TotaldeTraslados = traslados.Sum(t => t.Importe),
                TotaldeRetenciones = retenciones.Sum(r => r.Importe)
            };

            var d = new XmlDocument();
            d.LoadXml(impLocal.Serialize());

            cfd.AddXsiSchemaLocationNameSpaces("implocal", "http://www.sat.gob.mx/implocal",
                "http://www.sat.gob.mx/sitio_internet/cfd/implocal/implocal.xsd");

            var lComp = new List<Cfdv33.ComprobanteComplemento>();
            if (cfd.Complemento != null)
                lComp.AddRange(cfd.Complemento);
            lComp.Add(new Cfdv33.ComprobanteComplemento { Any = new[] { d.DocumentElement } });
            cfd.Complemento = lComp.ToArray();
        }
    }
}
