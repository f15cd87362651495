/*
 * Requests cancellation of a CFDI by UUID through the WsTimbrado service, with matching method
 * sets that call CancelarCfdi32 or CancelarCfdi33. Each set accepts either a certificate and key
 * file, from which SelloDigital.GenerarLlaveUso builds key bytes first, or ready key bytes that go
 * straight to the service. Overloads taking paths read the files with File.ReadAllBytes and
 * delegate to the byte-array overloads. Every service call goes through the one WsTimbrado
 * instance held by the facade.
 */
using System;
using System.IO;

using QuasaRo.Utilerias;
using QuasaRo.WebServices.TimbradoCfdi;


namespace QuasaRo
{
    public class FachadaCancelacion
    {

        #region "Atributos"

        /// <summary>
        /// Created once per facade and reused by every cancellation call made on that instance.
        /// </summary>
        private readonly QuasaRo.WebServices.TimbradoCfdi.WsTimbrado wsTimbrado = new QuasaRo.WebServices.TimbradoCfdi.WsTimbrado();

        #endregion

        #region "Constructores"

        public FachadaCancelacion()
        {

        }

        #endregion

        #region "Métodos"

        // --- CANCELACION POR UUID CON CERTIFICADO Y LLAVE ---

        public QuasaRo.WebServices.TimbradoCfdi.RespuestaCancelacion CancelarCfdiv32ConCerKey(string rfcEmisor, string uuid, byte[] cerFile, byte[] keyFile, string passwordKey)
        {
            try
            {
                Utilerias.SelloDigital.SelloDigital sd = new Utilerias.SelloDigital.SelloDigital();

                // A null result means the key bytes could not be built, and the reason is left in
                // MensajeError.
                byte[] llaveUso = sd.GenerarLlaveUso(cerFile, keyFile, passwordKey, null);

                if (llaveUso == null)
                {
                    // Turns the null result into an exception, which the catch below rewraps like
                    // any service error.
                    throw new Exception(sd.MensajeError);
                }

                // The password that opened the key file is also what the service receives with the
                // derived bytes.
                return wsTimbrado.CancelarCfdi32(rfcEmisor, uuid, llaveUso, passwordKey);
            }
            catch (Exception ex)
            {
                // Only the message from CGlobal.EnvuelveException is kept, so the caller gets a
                // plain Exception with no inner exception or original type.
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        public QuasaRo.WebServices.TimbradoCfdi.RespuestaCancelacion CancelarCfdiv32ConCerKey(string rfcEmisor, string uuid, string rutaCer, string rutaKey, string passwordKey)
        {
            // The files are read outside any try block, so a missing or unreadable file surfaces
            // as the original IO exception, not through EnvuelveException.
            return CancelarCfdiv32ConCerKey(rfcEmisor, uuid, File.ReadAllBytes(rutaCer), File.ReadAllBytes(rutaKey), passwordKey);
        }

        // --- CANCELACION POR UUID CON LLAVE DE USO

        public QuasaRo.WebServices.TimbradoCfdi.RespuestaCancelacion CancelarCfdiv32ConLlave(string rfcEmisor, string uuid, byte[] llaveUso, string password)
        {
            try
            {
                // The key bytes and password are sent as given, with no local check.
                return wsTimbrado.CancelarCfdi32(rfcEmisor, uuid, llaveUso, password);
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        public QuasaRo.WebServices.TimbradoCfdi.RespuestaCancelacion CancelarCfdiv32ConLlave(string rfcEmisor, string uuid, string rutaLlaveUso, string password)
        {
            return CancelarCfdiv32ConLlave(rfcEmisor, uuid, File.ReadAllBytes(rutaLlaveUso), password);
        }

        // --- CANCELACIÓN V3.3 CON CERTIFICADO Y LLAVE ---
        public QuasaRo.WebServices.TimbradoCfdi.RespuestaCancelacion CancelarCfdiv33ConCerKey(string rfcEmisor, string uuid, byte[] cerFile, byte[] keyFile, string passwordKey)
        {
            try
            {
                Utilerias.SelloDigital.SelloDigital sd = new Utilerias.SelloDigital.SelloDigital();

                // Same derivation and null check as the 3.2 path. Only the service method differs.
                byte[] llaveUso = sd.GenerarLlaveUso(cerFile, keyFile, passwordKey, null);

                if (llaveUso == null)
                {
                    throw new Exception(sd.MensajeError);
                }

                return wsTimbrado.CancelarCfdi33(rfcEmisor, uuid, llaveUso, passwordKey);
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        public QuasaRo.WebServices.TimbradoCfdi.RespuestaCancelacion CancelarCfdiv33ConCerKey(string rfcEmisor, string uuid, string rutaCer, string rutaKey, string passwordKey)
        {
            // As in the 3.2 overload, file errors propagate unwrapped.
            return CancelarCfdiv33ConCerKey(rfcEmisor, uuid, File.ReadAllBytes(rutaCer), File.ReadAllBytes(rutaKey), passwordKey);
        }

        // --- CANCELACIÓN V3.3 CON LLAVE DE USO

        public QuasaRo.WebServices.TimbradoCfdi.RespuestaCancelacion CancelarCfdiv33ConLlave(string rfcEmisor, string uuid, byte[] llaveUso, string password)
        {
            try
            {
                return wsTimbrado.CancelarCfdi33(rfcEmisor, uuid, llaveUso, password);
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        public QuasaRo.WebServices.TimbradoCfdi.RespuestaCancelacion CancelarCfdiv33ConLlave(string rfcEmisor, string uuid, string rutaLlaveUso, string password)
        {
            return CancelarCfdiv33ConLlave(rfcEmisor, uuid, File.ReadAllBytes(rutaLlaveUso), password);
        }

        #endregion
    }
}
