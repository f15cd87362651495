using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;

namespace QuasaRo.Addendas.Bridero
{
    public class FachadaBridero
    {
        private readonly Operacion operacion = new Operacion();
        private readonly Dictionary<string, OperacionPatente> patentes = new Dictionary<string, OperacionPatente>();

        public void P01Operacion(string tipoOperacion)
        {
            operacion.TipoOperacion = CGlobal.GetSafeString(tipoOperacion);
        }

        public string P02CrearPatente(string valor)
        {
            var patente = new OperacionPatente { Valor = CGlobal.GetSafeString(valor), Guia = new List<OperacionPatenteGuia>() };
            if (operacion.Patente == null)
                operacion.Patente = new List<OperacionPatente>();
            operacion.Patente.Add(patente);

            string clave = Guid.NewGuid().ToString("N");
            patentes.Add(clave, patente);
            return clave;
        }

        public void P03AgregarGuia(string patente, string guia)
        {
            OperacionPatente p;
            if (!patentes.TryGetValue(patente ?? "", out p))
                return;
            p.Guia.Add(new OperacionPatenteGuia { Numero = CGlobal.GetSafeString(guia) });
        }

        public void P02AgregarPatenteGuia(string valor, string guia)
        {
            var p = patentes.Values.FirstOrDefault(x => x.Valor == CGlobal.GetSafeString(valor));
            if (p == null)
                P03AgregarGuia(P02CrearPatente(valor), guia);
            else
                p.Guia.Add(new OperacionPatenteGuia { Numero = CGlobal.GetSafeString(guia) });
        }

        public void GuardarCfdiV33ConAddenda(string xmlOrigen, string xmlDestino)
        {
            try
            {
                var doc = new XmlDocument { InnerXml = operacion.Serialize() };
                var comprobante = QuasaRo.Cfdv33.Comprobante.LoadFromFile(xmlOrigen);
                comprobante.Addenda = new QuasaRo.Cfdv33.ComprobanteAddenda { Any = new[] { doc.DocumentElement } };
                comprobante.SaveToFile(xmlDestino, Encoding.UTF8);
            }
            catch (Exception e)
            {
                throw new Exception(CGlobal.EnvuelveException(e).Message);
            }
        }
    }
}
