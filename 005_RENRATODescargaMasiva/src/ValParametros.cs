/*
 * Parses the command-line switches of a download run into string properties and reports whether
 * the set is complete. GenParametros resets the properties and reads each switch through
 * Arguments. It fills defaults for optional switches and appends a Spanish message for each
 * missing required one to a running text that ends up in MensArgs. File-existence and request-type
 * checks run only in normal mode, and in license-generation mode the result is forced to true.
 */
using System;
using System.IO;

namespace RENRATO.DescargaMasiva
{
    public class ValParametros
    {
        public string Licencia { get; set; }
        public string RFCSolicitante { get; set; }
        public string TipoSolicitud {get; set;}
        public string FielCER {get; set;}
        public string FielKEY {get; set;}
        public string FielPASS {get; set;}
        public string RFCEmisor {get; set;}
        public string RFCReceptor {get; set;}
        public string FecInicial { get; set; }
        public string FecFinal { get; set; }
        /// <summary>
        /// Defaults to "23:59:59" when -hf is absent.
        /// </summary>
        public string HraFinal { get; set; }
        public string IdSolicitud{get; set;}
        public string PathZIPs{get; set;}
        /// <summary>
        /// Holds the accumulated validation messages; it is empty when every check passed.
        /// </summary>
        public string MensArgs { get; set; }
        /// <summary>
        /// "S" selects license-generation mode and "N" (the default) selects normal mode; any other
        /// value skips both the file checks and the forced success.
        /// </summary>
        public string GenLic { get; set; }
        public string ShowLog { get; set; }

        /// <summary>
        /// Returns false if any required switch is missing. The required switches are -rs, -fc,
        /// -fk, -fp, -ff and -c, plus -fi unless -s is given, and at least one of -re or -rr.
        /// </summary>
        public bool GenParametros(string[] args){
            // ============================================================
            //Generamos validaciones iniciales......
            Licencia = "";
            RFCSolicitante = "";
            FielCER = "";
            FielKEY = "";
            FielPASS = "";
            RFCEmisor = "";
            RFCReceptor = "";
            FecInicial = "";
            FecFinal = "";
            IdSolicitud = "";
            PathZIPs = "";
            MensArgs = "";
            GenLic = "N";
            ShowLog = "S";
            HraFinal = "";
            // ============================================================
            string cResponse = "";
            Boolean lResp = true;
            Arguments CommandLine=new Arguments(args);
            // An absent switch reads as null; a missing required one adds a message and clears
            // lResp, but parsing continues so all problems are reported together.
            if (CommandLine["rs"] != null)
                RFCSolicitante=CommandLine["rs"].ToUpper();
            else
            {
                cResponse += "-rs RFCSolicitante no definido.\r\n"; lResp = false;
            }

            if (CommandLine["ts"] != null)
                TipoSolicitud = CommandLine["ts"].ToUpper();
            else
            {
                TipoSolicitud = "CFDI";
            }

            if (CommandLine["gl"] != null)
                GenLic = CommandLine["gl"].ToUpper();
            else
            {
                GenLic = "N";
            }

            if (CommandLine["sl"] != null)
                ShowLog = CommandLine["sl"].ToUpper();
            else
            {
                ShowLog = "S";
            }

            if (CommandLine["fc"] != null)
                FielCER=CommandLine["fc"];
            else
            {
                cResponse += "-fc FIEL.cer no se definio.\r\n"; lResp = false;
            }

            if (CommandLine["fk"] != null)
                FielKEY = CommandLine["fk"];
            else
            {
                cResponse += "-fk FIEL.key no se definio.\r\n"; lResp = false;
            }

            if (CommandLine["fp"] != null)
                FielPASS=CommandLine["fp"];
            else
            {
                cResponse += "-fp FIEL Password no se definio.\r\n"; lResp = false;
            }

            if (CommandLine["l"] != null)
                Licencia = CommandLine["l"];


            // -s is read before -fi because a request id makes the start date optional.
            if (CommandLine["s"] != null)     
                IdSolicitud= CommandLine["s"].Trim();



            if (CommandLine["fi"] != null)
                FecInicial=CommandLine["fi"];
            else {
                if (String.IsNullOrEmpty(IdSolicitud))
                {
                    cResponse += "-fi Fecha Inicial no definida! \r\n"; lResp = false;
                }

            }
            if (CommandLine["ff"]!=null)
                FecFinal = CommandLine["ff"];
            else
            {
                cResponse += "-ff Se requiere Fecha Final.\r\n"; lResp = false;
            }
            if (CommandLine["hf"] != null)
                HraFinal = CommandLine["hf"];
            else
            {
                HraFinal = "23:59:59";
            }

            if (CommandLine["re"] != null)
                RFCEmisor=CommandLine["re"].Trim().ToUpper();

            if (CommandLine["rr"]!=null)
                RFCReceptor=CommandLine["rr"].Trim().ToUpper();

            // This check runs after both switches are read; either the emisor or the receptor
            // alone is enough.
            if (String.IsNullOrEmpty(RFCEmisor) && String.IsNullOrEmpty(RFCReceptor))
            {
                cResponse += "-re Se requiere RFCEmisor y/o RFCReceptor \r\n"; lResp = false;
            }

            if (CommandLine["c"]!=null)
                PathZIPs=CommandLine["c"];
            else
            {
                cResponse += "-c Carpeta de descarga no definida! \r\n"; lResp = false;
            }
            // These checks apply only in normal mode, where both FIEL files must exist on disk.
            if (GenLic == "N") { 
                if (!File.Exists(FielCER))
                { cResponse = cResponse + "No se encontro archivo FIEL: " + FielCER;lResp = false;}

                if (!File.Exists(FielKEY)) 
                { cResponse = cResponse + "No se encontro archivo FIEL: " + FielKEY;lResp = false;}

                if (TipoSolicitud!="CFDI" && TipoSolicitud!="METADATA"){
                    cResponse += "-ts TipoSolicitud debe contener: CFDI o Metadata ";lResp = false;
                }

                if (TipoSolicitud == "METADATA")
                { 
                    // Turns "METADATA" into "Metadata"; "CFDI" stays uppercase.
                    this.TipoSolicitud = this.TipoSolicitud[0].ToString() + this.TipoSolicitud.Substring(1).ToLower();
                }
            }
            MensArgs=cResponse;
            // License-generation mode returns true even with missing switches, though MensArgs
            // still lists them.
            if (this.GenLic == "S") lResp = true;
            return lResp;
        }
    }
}
