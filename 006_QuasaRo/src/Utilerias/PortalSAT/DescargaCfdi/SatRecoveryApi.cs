using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using HtmlAgilityPack;
using QuasaRo.Utilerias.PortalSAT.DescargaCfdi.Models;

namespace QuasaRo.Utilerias.PortalSAT.DescargaCfdi
{
    /// <summary>
    /// Recuperación de descargas (paquetes de metadata preparados por el portal SAT)
    /// </summary>
    internal static class SatRecoveryApi
    {
        public static string UrlDescargas => SatPortal.UrlInicio + "ConsultaDescargaMasiva.aspx";

        /// <summary>
        /// Parámetros JSON de la consulta que trae la página de resultados
        /// </summary>
        public static string Json(string html)
        {
            var doc = new HtmlDocument();
            doc.LoadHtml(html);
            var campo = doc.GetElementbyId("ctl00_MainContent_hfParametrosMetadata");
            if (campo == null)
                throw new Exception("El portal no retornó los parámetros de la consulta de metadata.");
            return WebUtility.HtmlDecode(campo.GetAttributeValue("value", string.Empty));
        }

        /// <summary>
        /// Solicitudes de descarga listadas en la página; cada una lleva el formulario que la descarga
        /// </summary>
        public static List<RecuperacionCfdiModel> ObtenerDescargaMasiva(string html)
        {
            var lista = new List<RecuperacionCfdiModel>();
            var formularios = SatPortal.ObtenerFormularios(html, null);
            var tabla = formularios.Count == 0 ? null : formularios[0].Descendants("table").FirstOrDefault(t => t.Id == "ctl00_MainContent_tblDescargas");
            if (tabla == null)
                return lista;

            foreach (var fila in tabla.Descendants("tr"))
            {
                var c = fila.Elements("td").Select(td => WebUtility.HtmlDecode(td.InnerText).Trim()).ToList();
                if (c.Count < 5)
                    continue;
                var parametros = SatPortal.ObtenCampos(formularios[0]);
                parametros["ctl00$MainContent$hfFolio"] = c[0];
                var solicitud = new RecuperacionCfdiModel
                {
                    FolioDescarga = c[0],
                    RfcContribuyente = c[1],
                    TipoDescarga = c[2],
                    CantidadDocumentos = int.Parse(c[3]),
                    FechaSolicitudDescarga = DateTime.Parse(c[4], CultureInfo.InvariantCulture)
                };
                solicitud.MensajesInformacion(parametros);
                lista.Add(solicitud);
            }
            return lista;
        }
    }
}
