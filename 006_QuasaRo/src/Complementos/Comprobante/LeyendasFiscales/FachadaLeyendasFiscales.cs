using System.Collections.Generic;
using System.Xml;

namespace QuasaRo.Complementos.Comprobante.LeyendasFiscales
{
    /// <summary>
    /// Complemento Leyendas fiscales 1.0
    /// </summary>
    public class FachadaLeyendasFiscales
    {
        readonly LeyendasFiscales leyendas = new LeyendasFiscales { Leyenda = new List<LeyendasFiscalesLeyenda>() };

        /// <summary>
        /// Agrega una leyenda; el texto es obligatorio.
        /// </summary>
        public void AgregarComplemento(string disposicionFiscal, string norma, string textoLeyenda)
        {
            if (!CGlobal.ComprobarCampo(textoLeyenda))
                throw new System.ArgumentException("El texto de la leyenda es obligatorio.");

            leyendas.Leyenda.Add(new LeyendasFiscalesLeyenda
            {
                disposicionFiscal = CGlobal.GetSafeString(disposicionFiscal),
                norma = CGlobal.GetSafeString(norma),
                textoLeyenda = CGlobal.GetSafeString(textoLeyenda)
            });
        }

        public void Cerrar33(Cfdv33.Comprobante cfd)
        {
            var d = new XmlDocument();
            d.LoadXml(leyendas.Serialize());

            cfd.AddXsiSchemaLocationNameSpaces("leyendasFisc", "http://www.sat.gob.mx/leyendasFiscales",
                "http://www.sat.gob.mx/sitio_internet/cfd/leyendasFiscales/leyendasFisc.xsd");

            var lComp = new List<Cfdv33.ComprobanteComplemento>();
            if (cfd.Complemento != null)
                lComp.AddRange(cfd.Complemento);
            lComp.Add(new Cfdv33.ComprobanteComplemento { Any = new[] { d.DocumentElement } });
            cfd.Complemento = lComp.ToArray();
        }
    }
}
