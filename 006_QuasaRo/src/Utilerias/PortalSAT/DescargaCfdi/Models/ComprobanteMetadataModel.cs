using System;

namespace QuasaRo.Utilerias.PortalSAT.DescargaCfdi.Models
{
    /// <summary>
    /// Clase creada en base al metadata expuesto por el SAT y que puede descargarse aquí: https://www.sat.gob.mx/cs/Satellite?blobcol=urldata&blobkey=id&blobheadername1=Content-Type&blobwhere=1579144672191&blobheadername2=Content-Disposition&blobheader=application%2Fzip&blobheadervalue1=application%2Fjson&blobheadervalue2=attachment%3B+filename%3DDCC5004_323.zip&contentid=SAT%2FLayout%2FLinkInterno%2FPortainformativo%2Ftabs%2FDiseno_Descarga_Masiva
    /// </summary>
    public class ComprobanteMetadataModel
    {
        private string _monto;
        private bool _estatus;
        private string _uuid;
        private string _rfcEmisor;
        private string _nombreEmisor;
        private string _rfcReceptor;
        private string _nombreReceptor;
        private string _rfcPac;
        private DateTime _fechaEmision;
        private DateTime _fechaCertificacionSat;
        private decimal _montoDecimal;
        private string _efectoComprobante;
        private string _estatusComprobante;
        private DateTime? _fechaCancelacion;

        /// <summary>
        /// Constructor
        /// </summary>
        public ComprobanteMetadataModel()
        {

        }

        #region Propiedades
        /// <summary>
        /// UUID del Comprobante
        /// </summary>
        public string Uuid
        {
            get => _uuid;
            set => _uuid = value;
        }

        /// <summary>
        /// RFC del Emisor
        /// </summary>
        public string RfcEmisor
        {
            get => _rfcEmisor;
            set => _rfcEmisor = value;
        }

        /// <summary>
        /// Nombre del Emisor
        /// </summary>
        public string NombreEmisor
        {
            get => _nombreEmisor;
            set => _nombreEmisor = value;
        }

        /// <summary>
        /// RFC del Receptor
        /// </summary>
        public string RfcReceptor
        {
            get => _rfcReceptor;
            set => _rfcReceptor = value;
        }

        /// <summary>
        /// Nombre del Receptor
        /// </summary>
        public string NombreReceptor
        {
            get => _nombreReceptor;
            set => _nombreReceptor = value;
        }

        /// <summary>
        /// RFC del PAC
        /// </summary>
        public string RfcPac
        {
            get => _rfcPac;
            set => _rfcPac = value;
        }

        /// <summary>
        /// Fecha de Emisión
        /// </summary>
        public DateTime FechaEmision
        {
            get => _fechaEmision;
            set => _fechaEmision = value;
        }

        /// <summary>
        /// Fecha de certificación del SAT
        /// </summary>
        public DateTime FechaCertificacionSat
        {
            get => _fechaCertificacionSat;
            set => _fechaCertificacionSat = value;
        }

        /// <summary>
        /// Monto del Comprobante
        /// </summary>
        public string Monto
        {
            get => _monto;
            set
            {
                _monto = value;
                MontoDecimal = Convert.ToDecimal(value);
            }
        }

        /// <summary>
        /// Monto convertido a decimal del Comprobante
        /// </summary>
        public decimal MontoDecimal
        {
            get => _montoDecimal;
            private set => _montoDecimal = value;
        }

        /// <summary>
        /// Efecto del Comprobante
        /// </summary>
        public string EfectoComprobante
        {
            get => _efectoComprobante;
            set => _efectoComprobante = value;
        }

        /// <summary>
        /// Estado del Comrpobante,
        /// </summary>
        public bool Estatus
        {
            get => _estatus;
            set
            {
                _estatus = value;
                EstatusComprobante = value ? "Vigente" : "Cancelado";
            }
        }

        /// <summary>
        /// Estado convertido del Comprobante a texto
        /// </summary>
        public string EstatusComprobante
        {
            get => _estatusComprobante;
            private set => _estatusComprobante = value;
        }

        /// <summary>
        /// Fecha de Cancelación del Comprobante
        /// </summary>
        public DateTime? FechaCancelacion
        {
            get => _fechaCancelacion;
            set => _fechaCancelacion = value;
        }
        #endregion

    }
}
