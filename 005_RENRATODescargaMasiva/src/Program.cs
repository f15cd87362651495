using System;
using System.Globalization;
using System.IO;
using System.Threading;
using QuasaRo.Utilerias.PortalSAT.DescargaCfdi;
using QuasaRo.WebServices.DescargaMasivaSAT.Services;
using QuasaRo.WebServices.DescargaMasivaSAT.Services.Downloader;
using QuasaRo.WebServices.DescargaMasivaSAT.Services.Requester;
using QuasaRo.WebServices.DescargaMasivaSAT.Services.Verifier;

namespace RENRATO.DescargaMasiva
{
    class Program
    {
        static int Main(string[] args)
        {
            ValParametros parametros = new ValParametros();
            if (!parametros.GenParametros(args))
            {
                Console.WriteLine(parametros.MensArgs);
                return 1;
            }
            // The licence is checked as written; the key-display mode (-gl S) is never passed on.
            string cYearEnd = parametros.FecFinal.Length >= 4 ? parametros.FecFinal.Substring(0, 4) : parametros.FecFinal;
            string licencia = ValLicencia.GenLicencia(parametros.Licencia, parametros.RFCSolicitante, cYearEnd);
            if (licencia != "Ok" && licencia != "lOk")
            {
                Console.WriteLine(licencia);
                return 2;
            }
            return Descargar(parametros);
        }

        // Requests, verifies and downloads the packages of the SAT mass-download service.
        internal static int Descargar(ValParametros parametros)
        {
            Global.lShowLOG = parametros.ShowLog == "S";
            try
            {
                var fiel = FielCredential.Desde(File.ReadAllBytes(parametros.FielCER), File.ReadAllBytes(parametros.FielKEY), parametros.FielPASS, null);
                Log("Autenticando con la FIEL: " + parametros.RFCSolicitante);
                string token = Autenticacion.Autentica(fiel);

                string idSolicitud = parametros.IdSolicitud;
                if (idSolicitud == "")
                {
                    var solicitud = new SolicitudDescargaMasivaTercero
                    {
                        RfcSolicitante = parametros.RFCSolicitante, RfcEmisor = parametros.RFCEmisor, RfcReceptor = parametros.RFCReceptor, TipoSolicitud = parametros.TipoSolicitud,
                        FechaInicial = DateTime.Parse(parametros.FecInicial, CultureInfo.InvariantCulture),
                        FechaFinal = DateTime.Parse(parametros.FecFinal + " " + parametros.HraFinal, CultureInfo.InvariantCulture)
                    };
                    solicitud.Signature = FirmaFiel.Firmar(solicitud, "solicitud", fiel);
                    RespuestaSolicitudDescMasTercero r;
                    using (var cliente = new SolicitaDescargaServiceClient())
                        r = Autenticacion.ConToken(cliente.InnerChannel, token, () => cliente.SolicitaDescarga(solicitud));
                    Log("Solicitud: " + r.CodEstatus + " " + r.Mensaje);
                    if (r.CodEstatus != "5000")
                        return Error(r.Mensaje);
                    idSolicitud = r.IdSolicitud;
                    Log("IdSolicitud: " + idSolicitud);
                }

                RespuestaVerificaSolicitudDescMasTercero v;
                while (true)
                {
                    // The token lasts a few minutes: a new one for each round.
                    token = Autenticacion.Autentica(fiel);
                    var verifica = new VerificaSolicitudDescargaMasivaTercero { IdSolicitud = idSolicitud, RfcSolicitante = parametros.RFCSolicitante };
                    verifica.Signature = FirmaFiel.Firmar(verifica, "solicitud", fiel);
                    using (var cliente = new VerificaSolicitudDescargaServiceClient())
                        v = Autenticacion.ConToken(cliente.InnerChannel, token, () => cliente.VerificaSolicitudDescarga(verifica));
                    Log("Verificación: " + v.CodEstatus + ", estado " + v.EstadoSolicitud + ", CFDI " + v.NumeroCFDIs + ": " + v.Mensaje);
                    // EstadoSolicitud: 1 aceptada, 2 en proceso, 3 terminada, 4 error, 5 rechazada, 6 vencida.
                    if (v.CodEstatus != "5000" || v.EstadoSolicitud > 3)
                        return Error(v.Mensaje);
                    if (v.EstadoSolicitud == 3)
                        break;
                    Thread.Sleep(TimeSpan.FromSeconds(60));
                }

                Directory.CreateDirectory(parametros.PathZIPs);
                foreach (string idPaquete in v.IdsPaquetes)
                {
                    var peticion = new PeticionDescargaMasivaTerceros { IdPaquete = idPaquete, RfcSolicitante = parametros.RFCSolicitante };
                    peticion.Signature = FirmaFiel.Firmar(peticion, "peticionDescarga", fiel);
                    Stream paquete = null;
                    RespuestaDescargaMasivaTerceros r;
                    using (var cliente = new DescargaMasivaTercerosServiceClient())
                        r = Autenticacion.ConToken(cliente.InnerChannel, token, () => cliente.Descargar(peticion, out paquete));
                    if (r.CodEstatus != "5000")
                        return Error(r.Mensaje);
                    string archivo = Path.Combine(parametros.PathZIPs, idPaquete + ".zip");
                    using (var zip = File.Create(archivo))
                        paquete.CopyTo(zip);
                    Log("Paquete descargado: " + archivo);
                }
                return 0;
            }
            catch (Exception ex)
            {
                return Error(ex.Message);
            }
        }

        private static void Log(string mensaje)
        {
            if (Global.lShowLOG) Console.WriteLine(mensaje);
        }

        private static int Error(string mensaje)
        {
            Console.WriteLine("Error: " + mensaje);
            return 3;
        }
    }
}
