/*
 * Result object returned by LectorCfdv33.LeerXml. It flattens the comprobante and timbre values
 * and adds derived data: the QR string and image, the total in words, and both original chains. It
 * holds no logic.
 */
namespace QuasaRo.Utilerias.Lector
{
    public class ResumenCfdv33
    {
        public ResumenCfdv33() { }
        public string CfdCadenaOriginal { get; set; }
        public string CfdSello { get; set; }
        public string Folio { get; set; }
        public string Moneda { get; set; }
        public string QrCadena { get; set; }
        /// <summary>
        /// PNG or other image bytes are whatever GeneradorCbb.ObtenerCbbBytes produces from
        /// QrCadena.
        /// </summary>
        public byte[] QrImagen { get; set; }
        public string RfcEmisor { get; set; }
        public string RfcReceptor { get; set; }
        public string Serie { get; set; }
        public decimal Subtotal { get; set; }
        /// <summary>
        /// The full deserialized timbre, kept beside the Tfd* string fields copied from it.
        /// </summary>
        public Cfdv33.TimbreFiscalDigital Tfd { get; set; }
        /// <summary>
        /// Null when GenerarCadenaV33 returns false; TfdCadenaOriginal behaves the same with the
        /// timbre generator.
        /// </summary>
        public string TfdCadenaOriginal { get; set; }
        /// <summary>
        /// Already formatted as text with the format string given to DateTime.ToString.
        /// </summary>
        public string TfdFechaTimbrado { get; set; }
        public string TfdLeyenda { get; set; }
        public string TfdNoCertificadoSat { get; set; }
        public string NoCertificadoEmisor { get; set; }
        public string TfdRfcProvCertif { get; set; }
        public string TfdSelloSat { get; set; }
        public string TfdUuid { get; set; }
        /// <summary>
        /// 1.0 when CGlobal.ComprobarCampo rejected the source Moneda.
        /// </summary>
        public decimal TipoCambio { get; set; }
        public string TipoComprobante { get; set; }
        public decimal Total { get; set; }
        public string TotalConLetras { get; set; }
    }
}
