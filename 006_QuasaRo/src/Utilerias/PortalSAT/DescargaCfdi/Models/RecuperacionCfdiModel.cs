using System;
using System.Collections.Generic;

namespace QuasaRo.Utilerias.PortalSAT.DescargaCfdi.Models
{
    /// <summary>
    /// Modelo que contiene la información de las búsquedas ejecutadas previamente
    /// </summary>
    public class RecuperacionCfdiModel
    {
        private string _folioDescarga;
        private string _rfcContribuyente;
        private string _tipoDescarga;
        private int _cantidadDocumentos;
        private DateTime _fechaSolicitudDescarga;
        private Dictionary<string, string> _mensajesInformacion;

        /// <summary>
        /// Constructor
        /// </summary>
        public RecuperacionCfdiModel()
        {

        }

        #region Propiedades
        /// <summary>
        /// Folio utilizado para la búsqueda pendiente
        /// </summary>
        public string FolioDescarga
        {
            get => _folioDescarga;
            set => _folioDescarga = value;
        }
        /// <summary>
        /// RFC del contribuyente para el que fue ejecutada
        /// </summary>
        public string RfcContribuyente
        {
            get => _rfcContribuyente;
            set => _rfcContribuyente = value;
        }
        /// <summary>
        /// Tipo de consulta de descarga. Puede ser de cualquiera de las 3 constantes descritas en la clase ModalidadesRecuperacion
        /// </summary>
        public string TipoDescarga
        {
            get => _tipoDescarga;
            set => _tipoDescarga = value;
        }
        /// <summary>
        /// Cantidad de documentos estimados a descarga en la búsqueda
        /// </summary>
        public int CantidadDocumentos
        {
            get => _cantidadDocumentos;
            set => _cantidadDocumentos = value;
        }
        /// <summary>
        /// Fecha en la que fue ejecutada la búsqueda
        /// </summary>
        public DateTime FechaSolicitudDescarga
        {
            get => _fechaSolicitudDescarga;
            set => _fechaSolicitudDescarga = value;
        }

        internal Dictionary<string, string> MensajesInformacion()
        {
            return _mensajesInformacion;
        }
        internal void MensajesInformacion(Dictionary<string, string> value)
        {
            _mensajesInformacion = value;
        }
        #endregion
    }
}
