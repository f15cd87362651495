/*
 * Builds one addenda in memory and writes it into a saved CFDI file. Callers set the general data
 * with P01DatosGenerales, add transferred taxes one at a time with P01ImpuestosTrasladosAgregar,
 * then call GuardarCfdiV32 or GuardarCfdiV33. Each Guardar method serializes the addenda to UTF-8
 * XML, loads the source comprobante, replaces its Addenda and saves the result to the destination
 * path. P01DatosGenerales clears both tax lists, so it must run before the taxes are added or they
 * are lost.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace QuasaRo.Addendas.Zennotro
{
    public class FachadaZennotro
    {
        /// <summary>
        /// One addenda is shared by every method and keeps its state between calls, so repeated
        /// Guardar calls write the same accumulated data.
        /// </summary>
        private readonly AddendaZennotro adenda = new AddendaZennotro();

        public FachadaZennotro()
        {
        }



        /// <summary>
        /// El método P01DatosGenerales asigna los datos generales de la addenda y reinicia las listas de impuestos.
        /// </summary>
        /// <param name="numeroProveedor">El (la) numeroProveedor.</param>
        /// <param name="numeroPedido">El (la) numeroPedido.</param>
        /// <param name="numeroRecepcionMercancia">El (la) numeroRecepcionMercancia.</param>
        /// <param name="importeTotalRemicionMercancia">El (la) importeTotalRemicionMercancia.</param>
        /// <param name="descuento">El (la) descuento.</param>
        /// <param name="subTotal">El (la) subTotal.</param>
        /// <param name="totalFactura">El (la) totalFactura.</param>
        public void P01DatosGenerales(string numeroProveedor, string numeroPedido, string numeroRecepcionMercancia,
                                      decimal importeTotalRemicionMercancia, decimal descuento, decimal subTotal,
                                      decimal totalFactura)
        {
            adenda.NumProveedor = CGlobal.GetSafeString(numeroProveedor);
            adenda.Pedido = CGlobal.GetSafeString(numeroPedido);
            adenda.NumeroRM = CGlobal.GetSafeString(numeroRecepcionMercancia);
            adenda.ImporteTotalRM = importeTotalRemicionMercancia;
            adenda.Descuento = descuento;
            adenda.subtotal = subTotal;
            adenda.TotalFactura = totalFactura;
            // Both lists are reset to null rather than emptied, so the next added tax starts a new
            // list.
            adenda.impuestosTras = null;
            adenda.impuestosRet = null;
        }



        public void P01ImpuestosTrasladosAgregar(decimal valorBase, decimal tasa, AddendaZennotroImpuestoTTipo tipo,
                                                 decimal total)
        {
            var item = new AddendaZennotroImpuestoT
                {
                    @base = valorBase,
                    tasa = tasa,
                    tipo = tipo,
                    total = total
                };
            // The list is created on the first added tax, since P01DatosGenerales leaves it null.
            if (adenda.impuestosTras == null)
            {
                adenda.impuestosTras = new List<AddendaZennotroImpuestoT>();
            }
            adenda.impuestosTras.Add(item);
        }




        public void GuardarCfdiV32(string xmlOrigen, string xmlDestino)
        {
            try
            {
                var adendaxml = new QuasaRo.Cfdv32.ComprobanteAddenda();
                var sb = adenda.Serialize(Encoding.UTF8);
                var xdoc = new XmlDocument();
                // Parsing the serialized text yields an XmlElement, the form the Any array holds,
                // so the addenda root becomes the single element of the Addenda node.
                xdoc.InnerXml = sb;
                adendaxml.Any = new[] { xdoc.DocumentElement };

                var cfdi = QuasaRo.Cfdv32.Comprobante.LoadFromFile(xmlOrigen);
                // Any Addenda already present in the source file is replaced, not merged.
                cfdi.Addenda = adendaxml;
                cfdi.SaveToFile(xmlDestino, Encoding.UTF8);
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception carrying only the message from EnvuelveException,
                // so they cannot catch by the original exception type.
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        /// <summary>
        /// Same steps as GuardarCfdiV32, using the Cfdv33 comprobante and addenda types.
        /// </summary>
        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            try
            {
                var adendaxml = new QuasaRo.Cfdv33.ComprobanteAddenda();
                var sb = adenda.Serialize(Encoding.UTF8);
                var xdoc = new XmlDocument();
                xdoc.InnerXml = sb;
                adendaxml.Any = new[] { xdoc.DocumentElement };

                var cfdi = QuasaRo.Cfdv33.Comprobante.LoadFromFile(xmlOrigen);
                cfdi.Addenda = adendaxml;
                cfdi.SaveToFile(xmlDestino, Encoding.UTF8);
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }
    }
}
