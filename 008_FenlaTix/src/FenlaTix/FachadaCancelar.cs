using System;
using System.IO;
using FenlaTix.Utilerias;

namespace FenlaTix
{
    /// <summary>
    /// Cancelacion de CFDI 4.0 con motivo y folio sustituto, con el CSD del emisor
    /// </summary>
    public class FachadaCancelar
    {
        private byte[] _cerFile;
        private byte[] _keyFile;
        private string _keyPassword;
        private string _rfcEmisor;

        public string ErrorMessage { get; set; }

        /// <summary>
        /// Lee el certificado y la llave del emisor y comprueba que sean pareja
        /// </summary>
        public bool P00Setup(string cerPath, string keyPath, string keyPassword)
        {
            try
            {
                _cerFile = File.ReadAllBytes(cerPath);
                _keyFile = File.ReadAllBytes(keyPath);
                _keyPassword = keyPassword;

                var cert = Certificado.LeerCertificado(_cerFile);
                if (!cert.Success)
                {
                    ErrorMessage = cert.ErrorMessage;
                    return false;
                }

                var pareja = OpenSslKey.VerifyPair(_cerFile, _keyFile, keyPassword);
                if (!pareja.Success)
                {
                    ErrorMessage = pareja.ErrorMessage ?? "El certificado y la llave no son pareja.";
                    return false;
                }

                _rfcEmisor = cert.Rfc;
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Solicita la cancelacion de un CFDI
        /// </summary>
        public CfdiCancelacionResponseSoap Cancelar(string rfcReceptor, string totalCfdi, string uuid, string motivoCancelacion, string folioSustituye, bool esPrueba)
        {
            using (var ws = new ICfdiSoapService())
            {
                return ws.Cancelar(new CfdiCancelacionRequestSoap
                {
                    Base64CerFile = Convert.ToBase64String(_cerFile),
                    Base64KeyFile = Convert.ToBase64String(_keyFile),
                    FolioFiscalSustituye = folioSustituye,
                    IsPfx = false,
                    IsPfxSpecified = false,
                    KeyPassword = _keyPassword,
                    MotivoCancelacion = motivoCancelacion,
                    RfcEmisor = _rfcEmisor,
                    RfcReceptor = rfcReceptor,
                    TestMode = esPrueba,
                    TestModeSpecified = true,
                    TotalCfdi = totalCfdi,
                    Uuid = uuid
                });
            }
        }
    }
}
