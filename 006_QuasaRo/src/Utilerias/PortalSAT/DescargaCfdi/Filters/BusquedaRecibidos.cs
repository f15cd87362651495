using System;
using System.Collections.Generic;
using System.Linq;

namespace QuasaRo.Utilerias.PortalSAT.DescargaCfdi.Filters
{
    /// <summary>
    /// Clase que contiene la configuración básica para ejecutar una consulta de CFDI's a través del portal SAT ;)
    /// </summary>
    public class BusquedaRecibidos : IBusqueda
    {
        private string _folioFiscal;
        private string _tipoBusqueda;
        private string _rfcEmisor;
        private string _estado;

        private readonly string _anio;
        private readonly string _mes;
        private readonly string _dia;
        private readonly string _horaInicial;
        private readonly string _minutoInicial;
        private readonly string _segundoInicial;
        private readonly string _horaFinal;
        private readonly string _minutoFinal;
        private readonly string _segundoFinal;
        private string _tipocomprobante;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="anio">Año a consultar</param>
        /// <param name="mes">Mes a consultar</param>
        /// <param name="dia">Dia a consultar</param>
        /// <param name="horaInicial">Hora a consultar</param>
        /// <param name="minutoInicial">Minuto a consultar</param>
        /// <param name="segundoInicial">Segundo a consultar</param>
        /// <param name="horaFinal">Hora Final a consultar (default: 23) </param>
        /// <param name="minutoFinal">Minuto Final a consultar (default: 59)</param>
        /// <param name="segundoFinal">Segundo Final a consultar (default: 59)</param>
        public BusquedaRecibidos(int? anio, int? mes, int? dia = null, int? horaInicial = null, int? minutoInicial = null, int? segundoInicial = null, int? horaFinal = null, int? minutoFinal = null, int? segundoFinal = null)
        {
            _anio = anio?.ToString() ?? string.Empty;
            _mes = mes?.ToString() ?? string.Empty;

            _dia = Convert.ToString(dia ?? 0).PadLeft(2, '0');
            _horaInicial = Convert.ToString(horaInicial ?? 0).PadLeft(2, '0');
            _minutoInicial = Convert.ToString(minutoInicial ?? 0).PadLeft(2, '0');
            _segundoInicial = Convert.ToString(segundoInicial ?? 0).PadLeft(2, '0');
            _horaFinal = Convert.ToString(horaFinal ?? 23).PadLeft(2, '0');
            _minutoFinal = Convert.ToString(minutoFinal ?? 59).PadLeft(2, '0');
            _segundoFinal = Convert.ToString(segundoFinal ?? 59).PadLeft(2, '0');

            RfcEmisor = string.Empty;
            FolioFiscal = string.Empty;

            TipoComprobante = "-1";
            Estado = "-1";
        }

        #region Propiedades de IBusqueda

        /// <summary>
        /// URL del controlador al que se realiza la consulta.
        /// </summary>
        public string UrlConsulta => Properties.Settings.Default.UrlPortalCfdi + "ConsultaReceptor.aspx";

        /// <summary>
        /// URL del Controlador que se encarga de realizar la consulta de la metadata para poder descargar posteriormente
        /// </summary>
        public string UrlConsultaMetadata => UrlConsulta + @"/Buscar";

        #endregion

        #region Propiedades de la Búsqueda

        /// <summary>
        /// Año a consultar
        /// </summary>
        public string Anio => _anio;
        /// <summary>
        /// Mes a consultar
        /// </summary>
        public string Mes => _mes;
        /// <summary>
        /// Día a consultar
        /// </summary>
        public string Dia => _dia;
        /// <summary>
        /// Hora inicial a consultar
        /// </summary>
        public string HoraInicial => _horaInicial;
        /// <summary>
        /// Minuto inicial a consultar
        /// </summary>
        public string MinutoInicial => _minutoInicial;
        /// <summary>
        /// Segundo inicial a consultar
        /// </summary>
        public string SegundoInicial => _segundoInicial;
        /// <summary>
        /// Hora final a consultar
        /// </summary>
        public string HoraFinal => _horaFinal;
        /// <summary>
        /// Minuto final a consultar
        /// </summary>
        public string MinutoFinal => _minutoFinal;
        /// <summary>
        /// Segundo final a consultar
        /// </summary>
        public string SegundoFinal => _segundoFinal;

        /// <summary>
        /// Rfc del emisor a consultar
        /// </summary>
        public string RfcEmisor
        {
            get => _rfcEmisor;
            set
            {
                _rfcEmisor = value;
                TipoBusqueda = "-1";
            }

        }
        /// <summary>
        /// Folio fiscal del CFDI a consultar.
        /// </summary>
        public string FolioFiscal
        {
            get => _folioFiscal;
            set
            {
                _folioFiscal = value;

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
            var spliter = fuente.Split('|');
            var post2 = new[] { "__VIEWSTATEGENERATOR", "__VIEWSTATE", "__EVENTVALIDATION", "ctl00$MainContent$ddlSubtipoCancelacion" }.Select(form => form).ToDictionary(form => form, form => spliter[Array.IndexOf(spliter, form) + 1]);

            var procesado = new Dictionary<string, string>();

            foreach (var f in ObtenBusquedaGenerica())
            {
                var value = f.Value;

                if (string.IsNullOrEmpty(value))
                {
                    if (post2.ContainsKey(f.Key) && !string.IsNullOrEmpty(post2[f.Key]))
                    {
                        value = post2[f.Key];
                    }
                    else if (post.ContainsKey(f.Key) && !string.IsNullOrEmpty(post[f.Key]))
                    {
                        value = post[f.Key];
                    }
                }

                procesado[f.Key] = value;
            }

            return procesado;
        }

        #endregion
        #region Métodos privados

        private Dictionary<string, string> ObtenBusquedaGenerica()
        {


            return new Dictionary<string, string>
            {
                {"ctl00$MainContent$FiltroCentral","ctl00$MainContent$RdoLstFiltro"},{"ctl00$MainContent$TxtFolioFiscalOrig",string.Empty},{"ctl00$MainContent$RdoLstFiltro",TipoBusqueda},
                {"ctl00$MainContent$TxtUUID", FolioFiscal},{"ctl00$MainContent$CldFechaInicial2$DdlAnio",  _anio},{"ctl00$MainContent$CldFechaInicial2$DdlMes", _mes},
                {"ctl00$MainContent$CldFechaInicial2$DdlDia", _dia},{"ctl00$MainContent$CldFechaInicial2$DdlHora", _horaInicial},{"ctl00$MainContent$CldFechaInicial2$DdlMinuto", _minutoInicial},
                {"ctl00$MainContent$CldFechaInicial2$DdlSegundo", _segundoInicial},
                {"ctl00$MainContent$CldFechaFinal2$DdlHora", _horaFinal},{"ctl00$MainContent$CldFechaFinal2$DdlMinuto",_minutoFinal},
                {"ctl00$MainContent$CldFechaFinal2$DdlSegundo",_segundoFinal},{"ctl00$MainContent$FiltroAvanzado2",RfcEmisor},
                {"ctl00$MainContent$FiltroAvanzado",Estado},{"ctl00$MainContent$CldFechaInicial2$Calendario_Input", "Entrada de calendario de fecha"},{"ctl00$MainContent$TxtFolio",string.Empty},
                {"ctl00$MainContent$DdlComprobante",TipoComprobante},{"ctl00$MainContent$DdlEstadoComprobante",string.Empty},
                {"__VIEWSTATEGENERATOR",string.Empty},{"__VIEWSTATE",string.Empty},{"__EVENTVALIDATION",string.Empty},{"ctl00$MainContent$ddlSubtipoCancelacion",string.Empty},
                {"ctl00$MainContent$DdlTipoComprobante",string.Empty},{"ctl00$MainContent$DdlTipoCancelacion",string.Empty},
                {"ctl00$MainContent$BtnBusqueda","Buscar CFDI"}
            };
        }

        #endregion
    }
}
