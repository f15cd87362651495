using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using QuasaRo.Utilerias.PortalSAT.DescargaCfdi.Models;

namespace QuasaRo.Utilerias.PortalSAT.DescargaCfdi
{
    /// <summary>
    /// Direcciones del portal SAT y lectura de sus páginas
    /// </summary>
    internal static class SatPortal
    {
        public static string UrlInicio => Properties.Settings.Default.UrlPortalCfdi;
        public static string UrlLogin => Properties.Settings.Default.UrlLoginFiel;
        public static string UrlLoginCiec => Properties.Settings.Default.UrlLoginCiec;
        public static string UrlCerrarSesion => UrlInicio + "logout.aspx?salir=y";

        /// <summary>
        /// Formularios de la página; con nombre, sólo los que tienen ese name o id
        /// </summary>
        public static List<HtmlNode> ObtenerFormularios(string html, string nombre)
        {
            var doc = new HtmlDocument();
            doc.LoadHtml(html);
            return doc.DocumentNode.Descendants("form")
                .Where(f => nombre == null || f.GetAttributeValue("name", null) == nombre || f.Id == nombre).ToList();
        }

        /// <summary>
        /// Campos (input con nombre) del formulario y sus valores
        /// </summary>
        public static Dictionary<string, string> ObtenCampos(HtmlNode formulario)
        {
            var campos = new Dictionary<string, string>();
            foreach (var input in formulario.Descendants("input").Where(i => i.GetAttributeValue("name", null) != null))
                campos[input.GetAttributeValue("name", null)] = WebUtility.HtmlDecode(input.GetAttributeValue("value", string.Empty));
            return campos;
        }

        /// <summary>
        /// Tiempo actual en segundos (época Unix)
        /// </summary>
        public static int TiempoServidor()
        {
            return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }

        /// <summary>
        /// Comprobantes de la tabla de resultados de una consulta
        /// </summary>
        public static List<ComprobanteModel> ObtenerComprobantes(string html)
        {
            var doc = new HtmlDocument();
            doc.LoadHtml(html);
            var lista = new List<ComprobanteModel>();
            var tabla = doc.GetElementbyId("ctl00_MainContent_tblResult");
            if (tabla == null)
                return lista;

            foreach (var fila in tabla.Descendants("tr"))
            {
                var c = fila.Elements("td").Select(td => WebUtility.HtmlDecode(td.InnerText).Trim()).ToList();
                if (c.Count < 16)
                    continue;
                lista.Add(new ComprobanteModel
                {
                    UrlDescargaXml = Liga(fila, "BtnDescarga"),
                    UrlDescargaRepImp = Liga(fila, "BtnRI"),
                    UrlDescargaAcuse = Liga(fila, "BtnRecuperaAcuse"),
                    FolioFiscal = Guid.Parse(c[1]),
                    EmisorRfc = c[2],
                    EmisorNombre = c[3],
                    ReceptorRfc = c[4],
                    ReceptorNombre = c[5],
                    FechaEmision = DateTime.Parse(c[6], CultureInfo.InvariantCulture),
                    FechaCertificacion = DateTime.Parse(c[7], CultureInfo.InvariantCulture),
                    PacCertifico = c[8],
                    Total = decimal.Parse(c[9].Replace("$", string.Empty).Replace(",", string.Empty), CultureInfo.InvariantCulture),
                    Efecto = c[10],
                    Estado = c[11],
                    FechaCancelacion = c[12],
                    EstadoComprobante = c[13],
                    EstatusProcesoCancelacion = c[14],
                    FechaProcesoCancelacion = c[15]
                });
            }
            return lista;
        }

        // Liga del botón de la fila (la dirección entre comillas de su onclick), absoluta respecto al portal.
        private static string Liga(HtmlNode fila, string boton)
        {
            var nodo = fila.Descendants().FirstOrDefault(n => n.Id == boton);
            var liga = nodo == null ? null : Regex.Match(nodo.GetAttributeValue("onclick", string.Empty), @"'([^']+)'").Groups[1].Value;
            return string.IsNullOrEmpty(liga) ? null : new Uri(new Uri(UrlInicio), WebUtility.HtmlDecode(liga)).ToString();
        }
    }
}
