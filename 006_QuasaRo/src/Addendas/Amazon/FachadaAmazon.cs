/*
 * Builds a CFDI 3.3 addenda from free text and attribute rows and writes it into a copy of an
 * existing voucher file. The facade owns one ElementosAmazon for its whole lifetime: P01 and P02
 * fill it, and P03 serializes it, parses the result into an XmlDocument, and places that root
 * element as the only item of the Addenda. P03 then loads the source voucher, swaps in that
 * Addenda and saves to the destination. Calls to P01 or P02 made after P03 change only later
 * saves.
 */
namespace QuasaRo.Addendas.Amazon
{
    using System;
    using System.Collections.Generic;

    public class FachadaAmazon
    {
        private readonly ElementosAmazon elementosAmazon;

        public FachadaAmazon()
        {
            this.elementosAmazon = new ElementosAmazon();
        }

        public void P01AgregarTextoLibre(string textoLibre)
        {
            // A second call replaces the earlier text.
            this.elementosAmazon.TextoLibre = CGlobal.GetSafeString(textoLibre);
        }

        public void P02AgregarAtributo( string identificacionUnica, string nombreDelAtributo, string valorDelAtributo  ) 
        {
            // Recreates the list only if it is null; the ElementosAmazon constructor already
            // creates one.
            if((this.elementosAmazon.LosAtributos == null))
                this.elementosAmazon.LosAtributos = new List<ElementosAmazonLosAtributos>();

            // Each call appends a new row, so repeated or duplicate rows are all kept in call
            // order.
            this.elementosAmazon.LosAtributos.Add(new ElementosAmazonLosAtributos {
                identificacionUnica = CGlobal.GetSafeString(identificacionUnica),
                nombreDelAtributo = CGlobal.GetSafeString(nombreDelAtributo),
                valorDelAtributo = CGlobal.GetSafeString(valorDelAtributo)
            });
        }

        /// <summary>
        /// Carga el comprobante del archivo de origen, le añade la adenda serializada
        /// y guarda el resultado en el archivo de destino.
        /// </summary>
        /// <param name="xmlOrigen">Ruta del comprobante de origen</param>
        /// <param name="xmlDestino">Ruta del comprobante resultante con la adenda</param>
        public void P03GuardarCfdiV33(string xmlOrigen, string xmlDestino )
        {
            try
            {
                QuasaRo.Cfdv33.ComprobanteAddenda cfdAddenda = new Cfdv33.ComprobanteAddenda();
                var cadenaAdenda = this.elementosAmazon.Serialize();

                // Parsing happens before the source file is opened, so malformed addenda XML fails
                // without any file being read or written.
                var docFragmentoComprobante = new System.Xml.XmlDocument
                {
                    InnerXml = cadenaAdenda
                };

                cfdAddenda.Any = new System.Xml.XmlElement[]
                {
                    docFragmentoComprobante.DocumentElement
                };

                QuasaRo.Cfdv33.Comprobante comprobante = QuasaRo.Cfdv33.Comprobante.LoadFromFile(xmlOrigen);
                // Any Addenda already in the source voucher is replaced, not merged.
                comprobante.Addenda = cfdAddenda;
                comprobante.SaveToFile(xmlDestino, "");
            }
            catch (Exception e)
            {
                // Only the message of the wrapped exception is kept; the original exception type
                // is lost.
                throw new Exception(CGlobal.EnvuelveException(e).Message);
            }
        }
    }
}
