using System.Collections.Generic;

namespace QuasaRo.Utilerias.PortalSAT.DescargaCfdi.Filters
{
    /// <summary>
    /// Filtro de una consulta de CFDI's en el portal SAT (emitidos o recibidos)
    /// </summary>
    public interface IBusqueda
    {
        /// <summary>
        /// URL del controlador al que se realiza la consulta.
        /// </summary>
        string UrlConsulta { get; }

        /// <summary>
        /// URL del controlador que realiza la consulta de la metadata.
        /// </summary>
        string UrlConsultaMetadata { get; }

        /// <summary>
        /// Formulario de la búsqueda a partir del formulario de la página y de la respuesta del primer post
        /// </summary>
        Dictionary<string, string> ObtenFormularioAjax(Dictionary<string, string> post, string fuente);
    }
}
