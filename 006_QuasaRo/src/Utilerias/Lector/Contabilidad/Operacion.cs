/*
 * Plain data holders that LectorContabilidad fills from a parsed comprobante. An Operacion carries
 * the header values, one OperacionFile with the source bytes and their hash, and two lists:
 * OperacionDetalle lines and OperacionImpuesto entries. Each OperacionDetalle has its own list of
 * OperacionDetalleImpuesto, which LectorContabilidad leaves empty. OperacionDetalleImpuesto and
 * OperacionImpuesto have identical fields but are separate types, so one cannot be assigned to the
 * other. No member holds any logic.
 */
using System;
using System.Collections.Generic;

namespace QuasaRo.Utilerias.Lector.Contabilidad
{
    public class Operacion
    {
        /// <summary>
        /// Both lists start empty rather than null, so callers can Add at once, although the public
        /// setters can still replace them with null.
        /// </summary>
        public Operacion()
        {
            OperacionesDetalles = new List<OperacionDetalle>();
            OperacionesImpuestos = new List<OperacionImpuesto>();
        }

        public string Serie { get; set; }
        public string Folio { get; set; }
        public DateTime FechaEmision { get; set; }
        public string FormaPago { get; set; }
        public decimal Subtotal { get; set; }
        public decimal Descuento { get; set; }
        public decimal Total { get; set; }
        public string Moneda { get; set; }
        /// <summary>
        /// LectorContabilidad leaves this at 0 when the source value is rejected by
        /// CGlobal.ComprobarCampo or fails decimal.TryParse.
        /// </summary>
        public decimal TipoCambio { get; set; }
        public string TipoComprobante { get; set; }
        public string MetodoPago { get; set; }
        public string RfcEmisor { get; set; }
        public string RfcReceptor { get; set; }
        /// <summary>
        /// LectorContabilidad always sets this to an empty string.
        /// </summary>
        public string UsoCfdi { get; set; }
        /// <summary>
        /// Filled with Guid.Parse on the timbre UUID, so a malformed UUID makes the whole read
        /// throw.
        /// </summary>
        public Guid Uuid { get; set; }
        public DateTime FechaTimbrado { get; set; }
        /// <summary>
        /// Each total is the sum of Importe over the OperacionesImpuestos entries whose Impuesto
        /// equals one fixed string; it is 0 when no entry matches.
        /// </summary>
        public decimal TotalImpuestosTraslado { get; set; }
        public decimal TotalImpuestosRetencion { get; set; }

        /// <summary>
        /// Holds the file the operation was read from, with the raw bytes kept beside the parsed
        /// values.
        /// </summary>
        public OperacionFile OperacionFile { get; set; }

        public List<OperacionDetalle> OperacionesDetalles { get; set; }
        public List<OperacionImpuesto> OperacionesImpuestos { get; set; }
    }

    public class OperacionDetalle
    {
        public OperacionDetalle()
        {
            OperacionesDetallesImpuestos = new List<OperacionDetalleImpuesto>();
        }

        /// <summary>
        /// LectorContabilidad sets ClaveProdServ to an empty string and Descuento to 0.0 on every
        /// line.
        /// </summary>
        public string ClaveProdServ { get; set; }
        public decimal Cantidad { get; set; }
        public string ClaveUnidad { get; set; }
        public string Descripcion { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal Importe { get; set; }
        public decimal Descuento { get; set; }
        public List<OperacionDetalleImpuesto> OperacionesDetallesImpuestos { get; set; }
    }

    public class OperacionDetalleImpuesto
    {
        public OperacionDetalleImpuesto() { }
        public string Tipo { get; set; }
        public decimal BaseImpuesto { get; set; }
        public string Impuesto { get; set; }
        public string TipoFactor { get; set; }
        public decimal TasaOCuota { get; set; }
        public decimal Importe { get; set; }

    }

    public class OperacionFile
    {
        public OperacionFile() { }
        public string FileName { get; set; }
        public byte[] FileBinary { get; set; }
        /// <summary>
        /// Guid parsed from the string that CGlobal.GetHash_MD5 returns for FileBinary, so
        /// identical bytes give identical values.
        /// </summary>
        public Guid HasFile { get; set; }
    }

    public class OperacionImpuesto
    {
        public OperacionImpuesto() { }
        /// <summary>
        /// For entries built by LectorContabilidad, BaseImpuesto is always 0. TasaOCuota is 0 for
        /// retentions and holds the source rate for transfers.
        /// </summary>
        public string Tipo { get; set; }
        public decimal BaseImpuesto { get; set; }
        public string Impuesto { get; set; }
        public string TipoFactor { get; set; }
        public decimal TasaOCuota { get; set; }
        public decimal Importe { get; set; }
    }
}
