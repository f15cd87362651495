/*
 * Turns a stamped withholding XML into a flat summary object. LeerXml deserializes the bytes into
 * a Retenciones and copies the issuer and receiver data. It then passes one shared MemoryStream to
 * three static readers, and each reader rewinds the stream and reparses the whole document to
 * extract the TimbreFiscalDigital, the Dividendos complement and the Planesderetiro complement.
 * From the stamp it derives the Uuid, the stamping date, the SAT original chain and the QR image.
 * A missing issuer, receiver or stamp aborts with an exception, while a missing complement only
 * leaves its property null.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using QuasaRo.Utilerias.Certificado;
using QuasaRo.Utilerias.CBB;
using System.Xml.Serialization;
using QuasaRo.Cfdv32;
using QuasaRo.Retenciones.Complementos.Dividendos;
using QuasaRo.Utilerias.CadenaOriginal;
using QuasaRo.Retenciones.Complementos.PlanesDeRetiro;

namespace QuasaRo.Retenciones
{
    /// <summary>
    /// LeerXml is an instance method, but it fills and returns a new ResumenRetencion and leaves
    /// the instance it is called on unchanged.
    /// </summary>
    public class ResumenRetencion
    {
        private string _folioInt;
        private DateTime _fechaExp;
        private string _rfcEmisor;
        private string _nacionalidad;
        private string _rfcReceptorNumRegIdTrib;
        private string _nomDenRazSocR;
        private string _rfcReceptor;
        private Guid _uuid;
        private DateTime _fechaTimbrado;
        private TimbreFiscalDigital _timbreFiscalDigital;
        private Retenciones _retencionCfdi;
        private string _cadenaSat;
        private byte[] _qr;
        private Dividendos _complementoDividendos;
        private Planesderetiro _complementoPlanDeRetiro;

        public string FolioInt
        {
            get { return _folioInt; }
            set { _folioInt = value; }
        }
        public DateTime FechaExp
        {
            get { return _fechaExp; }
            set { _fechaExp = value; }
        }
        public string RfcEmisor
        {
            get { return _rfcEmisor; }
            set { _rfcEmisor = value; }
        }
        public string Nacionalidad
        {
            get { return _nacionalidad; }
            set { _nacionalidad = value; }
        }
        public string RfcReceptorNumRegIdTrib
        {
            get { return _rfcReceptorNumRegIdTrib; }
            set { _rfcReceptorNumRegIdTrib = value; }
        }
        public string NomDenRazSocR
        {
            get { return _nomDenRazSocR; }
            set { _nomDenRazSocR = value; }
        }
        public string RfcReceptor
        {
            get { return _rfcReceptor; }
            set { _rfcReceptor = value; }
        }
        public Guid Uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }
        public DateTime FechaTimbrado
        {
            get { return _fechaTimbrado; }
            set { _fechaTimbrado = value; }
        }
        public TimbreFiscalDigital TimbreFiscalDigital
        {
            get { return _timbreFiscalDigital; }
            set { _timbreFiscalDigital = value; }
        }
        /// <summary>
        /// Keeps the full deserialized document so callers can reach fields the summary does not
        /// copy; only LeerXml sets it.
        /// </summary>
        public Retenciones RetencionCfdi
        {
            get { return _retencionCfdi; }
            private set { _retencionCfdi = value; }
        }
        public string CadenaSat
        {
            get { return _cadenaSat; }
            set { _cadenaSat = value; }
        }
        public byte[] Qr
        {
            get { return _qr; }
            set { _qr = value; }
        }
        public Dividendos ComplementoDividendos
        {
            get { return _complementoDividendos; }
            set { _complementoDividendos = value; }
        }
        public Planesderetiro ComplementoPlanDeRetiro
        {
            get { return _complementoPlanDeRetiro; }
            set { _complementoPlanDeRetiro = value; }
        }
        /// <summary>
        /// Reads a stamped withholding XML and builds its summary, including the TimbreFiscalDigital, the SAT original chain and the QR code
        /// </summary>
        /// <param name="fileName">Full path of the file to load</param>
        /// <returns>Returns the summary of the withholding read from the xml file</returns>
        /// <exception cref="Exception">The xml file does not exist or could not be read</exception>
        public ResumenRetencion LeerXml(string fileName)
        {
            // Checking first makes a missing path fail with the library's own message plus the
            // path, instead of the exception File.ReadAllBytes would raise.
            if (!File.Exists(fileName))
                throw new Exception(fm.arn(926955593) + fileName);
            return LeerXml(File.ReadAllBytes(fileName));
        }
        /// <summary>
        /// Reads a stamped withholding XML and builds its summary, including the TimbreFiscalDigital, the SAT original chain and the QR code
        /// </summary>
        /// <param name="xmlFile">The content of the XML stored on a Byte[]</param>
        /// <returns>Returns the summary of the withholding read from the xml content</returns>
        /// <exception cref="Exception">The xml content could not be read</exception>
        public ResumenRetencion LeerXml(byte[] xmlFile)
        {
            // Every XML reader below reuses this stream and rewinds it before loading, so the
            // order of the reads does not matter.
            MemoryStream ms = new MemoryStream(xmlFile);
            ms.Seek(0, SeekOrigin.Begin);
            // Deserialize reports failure through its return value, and r is used only after this
            // check.
            if (!Retenciones.Deserialize(xmlFile, out var r))
                throw new Exception(fm.arn(926955737));
            var resultado = new ResumenRetencion()
            {
                FolioInt = r.FolioInt ?? string.Empty,
                FechaExp = r.FechaExp,
                RetencionCfdi = r,
            };

            // The issuer and receiver are required because the QR text uses the issuer RFC and the
            // receiver identifier, so the method throws rather than return a partial summary.
            if (r.Emisor == null) throw new Exception(fm.arn(926956319));
            resultado.RfcEmisor = r.Emisor.RFCEmisor ?? string.Empty;
            
            if (r.Receptor == null) throw new Exception(fm.arn(926956414));
            
            // Any nationality other than Nacional takes the foreign branch. In both branches the
            // Item must be the matching receiver type, otherwise the method throws instead of
            // producing empty fields. A null RFC, identifier or name becomes an empty string.
            if (r.Receptor.Nacionalidad == RetencionesReceptorNacionalidad.Nacional)
            {
                resultado.Nacionalidad = fm.arn(926956368);
                if (!(r.Receptor.Item is RetencionesReceptorNacional nacional))
                    throw new Exception(fm.arn(926956463));
                resultado.RfcReceptorNumRegIdTrib = nacional.RFCRecep ?? string.Empty;
                resultado.NomDenRazSocR = nacional.NomDenRazSocR ?? string.Empty;
            }
            else
            {
                resultado.Nacionalidad = fm.arn(926956447);
                if (!(r.Receptor.Item is RetencionesReceptorExtranjero extranjero))
                    throw new Exception(fm.arn(926956512));
                resultado.RfcReceptorNumRegIdTrib = extranjero.NumRegIdTrib ?? string.Empty;
                resultado.NomDenRazSocR = extranjero.NomDenRazSocR ?? string.Empty;
            }
            // Unlike the complements, the stamp is mandatory: ReadTimbreFiscalDigital throws when
            // the node is absent, so an unstamped XML cannot be summarized.
            resultado.TimbreFiscalDigital = ReadTimbreFiscalDigital(ms);
            // Guid.Parse throws a FormatException when the UUID text is not a valid GUID, and
            // nothing here catches it.
            resultado.Uuid = Guid.Parse(resultado.TimbreFiscalDigital.UUID);
            resultado.FechaTimbrado = resultado.TimbreFiscalDigital.FechaTimbrado;

            var cadenaOriginal = new CadenaOriginal();
            cadenaOriginal.GenerarCadenaTimbreFiscal10(resultado.TimbreFiscalDigital);
            resultado.CadenaSat = cadenaOriginal.Cadena;
            var generadorQr = new GeneradorCbb();
            // The QR text combines the Uuid in string.Format's default Guid form, the issuer RFC
            // and the receiver identifier, so all three must be set before this line.
            var qrString = string.Format(fm.arn(926956498), resultado.Uuid, resultado.RfcEmisor, resultado.RfcReceptorNumRegIdTrib);
            resultado.Qr = generadorQr.ObtenerCbbBytes(qrString);

            // Both complements are optional; a null result leaves the matching property at its
            // default null.
            var compDividendos = Dividendos_ReadCfdi(ms);
            if (compDividendos != null)
            {
                resultado.ComplementoDividendos = compDividendos;
            }

            var compPlanDeRetiro = PlanDeRetiro_ReadCfdi(ms);
            if (compPlanDeRetiro != null)
            {
                resultado.ComplementoPlanDeRetiro = compPlanDeRetiro;
            }

            return resultado;
        }
        /// <summary>
        /// Returns the first stamp node found in document order and ignores any later ones.
        /// </summary>
        private static TimbreFiscalDigital ReadTimbreFiscalDigital(MemoryStream ms)
        {
            try
            {
                XmlDocument xDoc = new XmlDocument();
                // XmlDocument.Load reads the stream to its end, so without this rewind a second
                // load on the shared stream would find no data and fail.
                ms.Seek(0, SeekOrigin.Begin);
                xDoc.Load(ms);
                XmlNodeList xTfd = xDoc.GetElementsByTagName(fm.arn(926955658));
                if (xTfd.Count <= 0) throw new Exception(fm.arn(926955752));
                string noda = xTfd[0].OuterXml;
                return TimbreFiscalDigital.Deserialize(noda);
            }
            catch (Exception e)
            {
                // Any failure, including the missing-node case, is rethrown as a plain Exception
                // that carries only the message from CGlobal.EnvuelveException, so the original
                // exception type and stack trace are not passed on.
                throw new Exception(CGlobal.EnvuelveException(e).Message);
            }
        }
        /// <summary>
        /// Uses the same parse-and-take-first pattern as ReadTimbreFiscalDigital, but for the
        /// Dividendos complement.
        /// </summary>
        private static Dividendos Dividendos_ReadCfdi(MemoryStream ms)
        {
            try
            {
                XmlDocument xDoc = new XmlDocument();
                ms.Seek(0, SeekOrigin.Begin);
                xDoc.Load(ms);
                XmlNodeList xTfd = xDoc.GetElementsByTagName(fm.arn(926956130));
                // Absence is not an error here: null tells LeerXml to skip the complement, while a
                // node that is present but fails to deserialize still throws.
                if (xTfd.Count <= 0) return null;
                string noda = xTfd[0].OuterXml;
                return Dividendos.Deserialize(noda);
            }
            catch (Exception e)
            {
                throw new Exception(CGlobal.EnvuelveException(e).Message);
            }
        }
        /// <summary>
        /// Mirrors Dividendos_ReadCfdi for the retirement-plan complement, with its own tag name
        /// and the same rewind, null-on-absence and rethrow rules.
        /// </summary>
        private static Planesderetiro PlanDeRetiro_ReadCfdi(MemoryStream ms)
        {
            try
            {
                XmlDocument xDoc = new XmlDocument();
                ms.Seek(0, SeekOrigin.Begin);
                xDoc.Load(ms);
                XmlNodeList xTfd = xDoc.GetElementsByTagName(fm.arn(926956110));
                if (xTfd.Count <= 0) return null;
                string noda = xTfd[0].OuterXml;
                return Planesderetiro.Deserialize(noda);
            }
            catch (Exception e)
            {
                throw new Exception(CGlobal.EnvuelveException(e).Message);
            }
        }
    }
}
