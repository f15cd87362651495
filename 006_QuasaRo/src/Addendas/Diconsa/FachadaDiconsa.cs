/*
 * Adds two Diconsa elements, Agregado and AgregadoProv, as the Addenda of a CFDI 3.2 or 3.3
 * voucher file. The two setter methods store values in objects created once per facade, and
 * repeated calls overwrite the earlier values. Each Guardar method then serializes both objects
 * without an XML declaration, parses each into its own XmlDocument, and puts both root elements
 * into the Addenda of the voucher loaded from xmlOrigen. The result is written to xmlDestino. The
 * two Guardar methods differ only in the voucher namespace they use.
 */
namespace QuasaRo.Addendas.Diconsa
{
    using System;
    using System.Xml;

    public class FachadaDiconsa
    {
        private readonly Agregado agregado = new Agregado();
        private readonly AgregadoProv agregadoProv = new AgregadoProv();
        public FachadaDiconsa(){}

        public void Agregado(string nombre, int valor)
        {
            this.agregado.Nombre = CGlobal.GetSafeString( nombre);
            // Not calling this leaves Valor at 0, and 0 is written out as-is.
            this.agregado.Valor = valor;
        }

        public void AgregadoProv(int almacen, string negociacion, int pedido)
        {
            // Unset int fields serialize as 0; the text Value of AgregadoProv is never set by this
            // facade.
            this.agregadoProv.Almacen = almacen;
            this.agregadoProv.Negociacion = CGlobal.GetSafeString(negociacion);
            this.agregadoProv.Pedido = pedido;
        }
        public void GuardarCfdiV32(string xmlOrigen, string xmlDestino)
        {
            try
            {
                QuasaRo.Cfdv32.ComprobanteAddenda cfdAddenda = new QuasaRo.Cfdv32.ComprobanteAddenda();
                QuasaRo.Cfdv32.Comprobante comprobante;
                var cadenaAdendaDiconsa = this.agregado.Serialize(System.Text.Encoding.UTF8);
                var cadenaAddProv = this.agregadoProv.Serialize(System.Text.Encoding.UTF8);
                // Each fragment needs its own document because InnerXml accepts only one root
                // element.
                var docSrv = new XmlDocument
                {
                    InnerXml = cadenaAdendaDiconsa
                };

                var docPrv = new XmlDocument
                {
                    InnerXml = cadenaAddProv
                };

                // Agregado comes first and AgregadoProv second, which is the order they appear
                // inside Addenda.
                cfdAddenda.Any = new XmlElement[]
                {
                    docSrv.DocumentElement,
                    docPrv.DocumentElement
                };

                comprobante = QuasaRo.Cfdv32.Comprobante.LoadFromFile(xmlOrigen);
                // Replaces any existing Addenda in the source voucher.
                comprobante.Addenda = cfdAddenda;
                comprobante.SaveToFile(xmlDestino, "");
            }
            catch (Exception e)
            {
                // Rethrows only the message, so callers cannot catch the original exception type.
                throw new Exception(CGlobal.EnvuelveException(e).Message);
            }
        }

        /// <summary>
        /// Same steps as GuardarCfdiV32, but uses the Cfdv33 voucher and addenda types.
        /// </summary>
        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            try
            {
                QuasaRo.Cfdv33.ComprobanteAddenda cfdAddenda = new QuasaRo.Cfdv33.ComprobanteAddenda();
                QuasaRo.Cfdv33.Comprobante comprobante;
                var cadenaAdendaDiconsa = this.agregado.Serialize(System.Text.Encoding.UTF8);
                var cadenaAddProv = this.agregadoProv.Serialize(System.Text.Encoding.UTF8);
                var docSrv = new System.Xml.XmlDocument
                {
                    InnerXml = cadenaAdendaDiconsa
                };

                var docPrv = new System.Xml.XmlDocument
                {
                    InnerXml = cadenaAddProv
                };

                cfdAddenda.Any = new System.Xml.XmlElement[]
                {
                    docSrv.DocumentElement,
                    docPrv.DocumentElement
                };

                comprobante  = QuasaRo.Cfdv33.Comprobante.LoadFromFile(xmlOrigen);
                comprobante.Addenda = cfdAddenda;
                comprobante.SaveToFile(xmlDestino, "");
            }
            catch (Exception e)
            {
                throw new Exception(CGlobal.EnvuelveException(e).Message);
            }
        }
    }
}
