using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace FenlaTix.Extensions
{
    public static class CfdiExtensions
    {
        /// <summary>
        /// Deja el valor con la precisión indicada, redondeando (o truncando cuando redondear es false).
        /// </summary>
        public static decimal GetSafeDecimal(this decimal valor, int precision, bool redondear)
        {
            return CGlobal.GetSafeDecimal(valor, precision, redondear);
        }

        /// <summary>
        /// Como el anterior; un valor nulo cuenta como 0.
        /// </summary>
        public static decimal GetSafeDecimal(this decimal? valor, int precision, bool redondear)
        {
            return CGlobal.GetSafeDecimal(valor.GetValueOrDefault(), precision, redondear);
        }

        /// <summary>
        /// Agrega un complemento al nodo Complemento del comprobante y declara su prefijo, espacio de nombres y esquema.
        /// </summary>
        /// <param name="xmlComplemento">El xml del complemento (su Serialize()).</param>
        /// <param name="prefijo">Prefijo del complemento, p. ej. "pago20".</param>
        /// <param name="espacioNombres">Espacio de nombres, p. ej. "http://www.sat.gob.mx/Pagos20".</param>
        /// <param name="ubicacionEsquema">Ubicación del xsd, p. ej. "http://www.sat.gob.mx/sitio_internet/cfd/Pagos/Pagos20.xsd".</param>
        public static void IntegrarComplemento(this CfdV40.Comprobante cfd, string xmlComplemento, string prefijo, string espacioNombres, string ubicacionEsquema)
        {
            var documento = new XmlDocument();
            documento.LoadXml(xmlComplemento);
            if (cfd.Complemento == null)
                cfd.Complemento = new CfdV40.ComprobanteComplemento();
            if (cfd.Complemento.Any == null)
                cfd.Complemento.Any = new List<XmlElement>();
            cfd.Complemento.Any.Add(documento.DocumentElement);
            cfd.AddXsiSchemaLocationNameSpaces(prefijo, espacioNombres, ubicacionEsquema);
        }

        /// <summary>
        /// El primer complemento del tipo T que trae el comprobante, o null.
        /// </summary>
        public static T LeerComplemento<T>(this CfdV40.Comprobante cfd) where T : class
        {
            if (cfd.Complemento == null || cfd.Complemento.Any == null) return null;
            var raiz = (XmlRootAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(XmlRootAttribute));
            string nombre = raiz != null && !string.IsNullOrEmpty(raiz.ElementName) ? raiz.ElementName : typeof(T).Name;
            string espacioNombres = raiz?.Namespace ?? string.Empty;
            var elemento = cfd.Complemento.Any.FirstOrDefault(e => e.LocalName == nombre && e.NamespaceURI == espacioNombres);
            if (elemento == null) return null;
            using (var lector = new XmlNodeReader(elemento))
                return (T)new XmlSerializer(typeof(T)).Deserialize(lector);
        }
    }
}
