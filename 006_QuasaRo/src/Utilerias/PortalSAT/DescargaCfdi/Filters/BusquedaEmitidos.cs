/*
 * Builds the form fields for a search of issued CFDIs on the SAT portal and fills in the page's
 * hidden state fields. The constructor and the property setters maintain the search mode.
 * `TipoBusqueda` is "0" when searching by folio and "-1" otherwise; setting it to "-1" clears
 * `FolioFiscal`. `ObtenFormularioAjax` asks the private `ObtenBusquedaGenerica` for every field,
 * with dates expanded into the calendar control's parts. It then fills each empty value from the
 * pipe-separated page source, or else from the earlier post.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace QuasaRo.Utilerias.PortalSAT.DescargaCfdi.Filters
{
    /// <summary>
    /// Clase que contiene la configuración básica para ejecutar una consulta de CFDI's a través del portal SAT ;)
    /// </summary>
    public class BusquedaEmitidos : IBusqueda
    {
        /// <summary>
        /// Backing fields. The setters below route through properties, so assigning these fields
        /// directly skips the `TipoBusqueda`/`FolioFiscal` coupling.
        /// </summary>
        private DateTime? _fechaInicial;
        private DateTime? _fechaFinal;
        private string _folioFiscal;
        private string _tipoBusqueda;
        private string _rfcReceptor;
        private string _estado;
        private string _tipocomprobante;

        /// <summary>
        /// Constructor de la clase BusquedaEmitidos
        /// </summary>
        /// <param name="fechaInicial">Valor de la fecha inicial a consultar</param>
        /// <param name="fechaFinal">Valor de la fecha final a consultar</param>
        public BusquedaEmitidos(DateTime? fechaInicial, DateTime? fechaFinal)
        {
            // Assigned through the properties so each setter runs. Here `TipoBusqueda` becomes
            // "-1", which empties `FolioFiscal` before it is set explicitly below.
            FechaInicial = fechaInicial;
            FechaFinal = fechaFinal;

            // With an empty value, the `FolioFiscal` setter leaves `TipoBusqueda` unchanged, so
            // the mode set by the date setters stays "-1".
            RfcReceptor = string.Empty;
            FolioFiscal = string.Empty;

            // "-1" is the default value for both drop-downs. Assigning `Estado` sets
            // `TipoBusqueda` to "-1" again; `TipoComprobante` has no such side effect.
            TipoComprobante = "-1";
            Estado = "-1";
        }

        #region Propiedades de IBusqueda

        /// <summary>
        /// URL del controlador que obtiene la búsqueda a través de AJAX.
        /// </summary>
        public string UrlConsulta => Properties.Settings.Default.UrlPortalCfdi + "ConsultaEmisor.aspx";

        /// <summary>
        /// URL del Controlador que se encarga de realizar la consulta de la metadata para poder descargar posteriormente vía AJAX
        /// </summary>
        public string UrlConsultaMetadata => UrlConsulta + @"/Buscar";

        #endregion

        #region Propiedades de la Búsqueda

        /// <summary>
        /// Fecha inicial a consultar
        /// </summary>
        public DateTime? FechaInicial
        {
            get => _fechaInicial;
            set
            {
                _fechaInicial = value;
                // Changing a date switches to the non-folio search. Through the `TipoBusqueda`
                // setter, this also wipes any folio set earlier. To search by folio, set
                // `FolioFiscal` after the dates, RFC and `Estado`.
                TipoBusqueda = "-1";
            }
        }

        /// <summary>
        /// Fecha final a consultar
        /// </summary>
        public DateTime? FechaFinal
        {
            get => _fechaFinal;
            set
            {
                _fechaFinal = value;
                TipoBusqueda = "-1";
            }
        }
        
        /// <summary>
        /// RFC del receptor para realizar la consulta
        /// </summary>
        public string RfcReceptor
        {
            get => _rfcReceptor;
            set
            {
                _rfcReceptor = value;
                TipoBusqueda = "-1";
            }
        }
        /// <summary>
        /// Folio fiscal a consultar
        /// </summary>
        public string FolioFiscal
        {
            get => _folioFiscal;
            set
            {
                _folioFiscal = value;

                // Only a non-empty folio switches the mode to "0". Setting an empty folio keeps
                // the current mode. The setter does not loop, because "0" is not "-1" and so does
                // not clear the folio again.
                if (!string.IsNullOrEmpty(value))
                {
                    TipoBusqueda = "0";
                }
            }
        }

        /// <summary>
        /// Tipo de comprobante a consultar
        /// </summary>
        public string TipoComprobante
        {
            get => _tipocomprobante;
            set => _tipocomprobante = value;
        }

        /// <summary>
        /// Tipo de Búsqueda
        /// </summary>
        public string TipoBusqueda
        {
            get => _tipoBusqueda;
            set
            {
                _tipoBusqueda = value;

                // Clearing the folio here keeps the rule that mode "-1" never carries a UUID. The
                // recursive `FolioFiscal` call stops because its value is empty.
                if (value == "-1")
                    FolioFiscal = string.Empty;
            }
        }

        /// <summary>
        /// Estado a buscar
        /// </summary>
        public string Estado
        {
            get => _estado;
            set
            {
                _estado = value;
                // Like the date and RFC setters, this returns the search to mode "-1" and empties
                // `FolioFiscal`.
                TipoBusqueda = "-1";
            }
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Método que obtiene los datos necesarios para hacer una recepción correcta
        /// </summary>
        /// <param name="post">Contenido del post recibido del paso 1 (Generación del formulario)</param>
        /// <param name="fuente">Resultado de la primera navegación a la página del SAT</param>
        /// <returns></returns>
        public Dictionary<string, string> ObtenFormularioAjax(Dictionary<string, string> post, string fuente)
        {
            // `fuente` is treated as a flat list of tokens separated by '|', in which a field's
            // value follows its name.
            var spliter = fuente.Split('|');
            // Only the four listed names that appear in the tokens are kept. Each maps to the
            // element right after it; for example, "…|__VIEWSTATE|abc|…" gives __VIEWSTATE →
            // "abc".
            var post2 = new[] { "__VIEWSTATEGENERATOR", "__VIEWSTATE", "__EVENTVALIDATION", "ctl00$MainContent$ddlSubtipoCancelacion" }.Where(form => spliter.Contains(form)).Select(form => new { Key = form, Value = spliter[Array.IndexOf(spliter, form) + 1] }).ToDictionary(form => form.Key, form => form.Value);

            var procesado = new Dictionary<string, string>();

            string value;
            foreach (var f in ObtenBusquedaGenerica())
            {
                value = f.Value;

                // Values already computed from this object are never overridden. Only empty ones
                // are looked up elsewhere.
                if (string.IsNullOrEmpty(value))
                {
                    // The page-source tokens take precedence over the earlier post. An empty entry
                    // in either source is skipped.
                    if (post2.ContainsKey(f.Key) && !string.IsNullOrEmpty(post2[f.Key]))
                    {
                        value = post2[f.Key];
                    }
                    else if (post.ContainsKey(f.Key) && !string.IsNullOrEmpty(post[f.Key]))
                    {
                        value = post[f.Key];
                    }
                }

                // Every key from `ObtenBusquedaGenerica` ends up in the result. A key stays empty
                // when neither source has a non-empty value.
                procesado[f.Key] = value;
            }

            return procesado;
        }

        #endregion
        #region Métodos privados

        private Dictionary<string, string> ObtenBusquedaGenerica()
        {
            // With no date, every derived part is empty, which lets `ObtenFormularioAjax` fill
            // these fields from the post. The `_text` field receives only the year, for example
            // "2020".
            var fechaInicial = _fechaInicial.HasValue ? _fechaInicial.Value.Year.ToString() : string.Empty;
            // Invariant formatting keeps day and month names in English, for example "Mon Jan 06
            // 2020 00:00:00 GMT-0600". The offset is fixed text and is not derived from the value.
            var fechaInicialCompleta = _fechaInicial.HasValue ? FormattableString.Invariant($"{_fechaInicial.Value:ddd MMM dd yyyy HH:mm:ss} GMT-0600") : string.Empty;
            var fechaInicialDetallada = _fechaInicial.HasValue ? _fechaInicial.Value.Hour.ToString() : string.Empty;
            var fechaInicialDetallada2 = _fechaInicial.HasValue ? _fechaInicial.Value.Minute.ToString() : string.Empty;
            var fechaInicialDetallada3 = _fechaInicial.HasValue ? _fechaInicial.Value.Second.ToString() : string.Empty;

            var fechaFinal = _fechaFinal.HasValue ? _fechaFinal.Value.Year.ToString() : string.Empty;
            var fechaFinalCompleta = _fechaFinal.HasValue ? FormattableString.Invariant($"{_fechaFinal.Value:ddd MMM dd yyyy HH:mm:ss} GMT-0600") : string.Empty;
            var fechaFinalDetallada = _fechaFinal.HasValue ? _fechaFinal.Value.Hour.ToString() : string.Empty;
            var fechaFinalDetallada2 = _fechaFinal.HasValue ? _fechaFinal.Value.Minute.ToString() : string.Empty;
            var fechaFinalDetallada3 = _fechaFinal.HasValue ? _fechaFinal.Value.Second.ToString() : string.Empty;

            // The keys are the ASP.NET control names posted to `UrlConsultaMetadata`. The empty
            // entries, including the view-state fields, are placeholders that
            // `ObtenFormularioAjax` fills in. `FiltroCentral` carries the name of the radio list,
            // `DdlTipoBusqueda` is fixed at "-1", and the button value is sent as the submit
            // trigger.
            return new Dictionary<string, string>
            {
                {"ctl00$MainContent$FiltroCentral","ctl00$MainContent$RdoLstFiltro"},{"ctl00$MainContent$TxtFolioFiscalOrig",string.Empty},{"ctl00$MainContent$RdoLstFiltro",TipoBusqueda},
                {"ctl00$MainContent$TxtUUID", FolioFiscal},{"ctl00$MainContent$CldFechaInicial2$Calendario_text",fechaInicial},{"ctl00$MainContent$CldFechaInicial2$Calendario_Input", "Entrada de calendario de fecha"},
                {"ctl00$MainContent$CldFechaInicial2$Calendario_DateInput",fechaInicialCompleta},{"ctl00$MainContent$CldFechaInicial2$hfHora", fechaInicialDetallada},{"ctl00$MainContent$CldFechaInicial2$hfMinuto", fechaInicialDetallada2},
                {"ctl00$MainContent$CldFechaInicial2$hfSegundo", fechaInicialDetallada3},{"ctl00$MainContent$CldFechaFinal2$Calendario_text",  fechaFinal},
                {"ctl00$MainContent$CldFechaFinal2$Calendario_DateInput", fechaFinalCompleta},{"ctl00$MainContent$CldFechaFinal2$hfHora", fechaFinalDetallada},{"ctl00$MainContent$CldFechaFinal2$hfMinuto", fechaFinalDetallada2},
                {"ctl00$MainContent$CldFechaFinal2$hfSegundo", fechaFinalDetallada3},{"ctl00$MainContent$FiltroAvanzado2",RfcReceptor},
                {"ctl00$MainContent$FiltroAvanzado",Estado},{"ctl00$MainContent$DdlComprobante", TipoComprobante},{"ctl00$MainContent$TxtReceptorNombre",string.Empty},
                {"ctl00$MainContent$TxtRFCReceptor",string.Empty},{"ctl00$MainContent$RfcReceptoresListado",string.Empty},{"ctl00$MainContent$TxtFolio",string.Empty},
                {"ctl00$MainContent$DdlRfcReceptores",string.Empty},{"ctl00$MainContent$DdlLstMarcaPendiente",string.Empty},{"ctl00$MainContent$DdlEstadoComprobante",string.Empty},
                {"ctl00$MainContent$DdlComplementoCfdi",string.Empty},{"ctl00$MainContent$ddlComplementos",string.Empty},{"__VIEWSTATEGENERATOR",string.Empty},
                {"__VIEWSTATE",string.Empty},{"__EVENTVALIDATION",string.Empty},{"ctl00$MainContent$ddlSubtipoCancelacion",string.Empty},
                {"ctl00$MainContent$DdlTipoComprobante",string.Empty},{"ctl00$MainContent$DdlTipoCancelacion",string.Empty},{"ctl00$MainContent$DdlTipoBusqueda","-1"},
                {"ctl00$MainContent$BtnBusqueda","Buscar CFDI"}
            };
        }


        #endregion
    }
}
