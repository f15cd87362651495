#region Namespace Imports

using System;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;

#endregion

namespace QuasaRo.Utilerias.Certificado
{
    /// <summary>
    /// Se utiliza para cargar y obtener propiedades del certificado
    /// </summary>
    public class Certificado
    {

        #region Propiedades privadas

        private X509Certificate _cert;
        private string _certificadoBase64;
        private string _issuer;
        private string _mensajeError;
        private string _serie;
        private string _subject;
        private string _rfc;
        private string _nombreRazonSocial;
        private string _curp;
        private DateTime _validoDesdeDateTime;
        private string _validoDesdeString;
        private DateTime _validoHastaDateTime;
        private string _validoHastaString;
        private string _certificadoPem;

        #endregion

        #region Propiedades públicas

        /// <summary>
        /// Tipo del certificado
        /// </summary>
        public TipoCertificado TipoCertificado { get; private set; }

        /// <summary>
        /// Certificado cargado
        /// </summary>
        public X509Certificate Cert
        {
            get { return _cert; }
            private set { _cert = value; }
        }

        /// <summary>
        /// Obtiene el certificado en formato Base64
        /// </summary>
        public string CertificadoBase64
        {
            get { return _certificadoBase64; }
            private set { _certificadoBase64 = value; }
        }

        /// <summary>
        /// Expedidor del certificado
        /// </summary>
        public string Issuer
        {
            get { return _issuer; }
            private set { _issuer = value; }
        }

        /// <summary>
        /// Almacena el mensaje de error
        /// </summary>
        public string MensajeError
        {
            get { return _mensajeError; }
            private set { _mensajeError = value; }
        }

        /// <summary>
        /// Número de serie del certificado.
        /// </summary>
        public string Serie
        {
            get { return _serie; }
            private set { _serie = value; }
        }

        /// <summary>
        /// Sujeto al que pertenece el certificado.
        /// </summary>
        public string Subject
        {
            get { return _subject; }
            private set { _subject = value; }
        }

        /// <summary>
        /// RFC del cliente
        /// </summary>
        public string Rfc
        {
            get { return _rfc; }
            set { _rfc = value; }
        }

        /// <summary>
        /// Razón social o nombre del cliente
        /// </summary>
        public string NombreRazonSocial
        {
            get { return _nombreRazonSocial; }
            set { _nombreRazonSocial = value; }
        }

        /// <summary>
        /// Curp del cliente
        /// </summary>
        public string Curp
        {
            get { return _curp; }
            set { _curp = value; }
        }

        /// <summary>
        /// Vigencia inicial del certificado en formato DateTime
        /// </summary>
        public DateTime ValidoDesdeDateTime
        {
            get { return _validoDesdeDateTime; }
            private set { _validoDesdeDateTime = value; }
        }

        /// <summary>
        /// Vigencia inicial del certificado en formato string
        /// </summary>
        public string ValidoDesdeString
        {
            get { return _validoDesdeString; }
            private set { _validoDesdeString = value; }
        }

        /// <summary>
        /// Vigencia final del certificado en formato DateTime
        /// </summary>
        public DateTime ValidoHastaDateTime
        {
            get { return _validoHastaDateTime; }
            private set { _validoHastaDateTime = value; }
        }

        /// <summary>
        /// Vigencia final del certificado en formato string
        /// </summary>
        public string ValidoHastaString
        {
            get
            {
                return _validoHastaString;
            }
            private set
            {
                _validoHastaString = value;
            }
        }

        public string PemString
        {
            get { return _certificadoPem; }
            set { _certificadoPem = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public Certificado()
        {
        }
        #endregion

        #region Metodos Públicos

        /// <summary>
        /// Carga el certificado desde la cadena en base64
        /// y actualiza las propiedades de la clase.
        /// </summary>
        /// <returns>Indica si se cargó y leyó correctamente el certificado</returns>
        public bool GetCertFromBase64(string base64)
        {
            try
            {
                //=> Obtener objeto byte a partir del certificado
                byte[] byteConvertido = Convert.FromBase64String(base64);

                //=> Crear el objecto  X509Certificate
                this.Cert = new X509Certificate(byteConvertido);

                //=> Variables temporales
                string realSerial = "";


                this.ValidoDesdeDateTime = Convert.ToDateTime(this.Cert.GetEffectiveDateString());
                this.ValidoHastaDateTime = Convert.ToDateTime(this.Cert.GetExpirationDateString());
                this.ValidoDesdeString = this.ValidoDesdeDateTime.ToString("yyyyMMddHHmmss");
                this.ValidoHastaString = this.ValidoHastaDateTime.ToString("yyyyMMddHHmmss");


                string rawSerial = Cert.GetSerialNumberString();
                if (rawSerial == null)
                    return false;
                for (int i = 0; i < rawSerial.Length; i++)
                {
                    if (i % 2 != 0)
                        realSerial += rawSerial.Substring(i, 1);
                }

                this.Serie = realSerial;

                this.CertificadoBase64 = Convert.ToBase64String(this.Cert.GetRawCertData());
                this.Issuer = this.Cert.Issuer;
                this.Subject = this.Cert.Subject;

                this.TipoCertificado = this.Cert.Subject.StartsWith("E=")
                    ? TipoCertificado.Fiel
                    : TipoCertificado.Csd;

                return true;
            }
            catch (Exception ex)
            {
                this.MensajeError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Obtiene las propiedades del certificado, a partir de <b>Byte()</b>
        /// </summary>
        /// <returns></returns>
        public bool LeerCertificado(byte[] certificado)
        {
            try
            {
                //=> cargar objeto a partir del certificado  
                X509Certificate2 certificado1 = new X509Certificate2(certificado);

                //=> Variables temporales
                string realSerial = "";



                this.ValidoDesdeDateTime = certificado1.NotBefore;
                this.ValidoHastaDateTime = certificado1.NotAfter;
                this.ValidoDesdeString = this.ValidoDesdeDateTime.ToString("yyyyMMddHHmmss");
                this.ValidoHastaString = this.ValidoHastaDateTime.ToString("yyyyMMddHHmmss");

                string rawSerial = certificado1.GetSerialNumberString();
                if (rawSerial == null)
                    return false;
                for (int i = 0; i < rawSerial.Length; i++)
                {
                    if (i % 2 != 0)
                        realSerial += rawSerial.Substring(i, 1);
                }

                this.NombreRazonSocial = certificado1.GetNameInfo(X509NameType.SimpleName,false);
                this.Serie = realSerial;

                this.CertificadoBase64 = Convert.ToBase64String(certificado1.GetRawCertData());
                this.Issuer = certificado1.Issuer;
                this.Subject = certificado1.Subject;

                var reg = new Regex(@"(?<=2\.5\.4\.45=)[^/,]*");
                var match = reg.Match(this.Subject);
                if (match.Success)
                {
                    this.Rfc = match.Value.Trim();
                }

                reg = new Regex(@"(?<=SERIALNUMBER=""?[^/,]*/ )[^"",]*");
                match = reg.Match(this.Subject);
                if (match.Success)
                {
                    this.Curp = match.Value.Trim();
                }
                
                this.TipoCertificado = certificado1.Subject.StartsWith("E=")
                    ? TipoCertificado.Fiel
                    : TipoCertificado.Csd;

                this.PemString = ExportToPEM(certificado1);

                return true;
            }
            catch (Exception ex)
            {
                this.MensajeError = ex.Message;
                return false;
            }

        }

        /// <summary>
        /// Carga el certificado desde la ruta indicada
        /// y actualiza las propiedades de la clase.
        /// </summary>
        /// <param name="rutaCertificado">Ruta y nombre del certificado</param>
        /// <returns>Indica si se cargó y leyó correctamente el certificado</returns>
        public bool LeerCertificado(string rutaCertificado)
        {
            var certificado = System.IO.File.Exists(rutaCertificado);
            if (certificado)
                return LeerCertificado(System.IO.File.ReadAllBytes(rutaCertificado));
            this.MensajeError = "No se encuentra el archivo del certificado: " + rutaCertificado;

            return false;
        }

        /// <summary>
        /// Valida que el certificado sea autentico y este vigente
        /// </summary>
        /// <param name="certificado">Objeto X509Certificate del certificado</param>
        /// <param name="rfcContribuyente">Rfc del contribuyente</param>
        /// <returns>True/False</returns>
        public bool ValidarCsdAutentico(X509Certificate certificado, string rfcContribuyente)
        {
            //=> Validar firma
            if (!certificado.Issuer.Contains("A = sat_assets"))
            {
                this.MensajeError = "El certificado no es válido";
                return false;
            }

            //=> Validar Rfc
            if (!certificado.Subject.Contains(rfcContribuyente.Trim().ToUpper()))
            {
                this.MensajeError = "La petición no corresponde al Rfc del contribuyente";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Valida que el certificado sea autentico y este vigente
        /// </summary>
        /// <param name="certificado">Objeto Byte del certificado</param>
        /// <param name="rfcContribuyente">Rfc del contribuyente</param>
        /// <returns>True/False</returns>
        public bool ValidarCsdAutentico(byte[] certificado, string rfcContribuyente)
        {
            if (!LeerCertificado(certificado))
                return false;
            //=> Validar firma
            if (!Issuer.Contains("A = sat_assets"))
            {
                this.MensajeError =  "El certificado no es válido";
                return false;
            }

            //=> Validar Rfc
            if (!Subject.Contains(rfcContribuyente.Trim().ToUpper()))
            {
                this.MensajeError =  "La petición no corresponde al Rfc del contribuyente";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Valida que el certificado sea autentico y este vigente
        /// </summary>
        /// <param name="rutaCertificado">Ruta y nombre del certificado</param>
        /// <param name="rfcContribuyente">Rfc del contribuyente</param>
        /// <returns>True/False</returns>
        public bool ValidarCsdAutentico(string rutaCertificado, string rfcContribuyente)
        {
            var certificado = System.IO.File.Exists(rutaCertificado);
            if (certificado)
                return ValidarCsdAutentico(System.IO.File.ReadAllBytes(rutaCertificado), rfcContribuyente);

            this.MensajeError =  "No se encuentra el archivo del certificado";
            return false;
        }
        #endregion

        #region Métodos privados

        public string ExportToPEM(X509Certificate certificado)
        {
            StringBuilder builder = new StringBuilder("-----BEGIN CERTIFICATE-----");
            builder.AppendLine();
            builder.AppendLine(Convert.ToBase64String(certificado.Export(X509ContentType.Cert), Base64FormattingOptions.InsertLineBreaks));
            builder.AppendLine("-----END CERTIFICATE-----");

            return builder.ToString();
        }


        #endregion

    }
}
