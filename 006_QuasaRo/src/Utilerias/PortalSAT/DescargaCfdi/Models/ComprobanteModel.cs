using System;

namespace QuasaRo.Utilerias.PortalSAT.DescargaCfdi.Models
{
    /// <summary>
    /// Clase que contiene la información de un CFDI a descargar
    /// </summary>
    public class ComprobanteModel
    {
        #region Campos
        private System.Guid _folioFiscal;
        private string _emisorRfc;
        private string _emisorNombre;
        private string _receptorRfc;
        private string _receptorNombre;
        private System.DateTime _fechaEmision;
        private System.DateTime _fechaCertificacion;
        private string _pacCertifico;
        private decimal _total;
        private string _efecto;
        private string _estado;
        private string _fechaCancelacion;
        private string _estadoComprobante;
        private string _estatusProcesoCancelacion;
        private string _fechaProcesoCancelacion;
        private string _urlDescargaXml;
        private byte[] _xmlFile;
        private string _urlDescargaAcuse;
        private byte[] _acuseFile;
        private string _urlDescargaRepImp;
        private byte[] _pdfFile;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public ComprobanteModel()
        {

        }

        #region Propiedades
        /// <summary>
        /// Folio Fiscal del Comprobante
        /// </summary>
        public System.Guid FolioFiscal
        {
            get => _folioFiscal;
            set => _folioFiscal = value;
        }

        /// <summary>
        /// RFC del Emisor del Comprobante
        /// </summary>
        public string EmisorRfc
        {
            get => _emisorRfc;
            set => _emisorRfc = value;
        }

        /// <summary>
        /// Nombre del Emisor del Comprobante
        /// </summary>
        public string EmisorNombre
        {
            get => _emisorNombre;
            set => _emisorNombre = value;
        }

        /// <summary>
        /// RFC del Receptor del Comprobante
        /// </summary>
        public string ReceptorRfc
        {
            get => _receptorRfc;
            set => _receptorRfc = value;
        }

        /// <summary>
        /// Nombre del Receptor del Comprobante
        /// </summary>
        public string ReceptorNombre
        {
            get => _receptorNombre;
            set => _receptorNombre = value;
        }

        /// <summary>
        /// Fecha de Emisión del Comprobante
        /// </summary>
        public System.DateTime FechaEmision
        {
            get => _fechaEmision;
            set => _fechaEmision = value;
        }

        /// <summary>
        /// Fecha de Certificación del Comprobante
        /// </summary>
        public System.DateTime FechaCertificacion
        {
            get => _fechaCertificacion;
            set => _fechaCertificacion = value;
        }

        /// <summary>
        /// RFC del PAC que certificó el Comprobante
        /// </summary>
        public string PacCertifico
        {
            get => _pacCertifico;
            set => _pacCertifico = value;
        }

        /// <summary>
        /// Monto del Comprobante
        /// </summary>
        public decimal Total
        {
            get => _total;
            set => _total = value;
        }

        /// <summary>
        /// Efecto del Comprobante
        /// </summary>
        public string Efecto
        {
            get => _efecto;
            set => _efecto = value;
        }

        /// <summary>
        /// Estado del Comprobante
        /// </summary>
        public string Estado
        {
            get => _estado;
            set => _estado = value;
        }

        /// <summary>
        /// Fecha de Cancelación del Comprobante
        /// </summary>
        public string FechaCancelacion
        {
            get => _fechaCancelacion;
            set => _fechaCancelacion = value;
        }

        /// <summary>
        /// Estado del Comprobante
        /// </summary>
        public string EstadoComprobante
        {
            get => _estadoComprobante;
            set => _estadoComprobante = value;
        }

        /// <summary>
        /// Estatus de proceso de cancelación
        /// </summary>
        public string EstatusProcesoCancelacion
        {
            get => _estatusProcesoCancelacion;
            set => _estatusProcesoCancelacion = value;
        }

        /// <summary>
        /// Fecha de Proceso de Cancelación
        /// </summary>
        public string FechaProcesoCancelacion
        {
            get => _fechaProcesoCancelacion;
            set => _fechaProcesoCancelacion = value;
        }

        /// <summary>
        /// URL de la que es posible descargar el XML del Comprobante
        /// </summary>
        public string UrlDescargaXml
        {
            get => _urlDescargaXml;
            set => _urlDescargaXml = value;
        }

        /// <summary>
        /// Representación en Bytes de la descarga del XML del Comprobante
        /// </summary>
        public byte[] XmlFile
        {
            get => _xmlFile;
            set => _xmlFile = value;
        }

        /// <summary>
        /// URL de la que es posible descargar el Acuse del Comprobante
        /// </summary>
        public string UrlDescargaAcuse
        {
            get => _urlDescargaAcuse;
            set => _urlDescargaAcuse = value;
        }

        /// <summary>
        /// Representación en Bytes de la descarga del Acuse del Comprobante
        /// </summary>
        public byte[] AcuseFile
        {
            get => _acuseFile;
            set => _acuseFile = value;
        }

        /// <summary>
        /// URL de la que es posible descargar la Representación Física del Comprobante a formato PDF
        /// </summary>
        public string UrlDescargaRepImp
        {
            get => _urlDescargaRepImp;
            set => _urlDescargaRepImp = value;
        }

        /// <summary>
        /// Representación en Bytes de la descarga de la Representación Física del Comprobante a formato PDF
        /// </summary>
        public byte[] PdfFile
        {
            get => _pdfFile;
            set => _pdfFile = value;
        }
        #endregion
    }
}
