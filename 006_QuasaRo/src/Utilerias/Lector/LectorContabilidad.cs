/*
 * Reads a comprobante of the Cfdv32 model into an Operacion for accounting use. The path overload
 * checks the path and passes the file name and bytes to the byte overload. That overload
 * deserializes the Comprobante, re-reads the stream in GetTimbradoManual for the timbre, and maps
 * the header. It keeps the raw bytes with a hash-derived Guid, turns each Concepto into an
 * OperacionDetalle, converts retentions and transfers into OperacionImpuesto entries, and finally
 * sums two totals from those entries. Cfd and Tfd keep the values from the last call. Failures in
 * the byte overload are rethrown with only their message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using QuasaRo.Cfdv32;
using QuasaRo.Utilerias.Lector.Contabilidad;

namespace QuasaRo.Utilerias.Lector
{
    public class LectorContabilidad
    {
        private Comprobante _cfd;
        public Comprobante Cfd
        {
            get { return _cfd; }
            set { _cfd = value; }
        }

        private TimbreFiscalDigital _tfd;
        public TimbreFiscalDigital Tfd
        {
            get { return _tfd; }
            set { _tfd = value; }
        }

        /// <summary>
        /// Same checks as LectorCfdv33. Path.GetFileName keeps only the name part, so
        /// OperacionFile.FileName never carries the directory.
        /// </summary>
        public Operacion LeerXml(string xmlPath)
        {
            if (string.IsNullOrEmpty(xmlPath))
            {
                throw new Exception(cs.cs("Xgez|HSuvA}xxWG"));
            }
            if (!File.Exists(xmlPath))
            {
                throw new Exception(cs.cs("3B/+6g7cN#TI2HI4LGF@A3X4hxUr9bcP7L=JGaDp8mPrKG6]dnylIY4ZKoX3gv3;mm@SLR>L~4dJ54iv3v34qP1;iY}3Jb0W}0no0;2dDwTxYMMV3YGYA12h9}8v19VH") + xmlPath);
            }
            byte[] xmlFile = File.ReadAllBytes(xmlPath);
            return LeerXml(Path.GetFileName(xmlPath), xmlFile);
        }

        /// <summary>
        /// xmlName is stored as given; xmlFile must not be null, because the MemoryStream
        /// constructor throws on null.
        /// </summary>
        public Operacion LeerXml(string xmlName, byte[] xmlFile)
        {
            try
            {
                MemoryStream ms = new MemoryStream(xmlFile);
                ms.Seek(0, SeekOrigin.Begin);
                Cfd = Comprobante.Deserialize(ms);
                // Must follow the Comprobante parse, because GetTimbradoManual rewinds and reloads
                // the same stream.
                Tfd = GetTimbradoManual(ms);
                Operacion resumenOperacion = new Operacion();
                resumenOperacion.Serie = Cfd.serie ?? string.Empty;
                resumenOperacion.Folio = Cfd.folio ?? string.Empty;
                resumenOperacion.FechaEmision = Cfd.fecha;
                resumenOperacion.FormaPago = Cfd.formaDePago;
                resumenOperacion.Subtotal = Cfd.subTotal;
                resumenOperacion.Descuento = Cfd.descuento;
                resumenOperacion.Total = Cfd.total;
                // ?? replaces only null, so an empty Moneda stays empty here; LectorCfdv33 instead
                // tests with ComprobarCampo.
                resumenOperacion.Moneda = Cfd.Moneda ?? cs.cs("jNgbGvEv3");
                // Stays 0 when ComprobarCampo rejects the field, and TryParse also yields 0 when
                // parsing fails. For example, "18.5" gives 18.5 when parsing succeeds, and "abc"
                // gives 0.
                decimal tipoCambioTemp = 0;
                if (CGlobal.ComprobarCampo(Cfd.TipoCambio))
                {
                    decimal.TryParse(Cfd.TipoCambio, out tipoCambioTemp);
                }
                resumenOperacion.TipoCambio = tipoCambioTemp;
                // Enum ToString gives the member name, not any XML attribute value.
                resumenOperacion.TipoComprobante = Cfd.tipoDeComprobante.ToString();
                resumenOperacion.MetodoPago = Cfd.metodoDePago;
                // Null-conditional access: a missing Emisor or Receptor gives a null RFC instead
                // of throwing, unlike LectorCfdv33.
                resumenOperacion.RfcEmisor = Cfd.Emisor?.rfc;
                resumenOperacion.RfcReceptor = Cfd.Receptor?.rfc;
                resumenOperacion.UsoCfdi = string.Empty;
                // Guid.Parse throws on a null or malformed UUID, and the catch turns that into the
                // generic exception.
                resumenOperacion.Uuid = Guid.Parse(Tfd.UUID);
                resumenOperacion.FechaTimbrado = Tfd.FechaTimbrado;
                // FileBinary receives the same array reference as xmlFile, so later changes to the
                // caller's array show through. HasFile only parses if GetHash_MD5 returns text
                // that Guid.Parse accepts.
                resumenOperacion.OperacionFile = new OperacionFile
                {
                    FileName = xmlName,
                    FileBinary = xmlFile,
                    HasFile = Guid.Parse(CGlobal.GetHash_MD5(xmlFile))
                };

                // Replaces the empty list from the Operacion constructor. Each Concepto maps to
                // exactly one line, in source order, with unidad going into ClaveUnidad.
                resumenOperacion.OperacionesDetalles = new List<OperacionDetalle>();
                foreach (ComprobanteConcepto fooD in Cfd.Conceptos)
                {
                    resumenOperacion.OperacionesDetalles.Add(new OperacionDetalle
                    {
                        ClaveProdServ = string.Empty,
                        Cantidad = fooD.cantidad,
                        ClaveUnidad = fooD.unidad,
                        Descripcion = fooD.descripcion,
                        ValorUnitario = fooD.valorUnitario,
                        Importe = fooD.importe,
                        Descuento = 0.0m
                    });
                }

                resumenOperacion.OperacionesImpuestos = new List<OperacionImpuesto>();
                // Skipped when Impuestos or its Retenciones list is null. Only importe is taken
                // from each retention, so BaseImpuesto and TasaOCuota are set to 0.
                if (Cfd.Impuestos?.Retenciones != null)
                {
                    foreach (ComprobanteImpuestosRetencion fooR in Cfd.Impuestos.Retenciones)
                    {
                        string strImpuesto;
                        // ISR gets one label and every other retention kind shares a second label.
                        if (fooR.impuesto == ComprobanteImpuestosRetencionImpuesto.ISR)
                        {
                            strImpuesto = cs.cs("Jed|QYbt|]");
                        }
                        else
                        {
                            strImpuesto = cs.cs("SDVag}xtA`g{x[");
                        }
                        resumenOperacion.OperacionesImpuestos.Add(new OperacionImpuesto
                        {
                            Tipo = cs.cs("^[n3ssEDf"),
                            BaseImpuesto = 0.0m,
                            Impuesto = strImpuesto,
                            TipoFactor = cs.cs("Hf~rp\\4W~"),
                            TasaOCuota = 0.0m,
                            Importe = fooR.importe
                        });
                    }
                }

                // IVA gets its own Impuesto label and TipoFactor; every other transfer kind shares
                // a second pair. The source tasa is copied into TasaOCuota.
                if (Cfd.Impuestos?.Traslados != null)
                {
                    foreach (ComprobanteImpuestosTraslado fooR in Cfd.Impuestos.Traslados)
                    {
                        string strImpuesto;
                        string strTipoFactor;
                        if (fooR.impuesto == ComprobanteImpuestosTrasladoImpuesto.IVA)
                        {
                            strImpuesto = cs.cs("SDVag}xtA`g{x[");
                            strTipoFactor = cs.cs("Ih}Yzzo~");
                        }
                        else
                        {
                            strImpuesto = cs.cs("nuVa}w{};Egw5bxe");
                            strTipoFactor = cs.cs("Hf~rp\\4W~");
                        }
                        resumenOperacion.OperacionesImpuestos.Add(new OperacionImpuesto
                        {
                            Tipo = cs.cs("r3f~4l7Tl|D"),
                            BaseImpuesto = 0.0m,
                            Impuesto = strImpuesto,
                            TipoFactor = strTipoFactor,
                            TasaOCuota = fooR.tasa,
                            Importe = fooR.importe
                        });
                    }
                }
                // Sums the Importe of entries whose Impuesto equals the filter string, compared
                // ordinally; entries matching neither filter add to neither total. For example,
                // two matching entries of 100 and 16 give 116, and no match gives 0.
                resumenOperacion.TotalImpuestosRetencion = (
                    from fooR in resumenOperacion.OperacionesImpuestos
                    where fooR.Impuesto == cs.cs("5tEz3StrRi~")
                    select fooR.Importe).Sum();
                resumenOperacion.TotalImpuestosTraslado = (
                    from fooT in resumenOperacion.OperacionesImpuestos
                    where fooT.Impuesto == cs.cs("8g}N9Fe}K9Fe7Ix6")
                    select fooT.Importe).Sum();
                return resumenOperacion;
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        /// <summary>
        /// Works the same way as the method in LectorCfdv33: it rewinds the stream, takes the first
        /// element with the given tag name, and throws when none is found.
        /// </summary>
        private static TimbreFiscalDigital GetTimbradoManual(MemoryStream ms)
        {
            try
            {
                XmlDocument xml = new XmlDocument();
                ms.Seek(0, SeekOrigin.Begin);
                xml.Load(ms);
                XmlNodeList nodes = xml.GetElementsByTagName(cs.cs("pNQp/0j5U82?U9v97@iiqrP3T0G'F_70Dp1iuKhYw4q_El?3iOlyZV3ctro"));
                if (nodes.Count > 0)
                {
                    string tfd = nodes[0].OuterXml;

                    return TimbreFiscalDigital.Deserialize(tfd);
                }
                else
                    throw new Exception(cs.cs("7>y9b3p9bBtk96n2xRu5j>LCDKV67P42I6gk2;DbMOkRbJXH1uACccaUNpYp"));
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }
    }
}
