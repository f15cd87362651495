// Does the part of the ERP that calls the COM facades: each facade is created by its ProgId (as CreateObject does)
// and called late-bound, step by step, with text arguments; the stamping goes to the local stand-in that App.config names.
//   mono stubs/Server/bin/Release/StandIn.Server.exe 8085 &
//   mono examples/ComCaller/bin/Release/ComCaller.exe [carpeta de certificados] [carpeta de salida]
using System;
using System.IO;

namespace ComCaller
{
    static class Program
    {
        const string Rfc = "EKU9003173C9", ClaveLlave = "12345678a";

        // CreateObject(progId): the ProgId is the class's full name in the assembly named by its first part.
        static dynamic CrearObjeto(string progId)
        {
            return Activator.CreateInstance(Type.GetType(progId + ", " + progId.Substring(0, progId.IndexOf('.')), true));
        }

        static int Main(string[] args)
        {
            string certs = args.Length > 0 ? args[0] : Path.Combine("stubs", "certs");
            string salida = args.Length > 1 ? args[1] : "salida";
            Directory.CreateDirectory(salida);
            bool ok33 = Cfdi33(Path.Combine(certs, "csd.cer"), Path.Combine(certs, "csd.key"), salida);
            return Cfdi40(Path.Combine(certs, "csd.cer"), Path.Combine(certs, "csd.key"), salida) && ok33 ? 0 : 1;
        }

        // CFDI 3.3 through QuaviRix.FachadaCfdv33: an invoice of two concepts with IVA 16 %, sealed and stamped, its XML and QR saved.
        static bool Cfdi33(string cer, string key, string salida)
        {
            dynamic f = CrearObjeto("QuaviRix.FachadaCfdv33");
            try
            {
                f.P00Setup(2, 2, 2, cer, key, ClaveLlave);
                f.P01DatosGenerales("A", "1", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"), "01", null, "0", null, "MXN", null, "0", "I", "PUE", "06000", null);
                f.P03Emisor(Rfc, "ESCUELA KEMPER URGATE", "601");
                f.P04Receptor("XAXX010101000", "PUBLICO EN GENERAL", null, null, "G03");
                string c1 = f.P05ConceptosAgregar("01010101", "P1", "1", "H87", "Pieza", "Producto", "100.00", "100.00", null);
                f.P05ConceptoAgregarImpuestoTraslado("100.00", "002", "Tasa", "0.160000", "16.00", c1);
                string c2 = f.P05ConceptosAgregar("81111500", "S1", "2", "E48", "Servicio", "Servicio", "50.00", "100.00", null);
                f.P05ConceptoAgregarImpuestoTraslado("100.00", "002", "Tasa", "0.160000", "16.00", c2);
                f.P07Totalizar();
                Console.WriteLine("CFDI 3.3 cadena original: " + f.P07GenerarCadenaOriginal());
                Console.WriteLine("CFDI 3.3 sello: " + f.P08GenerarSelloDigital());
                dynamic r = f.P09TimbrarDocumento(true, true, "");
                if (!r.OperacionExitosa)
                {
                    Console.WriteLine("CFDI 3.3 no timbrado: " + r.MensajeError);
                    return false;
                }
                f.GuardarCfdi(salida, "cfdi33");
                f.GuardarCbb(salida, "cfdi33.png");
                Console.WriteLine("CFDI 3.3 timbrado: UUID " + f.TfdUuid + ", " + Path.Combine(salida, "cfdi33.xml") + " y su QR cfdi33.png");
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("CFDI 3.3 se detuvo: " + ex.Message);
                return false;
            }
        }

        // CFDI 4.0 through MeltaRio.FachadaCfdiV4COM: an invoice of one concept with IVA 16 %, stamped, its XML and QR saved.
        static bool Cfdi40(string cer, string key, string salida)
        {
            dynamic f = CrearObjeto("MeltaRio.FachadaCfdiV4COM");
            if (!f.P00Setup(cer, key, ClaveLlave))
            {
                Console.WriteLine("CFDI 4.0: " + f.getLastError());
                return false;
            }
            f.P01DatosGenerales("A", "1", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"), "01", null, "100", "0", "MXN", "1", "116", "I", "01", "PUE", "06000", null);
            f.P04Emisor(Rfc, "ESCUELA KEMPER URGATE", "601", null);
            f.P05Receptor("XAXX010101000", "PUBLICO EN GENERAL", "06000", null, null, "616", "S01");
            string concepto = f.P06Concepto("01010101", "P1", "1", "H87", "Pieza", "Producto", "100", "100", "0", "02");
            f.P06ConceptoImpuestosTraslados("100", "002", "Tasa", "0.16", "16", concepto);
            f.P07ImpuestosCrearResumenPorConceptos();
            Console.WriteLine("CFDI 4.0 cadena original: " + f.P08GenerarCadenaOriginal());
            f.P09GenearSelloDigital();
            dynamic r = f.P10TimbrarCfdi(true, "", "");
            if (!r.Success)
            {
                Console.WriteLine("CFDI 4.0 no timbrado: " + r.ErrorMessages);
                return false;
            }
            r.GuardarCfdi(salida, "cfdi40");
            r.GuardarCbb(salida, "cfdi40");
            Console.WriteLine("CFDI 4.0 timbrado: UUID " + r.TfdUuid + ", " + Path.Combine(salida, "cfdi40.xml") + " y su QR cfdi40.png");
            return true;
        }
    }
}
