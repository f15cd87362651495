using System;
using System.Text;
using System.Xml;

namespace Tests.Cancel
{
    public static class StandInCancel
    {
        // A CFDI 3.3 of the test issuer to the receiver (total 1,060, issued days ago), related to a CFDI with a type of
        // relation, stamped by the stand-in; its UUID.
        public static string Timbrar33(string receptor, string tipoRelacion = "04", string relacionado = "5FB2822E-396D-4725-8521-CDC4BDD20CCF")
        {
            var u = StandInComun.Url;
            var f = Tests.Core33.FachadaCfdv33Tests.Factura();
            f.Cfd.Receptor.Rfc = receptor;
            f.Cfd.CfdiRelacionados.TipoRelacion = tipoRelacion;
            f.Cfd.CfdiRelacionados.CfdiRelacionado[0].UUID = relacionado;
            f.P07GenerarCadenaOriginal();
            f.P08GenerarSelloDigital();
            try { f.P09TimbrarDocumento(true, false, "key"); } catch (Exception) { } // after the stamp, the summary stops at a hidden string
            if (!f.RespuestaTfd.OperacionExitosa) throw new Exception(f.RespuestaTfd.MensajeError);
            var doc = new XmlDocument();
            doc.LoadXml(Encoding.UTF8.GetString(f.RespuestaTfd.XmlFile));
            return ((XmlElement)doc.GetElementsByTagName("TimbreFiscalDigital", "http://www.sat.gob.mx/TimbreFiscalDigital")[0]).GetAttribute("UUID");
        }
    }
}
