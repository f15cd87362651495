using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace QuasaRo.Complementos.Comprobante.Ine
{
    /// <summary>
    /// Complemento INE 1.1 (procesos electorales)
    /// </summary>
    public class FachadaIne
    {
        readonly INE ine = new INE();

        /// <summary>
        /// Tipo de proceso, comité y contabilidad. tipoComiteEsp indica si se registra el tipo de comité.
        /// </summary>
        public void P01Generales(string tipoProceso, string tipoComite, string tipoComiteEsp, string idContabilidad)
        {
            ine.TipoProceso = CGlobal.GetSafeString(tipoProceso);
            ine.TipoComite = CGlobal.GetSafeString(tipoComite);
            ine.TipoComiteSpecified = CGlobal.GetSafeBool(tipoComiteEsp, false).Value;
            ine.IdContabilidadSpecified = CGlobal.ComprobarCampo(idContabilidad);
            ine.IdContabilidad = ine.IdContabilidadSpecified ? int.Parse(idContabilidad) : 0;
        }

        /// <summary>
        /// Entidad con su ámbito y la lista de contabilidades separadas por coma o barra.
        /// </summary>
        public void P02AgregarEntidad(string claveEntidad, string ambito, string ambitoEspecifica, string lstContabilidad)
        {
            if (ine.Entidad == null)
                ine.Entidad = new List<INEEntidad>();

            var entidad = new INEEntidad
            {
                ClaveEntidad = CGlobal.GetSafeString(claveEntidad),
                Ambito = CGlobal.GetSafeString(ambito),
                AmbitoSpecified = CGlobal.GetSafeBool(ambitoEspecifica, false).Value
            };
            if (CGlobal.ComprobarCampo(lstContabilidad))
                entidad.Contabilidad = lstContabilidad.Split(new[] { ',', '|' }, System.StringSplitOptions.RemoveEmptyEntries)
                    .Select(id => new INEEntidadContabilidad { IdContabilidad = int.Parse(id.Trim()) }).ToList();

            ine.Entidad.Add(entidad);
        }

        XmlElement Nodo()
        {
            var d = new XmlDocument();
            d.LoadXml(ine.Serialize());
            return d.DocumentElement;
        }

        public void P03Cerrar(Cfdv32.Comprobante cfd)
        {
            var ele = Nodo();
            cfd.AddXsiSchemaLocationNameSpaces("ine", "http://www.sat.gob.mx/ine", "http://www.sat.gob.mx/sitio_internet/cfd/ine/ine11.xsd");

            var lAny = new List<XmlElement>();
            if (cfd.Complemento?.Any != null)
                lAny.AddRange(cfd.Complemento.Any);
            lAny.Add(ele);
            cfd.Complemento = new Cfdv32.ComprobanteComplemento { Any = lAny.ToArray() };
        }

        public void P03Cerrar(Cfdv33.Comprobante cfd)
        {
            var ele = Nodo();
            cfd.AddXsiSchemaLocationNameSpaces("ine", "http://www.sat.gob.mx/ine", "http://www.sat.gob.mx/sitio_internet/cfd/ine/ine11.xsd");

            var lComp = new List<Cfdv33.ComprobanteComplemento>();
            if (cfd.Complemento != null)
                lComp.AddRange(cfd.Complemento);
            lComp.Add(new Cfdv33.ComprobanteComplemento { Any = new[] { ele } });
            cfd.Complemento = lComp.ToArray();
        }
    }
}
