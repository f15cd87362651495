using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using QuasaRo.Utilerias.PortalSAT.DescargaCfdi;
using QuasaRo.Utilerias.PortalSAT.DescargaCfdi.Filters;
using QuasaRo.Utilerias.PortalSAT.DescargaCfdi.Models;

namespace DownloadCFDI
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
            // The licence is checked as written; the key-display mode (-s) is never passed on.
            string licencia = ValLicencia.GenLicencia(parametros.Licencia ?? "", parametros.RFC, parametros.Year);
            if (licencia != "lOk")
            {
                Console.WriteLine(licencia);
                return 2;
            }
            return Descargar(parametros);
        }

        // Downloads the CFDI from the SAT portal and writes the listing (CreaXML).
        internal static int Descargar(ValParametros parametros)
        {
            var descarga = new DescargaMasivaCfdi();
            bool sesion = false;
            try
            {
                Console.WriteLine("Iniciando sesión en el portal del SAT: " + parametros.RFC);
                descarga.IniciarSesionCiec(parametros.RFC, parametros.CIEC);
                sesion = true;

                int anio = Convert.ToInt32(parametros.Year), mes = Convert.ToInt32(parametros.Mes);
                int diaI = parametros.DiaI > 0 ? parametros.DiaI : 1;
                int diaF = parametros.DiaF > 0 ? parametros.DiaF : DateTime.DaysInMonth(anio, mes);
                var lista = new List<ComprobanteModel>();
                if (parametros.TipoXML == "R")
                {
                    // The received search takes one day, or the whole month when no day is given.
                    bool porDia = parametros.DiaI > 0 || parametros.DiaF > 0;
                    for (int dia = diaI; dia <= (porDia ? diaF : diaI); dia++)
                    {
                        var filtro = new BusquedaRecibidos(anio, mes, porDia ? dia : (int?)null);
                        filtro.RfcEmisor = parametros.RFCEmisor;
                        if (parametros.TipCom != "") filtro.TipoComprobante = parametros.TipCom;
                        lista.AddRange(descarga.Buscar(filtro));
                    }
                }
                else
                {
                    var filtro = new BusquedaEmitidos(new DateTime(anio, mes, diaI), new DateTime(anio, mes, diaF, 23, 59, 59));
                    filtro.RfcReceptor = parametros.RFCReceptor;
                    if (parametros.TipCom != "") filtro.TipoComprobante = parametros.TipCom;
                    lista.AddRange(descarga.Buscar(filtro));
                }
                Console.WriteLine("CFDI encontrados: " + lista.Count);

                Directory.CreateDirectory(parametros.Path);
                var aXMLs = new string[lista.Count + 1, 16];
                for (int i = 0; i < lista.Count; i++)
                {
                    var c = lista[i];
                    if (!string.IsNullOrEmpty(c.UrlDescargaXml))
                        File.WriteAllBytes(System.IO.Path.Combine(parametros.Path, c.FolioFiscal.ToString().ToUpper() + ".xml"), descarga.DescargarArchivoXml(c.UrlDescargaXml));
                    string[] fila = { c.UrlDescargaXml ?? "", c.FolioFiscal.ToString().ToUpper(), c.EmisorRfc, c.EmisorNombre, c.ReceptorRfc, c.ReceptorNombre,
                        c.FechaEmision.ToString("yyyy-MM-ddTHH:mm:ss"), c.FechaCertificacion.ToString("yyyy-MM-ddTHH:mm:ss"), c.PacCertifico,
                        c.Total.ToString(CultureInfo.InvariantCulture), c.Efecto, c.Estado, c.EstadoComprobante, c.EstatusProcesoCancelacion,
                        string.IsNullOrEmpty(c.FechaCancelacion) ? c.FechaProcesoCancelacion : c.FechaCancelacion };
                    for (int col = 0; col < fila.Length; col++)
                        aXMLs[i + 1, col + 1] = fila[col];
                }

                string archivo = parametros.FileResp != "" ? parametros.FileResp
                    : System.IO.Path.Combine(parametros.Path, parametros.TipoXML == "R" ? "Recibidos.xml" : "Emitidos.xml");
                new CreaXML().CrearXML(parametros.TipoXML, archivo, aXMLs);
                Console.WriteLine("Listado: " + archivo);
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex.Message);
                return 3;
            }
            finally
            {
                if (sesion) descarga.CerrarSesion();
            }
        }
    }
}
