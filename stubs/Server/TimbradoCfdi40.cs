// Stands in for the PAC's CFDI 4.0 stamping service (JSON over HTTP, FenlaTix RequestsCollection.SendRequestCfdi):
// takes {TestMode, Base64XmlFile, IdServicio, ReferenceId, Source}, checks the seal against the certificate in the
// document, adds a Timbre Fiscal Digital 1.1 sealed with the stand-in's own certificate and answers
// {Success, Base64XmlFile, ErrorMessages}. What it stamps is kept in AlmacenCfdi.
using System;
using System.Net;
using System.Text;
using System.Xml;
using FenlaTix.CfdV40;
using FenlaTix.Extensions;
using FenlaTix.Models.Cfdi;
using FenlaTix.Utilerias;
using Newtonsoft.Json;

namespace StandIn
{
    public class TimbradoCfdi40 : IServicio
    {
        private const string Cfdi = "http://www.sat.gob.mx/cfd/4";

        public string Ruta => "/cfdi40/timbrar";

        public void Atender(HttpListenerContext ctx)
        {
            CfdiResponse respuesta;
            try
            {
                var solicitud = JsonConvert.DeserializeObject<CfdiRequest>(Servidor.LeerCuerpo(ctx));
                respuesta = new CfdiResponse { Success = true, Base64XmlFile = Convert.ToBase64String(Timbrar(Convert.FromBase64String(solicitud.Base64XmlFile))) };
            }
            catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is XmlException || ex is JsonException || ex is NullReferenceException)
            {
                respuesta = new CfdiResponse { Success = false, ErrorMessages = ex.Message };
            }
            Servidor.Responder(ctx, 200, "application/json; charset=utf-8", JsonConvert.SerializeObject(respuesta));
        }

        public static byte[] Timbrar(byte[] xml)
        {
            Comprobante cfdi;
            Exception error;
            if (!Comprobante.Deserialize(xml, out cfdi, out error) || cfdi.Version != Comprobante.Version40)
                throw new ArgumentException("El documento no es un CFDI 4.0 válido. " + error?.Message);
            if (cfdi.LeerComplemento<TimbreFiscalDigital>() != null)
                throw new ArgumentException("El CFDI ya está timbrado.");
            var cadena = CadenaOriginalGenerador.GenerarCadenaCfdV4(cfdi);
            if (!cadena.Success)
                throw new ArgumentException("No se pudo generar la cadena original: " + cadena.ErrorMessage);
            if (string.IsNullOrEmpty(cfdi.Sello) || string.IsNullOrEmpty(cfdi.Certificado) || !OpenSslKey.Verify(cadena.CadenaOriginal, cfdi.Sello, cfdi.Certificado).Success)
                throw new ArgumentException("El sello del emisor no es válido.");

            var pac = Certificado.LeerCertificado(Pac.Cer);
            var tfd = new TimbreFiscalDigital
            {
                UUID = Guid.NewGuid().ToString().ToUpperInvariant(),
                FechaTimbrado = DateTime.Now.AddTicks(-(DateTime.Now.Ticks % TimeSpan.TicksPerSecond)),
                RfcProvCertif = pac.Rfc,
                SelloCFD = cfdi.Sello,
                NoCertificadoSAT = pac.NoCertificado
            };
            var cadenaTfd = CadenaOriginalGenerador.GenerarCadenaTimbreFiscal(tfd);
            tfd.SelloSAT = OpenSslKey.SignString(Pac.Key, Pac.Password, cadenaTfd.CadenaOriginal).SelloDigital;

            byte[] timbrado = Pac.AgregarTimbre(xml, Cfdi, tfd.Serialize());
            AlmacenCfdi.Agregar(Encoding.UTF8.GetString(timbrado));
            return timbrado;
        }
    }

}
