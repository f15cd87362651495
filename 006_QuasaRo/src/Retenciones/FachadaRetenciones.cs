using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using QuasaRo.Cfdv32;
using QuasaRo.Utilerias.CadenaOriginal;
using QuasaRo.Utilerias.Certificado;
using QuasaRo.Utilerias.CBB;
using QuasaRo.Utilerias.SelloDigital;
using QuasaRo.WebServices.TimbradoCfdi;
using QuasaRo.WebServices.TimbradoRetencion;

namespace QuasaRo.Retenciones
{
    public class FachadaRetenciones
    {
        private Retenciones _retenciones;
        private string _cadenaOriginal;
        private string _mensajeError;
        private string _sello;
        private TimbreFiscalDigital _tfd;
        private string _noCertificadoEmisor;
        private string _qrCadena;
        private string _tfdCadenaOriginal;
        private string _tfdFechaTimbrado;
        private string _tfdNoCertificadoSat;
        private string _tfdSelloSat;
        private string _tfdUuid;
        private string _rfcReceptor;
        private byte[] _qrBytes;

        public Retenciones Retenciones
        {
            get { return _retenciones; }
            private set { _retenciones = value; }
        }
        public string CadenaOriginal
        {
            get { return _cadenaOriginal; }
            set { _cadenaOriginal = value; }
        }
        public string MensajeError
        {
            get { return _mensajeError; }
            set { _mensajeError = value; }
        }
        public string Sello
        {
            get { return _sello; }
            set { _sello = value; }
        }
        public TimbreFiscalDigital Tfd
        {
            get { return _tfd; }
            set { _tfd = value; }
        }
        public string NoCertificadoEmisor
        {
            get { return _noCertificadoEmisor; }
            private set { _noCertificadoEmisor = value; }
        }
        public string QrCadena
        {
            get { return _qrCadena; }
            set { _qrCadena = value; }
        }
        public string TfdCadenaOriginal
        {
            get { return _tfdCadenaOriginal; }
            set { _tfdCadenaOriginal = value; }
        }
        public string TfdFechaTimbrado
        {
            get { return _tfdFechaTimbrado; }
            set { _tfdFechaTimbrado = value; }
        }
        public string TfdNoCertificadoSat
        {
            get { return _tfdNoCertificadoSat; }
            set { _tfdNoCertificadoSat = value; }
        }
        public string TfdSelloSat
        {
            get { return _tfdSelloSat; }
            set { _tfdSelloSat = value; }
        }
        public string TfdUuid
        {
            get { return _tfdUuid; }
            set { _tfdUuid = value; }
        }
        public string RfcReceptor
        {
            get { return _rfcReceptor; }
            set { _rfcReceptor = value; }
        }
        public byte[] QrBytes
        {
            get { return _qrBytes; }
            set { _qrBytes = value; }
        }

        public FachadaRetenciones()
        {
        }

        /// <summary>
        /// Proceso 1: Establecer los datos generales de la retención a cancelar
        /// </summary>
        /// <param name="folioInt">Folio interno de la retención en caso de no existir envíe nulo</param>
        /// <param name="fechaExp">Fecha de la expedición de la retención. Para mayor facilidad en ingresar el valor, utilice la extensión de DateTime de esta biblioteca, ejemplo: DateTime.Now.ToXsdDateTime(), o si lo requiere, DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")</param>
        /// <param name="cveRetenc">Campo del catálogo 'c_CveRetenc'. Índice: 0 de las retenciones cargadas en la biblioteca</param>
        /// <param name="descRetenc">Descripción de la clave de retención: valor del catálogo 'c_CveRetenc', índice: 1 de las retenciones cargadas en la biblioteca</param>
        public void P01DatosGenerales(string folioInt, DateTime fechaExp, string cveRetenc, string descRetenc)
        {
            this.Retenciones = new Retenciones();
            this.CadenaOriginal = null;
            this.Retenciones.FolioInt = CGlobal.GetSafeString(folioInt);
            this.Retenciones.FechaExp = fechaExp;
            this.Retenciones.CveRetenc = CGlobal.GetSafeString(cveRetenc);
            this.Retenciones.DescRetenc = CGlobal.GetSafeString(descRetenc);
        }
        /// <summary>
        /// Proceso 1: Establecer los datos generales de la retención a cancelar
        /// </summary>
        /// <param name="folioInt">Folio interno de la retención en caso de no existir envíe nulo</param>
        /// <param name="fechaExp">Fecha de la expedición de la retención en formato yyyyMMddThhmmss</param>
        /// <param name="cveRetenc">Campo del catálogo 'c_CveRetenc'. Índice: 0 de las retenciones cargadas en la biblioteca</param>
        /// <param name="descRetenc">Descripción de la clave de retención: valor del catálogo 'c_CveRetenc', índice: 1 de las retenciones cargadas en la biblioteca</param>
        public void P01DatosGenerales(string folioInt, string fechaExp, string cveRetenc, string descRetenc)
        {
            this.P01DatosGenerales(folioInt, CGlobal.GetSafeDateTime(fechaExp, FormatoFecha.YyyyMMddThHmmss), cveRetenc, descRetenc);
        }
        /// <summary>
        /// Proceso 2: Establecer los datos del emisor de la retención a cancelar
        /// </summary>
        /// <param name="rfcEmisor">RFC del emisor de la retención</param>
        /// <param name="nomDenRazSocE">Nombre, denominación o razon social del emisor de la retención</param>
        /// <param name="cURPE">CURP del emisor de la retención</param>
        public void P02Emisor(string rfcEmisor, string nomDenRazSocE, string cURPE)
        {
            if (this.Retenciones.Emisor == null) this.Retenciones.Emisor = new RetencionesEmisor();
            this.Retenciones.Emisor.RFCEmisor = CGlobal.GetSafeString(rfcEmisor);
            this.Retenciones.Emisor.NomDenRazSocE = CGlobal.GetSafeString(nomDenRazSocE);
            this.Retenciones.Emisor.CURPE = CGlobal.GetSafeString(cURPE);
        }
        /// <summary>
        /// Proceso 3: Establecer los datos del receptor de la retención a cancelar
        /// </summary>
        /// <param name="rfcRecep">rfc del receptor</param>
        /// <param name="nomDenRazSocR">Nombre, denominación o razon social del receptor de la retención</param>
        /// <param name="cURPR">CURP del receptor de la retención</param>
        public void P03ReceptorNacional(string rfcRecep, string nomDenRazSocR, string cURPR)
        {
            if (this.Retenciones.Receptor == null) this.Retenciones.Receptor = new RetencionesReceptor();
            this.Retenciones.Receptor.Nacionalidad = RetencionesReceptorNacionalidad.Nacional;

            RetencionesReceptorNacional nacional = new RetencionesReceptorNacional()
            {
                RFCRecep = CGlobal.GetSafeString(rfcRecep),
                NomDenRazSocR = CGlobal.GetSafeString(nomDenRazSocR),
                CURPR = CGlobal.GetSafeString(cURPR),
            };
            this.RfcReceptor = nacional.RFCRecep;
            this.Retenciones.Receptor.Item = nacional;
        }
        /// <summary>
        /// Proceso 3: Establecer los datos del receptor de la retención a cancelar
        /// </summary>
        /// <param name="numRegIdTrib">RFC o el número de registro tributario ante la autoridad fiscal correspondiente, de la persona física o moral receptora extranjera cuando no pueda inscribirse en el RFC</param>
        /// <param name="nomDenRazSocR">Nombre, denominación o razon social del receptor de la retención</param>
        public void P03ReceptorExtranjero(string numRegIdTrib, string nomDenRazSocR)
        {
            if (this.Retenciones.Receptor == null) this.Retenciones.Receptor = new RetencionesReceptor();
            this.Retenciones.Receptor.Nacionalidad = RetencionesReceptorNacionalidad.Extranjero;

            RetencionesReceptorExtranjero extranjero = new RetencionesReceptorExtranjero()
            {
                NumRegIdTrib = CGlobal.GetSafeString(numRegIdTrib),
                NomDenRazSocR = CGlobal.GetSafeString(nomDenRazSocR),
            };
            this.RfcReceptor = extranjero.NumRegIdTrib;
            this.Retenciones.Receptor.Item = extranjero;
        }
        /// <summary>
        /// Proceso 4: Establecer los datos del periodo de la retención a cancelar
        /// </summary>
        /// <param name="mesIni">Mes inicial del periodo de emisión de la retención -> Si las retenciones requieren una comprobación mensual no aplica el valor mesFin porque será igual a mesIni</param>
        /// <param name="mesFin">Mes de conclusión del periodo de emisión de la retención -> Si las retenciones requieren una comprobación anual mesFin debe ser igual a 12</param>
        /// <param name="ejerc">Año</param>
        public void P04Periodo(string mesIni, string mesFin, string ejerc)
        {
            this.P04Periodo(Convert.ToInt32(mesIni), Convert.ToInt32(mesFin), Convert.ToInt32(ejerc));
        }
        /// <summary>
        /// Proceso 4: Establecer los datos del periodo de la retención a cancelar
        /// </summary>
        /// <param name="mesIni">Mes inicial del periodo de emisión de la retención -> Si las retenciones requieren una comprobación mensual no aplica el valor mesFin porque será igual a mesIni</param>
        /// <param name="mesFin">Mes de conclusión del periodo de emisión de la retención -> Si las retenciones requieren una comprobación anual mesFin debe ser igual a 12</param>
        /// <param name="ejerc">Año</param>
        public void P04Periodo(int mesIni, int mesFin, int ejerc)
        {
            if (this.Retenciones.Periodo == null) this.Retenciones.Periodo = new RetencionesPeriodo();
            this.Retenciones.Periodo.MesIni = mesIni;
            this.Retenciones.Periodo.MesFin = mesFin;
            this.Retenciones.Periodo.Ejerc = ejerc;
        }
        /// <summary>
        /// Proceso 5: Establecer los datos de los totales de la retención a cancelar
        /// </summary>
        /// <param name="montoTotOperacion">Suma de la propiedad MontoTotOper de la clase TotalOperacionRetencion que se asignó como valor de la propiedad TotalOperacion de la clase DividendosDividendoOUtilidad, mas monto de las operaciones que se declaren en los Complementos que integran la retencion</param>
        /// <param name="montoTotGrav">Suma de la propiedad MontoTotGrav de la clase TotalOperacionRetencion que se asignó como valor de la propiedad TotalOperacion de la clase DividendosDividendoOUtilidad</param>
        /// <param name="montoTotExent">Suma de la propiedad MontoTotExent de la clase TotalOperacionRetencion que se asignó como valor de la propiedad TotalOperacion de la clase DividendosDividendoOUtilidad</param>
        /// <param name="montoTotRet">Suma de la propiedad ImporteTotalRetenido de la clase ImpuestoRetenidoRetencion que se asignó como valor de la propiedad ImpuestoRetenido de la clase DividendosDividendoOUtilidad, mas el monto de la retención que se declare en los Complementos que integran la retencion</param>
        public void P05Totales(string montoTotOperacion, string montoTotGrav, string montoTotExent, string montoTotRet)
        {
            this.P05Totales(CGlobal.GetSafeDecimal(montoTotOperacion), CGlobal.GetSafeDecimal(montoTotGrav), CGlobal.GetSafeDecimal(montoTotExent), CGlobal.GetSafeDecimal(montoTotRet));
        }
        /// <summary>
        /// Proceso 5: Establecer los datos de los totales de la retención a cancelar
        /// </summary>
        /// <param name="montoTotOperacion">Suma de la propiedad MontoTotOper de la clase TotalOperacionRetencion que se asignó como valor de la propiedad TotalOperacion de la clase DividendosDividendoOUtilidad, mas monto de las operaciones que se declaren en los Complementos que integran la retencion</param>
        /// <param name="montoTotGrav">Suma de la propiedad MontoTotGrav de la clase TotalOperacionRetencion que se asignó como valor de la propiedad TotalOperacion de la clase DividendosDividendoOUtilidad</param>
        /// <param name="montoTotExent">Suma de la propiedad MontoTotExent de la clase TotalOperacionRetencion que se asignó como valor de la propiedad TotalOperacion de la clase DividendosDividendoOUtilidad</param>
        /// <param name="montoTotRet">Suma de la propiedad ImporteTotalRetenido de la clase ImpuestoRetenidoRetencion que se asignó como valor de la propiedad ImpuestoRetenido de la clase DividendosDividendoOUtilidad, mas el monto de la retención que se declare en los Complementos que integran la retencion</param>
        public void P05Totales(decimal montoTotOperacion, decimal montoTotGrav, decimal montoTotExent, decimal montoTotRet)
        {
            if (this.Retenciones.Totales == null) this.Retenciones.Totales = new RetencionesTotales();
            this.Retenciones.Totales.montoTotOperacion = CGlobal.GetSafeDecimal(montoTotOperacion, 6, true);
            this.Retenciones.Totales.montoTotGrav = CGlobal.GetSafeDecimal(montoTotGrav, 6, true);
            this.Retenciones.Totales.montoTotExent = CGlobal.GetSafeDecimal(montoTotExent, 6, true);
            this.Retenciones.Totales.montoTotRet = CGlobal.GetSafeDecimal(montoTotRet, 6, true);
        }
        /// <summary>
        /// Regla general MGC9: Elemento Totales. Otros impuestos retenidos: Cuando en el MontoTotRet se incluyan otros impuestos retenidos a los del catálogo c_Impuestos, el nodo totales debe tener un elemento de  tipo ImpRetenidos en el elemento Otro.
        /// </summary>
        /// <param name="baseRet">Base del impuesto retenido, en caso de no existir envíe nulo</param>
        /// <param name="impuesto">Clave del catálogo 'c_Impuestos' cátalogo de impuesto del SAT. Índice 0 de las claves de impuestos cargadas en la biblioteca</param>
        /// <param name="montoRet">Monto del impuesto retenido que se calcula dependiendo del campo impuesto, si es ISR ver tabla al final del documento, si es IVA puede ser el 100% o el 50% de "BaseRet", si es IEPS aplica de acuerdo al artículo de la Ley del IEPS, para los casos de ISR e IEPS no depende del tipo de retención.</param>
        /// <param name="tipoPagoRet">Fundamento legal del tipo de pago debe coincidir con el campo TipoPagoRet a nivel del nodo "Retenciones", si no es el caso seleccione "No definido"</param>
        public void P06ImpRetenidosAgregar(string baseRet, string impuesto, string montoRet, string tipoPagoRet)
        {
            this.P06ImpRetenidosAgregar(CGlobal.GetSafeDecimal(baseRet, true), impuesto, CGlobal.GetSafeDecimal(montoRet), tipoPagoRet);
        }
        /// <summary>
        /// Regla general MGC9: Elemento Totales. Otros impuestos retenidos: Cuando en el MontoTotRet se incluyan otros impuestos retenidos a los del catálogo c_Impuestos, el nodo totales debe tener un elemento de  tipo ImpRetenidos en el elemento Otro.
        /// </summary>
        /// <param name="baseRet">Base del impuesto retenido, en caso de no existir envíe nulo</param>
        /// <param name="impuesto">Clave del catálogo 'c_Impuestos' cátalogo de impuesto del SAT. Índice 0 de las claves de impuestos cargadas en la biblioteca</param>
        /// <param name="montoRet">Monto del impuesto retenido que se calcula dependiendo del campo impuesto, si es ISR ver tabla al final del documento, si es IVA puede ser el 100% o el 50% de "BaseRet", si es IEPS aplica de acuerdo al artículo de la Ley del IEPS, para los casos de ISR e IEPS no depende del tipo de retención.</param>
        /// <param name="tipoPagoRet">Fundamento legal del tipo de pago debe coincidir con el campo TipoPagoRet a nivel del nodo "Retenciones", si no es el caso seleccione "No definido"</param>
        public void P06ImpRetenidosAgregar(decimal? baseRet, string impuesto, decimal montoRet, string tipoPagoRet)
        {
            if (string.Equals(tipoPagoRet, fm.arn(926955553), StringComparison.InvariantCultureIgnoreCase))
                tipoPagoRet = fm.arn(926955575);
            else if (string.Equals(tipoPagoRet, fm.arn(926955548), StringComparison.InvariantCultureIgnoreCase))
                tipoPagoRet = fm.arn(926955619);
            var tpr = CGlobal.GetSafeEnumParse<RetencionesTotalesImpRetenidosTipoPagoRet>(tipoPagoRet);
            this.P06ImpRetenidosAgregar(baseRet, impuesto, montoRet, tpr);
        }
        /// <summary>
        /// Regla general MGC9: Elemento Totales. Otros impuestos retenidos: Cuando en el MontoTotRet se incluyan otros impuestos retenidos a los del catálogo c_Impuestos, el nodo totales debe tener un elemento de  tipo ImpRetenidos en el elemento Otro.
        /// </summary>
        /// <param name="baseRet">Base del impuesto retenido, en caso de no existir envíe nulo</param>
        /// <param name="impuesto">Clave del catálogo 'c_Impuestos' cátalogo de impuesto del SAT. Índice 0 de las claves de impuestos cargadas en la biblioteca</param>
        /// <param name="montoRet">Monto del impuesto retenido que se calcula dependiendo del campo impuesto, si es ISR ver tabla al final del documento, si es IVA puede ser el 100% o el 50% de "BaseRet", si es IEPS aplica de acuerdo al artículo de la Ley del IEPS, para los casos de ISR e IEPS no depende del tipo de retención.</param>
        /// <param name="tipoPagoRet">Fundamento legal del tipo de pago debe coincidir con el campo TipoPagoRet a nivel del nodo "Retenciones", si no es el caso seleccione "No definido"</param>
        public void P06ImpRetenidosAgregar(decimal? baseRet, string impuesto, decimal montoRet, RetencionesTotalesImpRetenidosTipoPagoRet tipoPagoRet)
        {
            if (this.Retenciones.Totales == null) this.Retenciones.Totales = new RetencionesTotales();
            List<RetencionesTotalesImpRetenidos> lista = new List<RetencionesTotalesImpRetenidos>();
            if (this.Retenciones.Totales.ImpRetenidos != null)
                lista.AddRange(this.Retenciones.Totales.ImpRetenidos);
            decimal rb = baseRet ?? 0;
            RetencionesTotalesImpRetenidos regla = new RetencionesTotalesImpRetenidos()
            {
                BaseRet = CGlobal.GetSafeDecimal(rb, 6, true),
                BaseRetSpecified = (baseRet != null),
                Impuesto = CGlobal.GetSafeString(impuesto),
                ImpuestoSpecified = CGlobal.ComprobarCampo(impuesto),
                montoRet = CGlobal.GetSafeDecimal(montoRet, 6, true),
                TipoPagoRet = tipoPagoRet,
            };
            lista.Add(regla);
            this.Retenciones.Totales.ImpRetenidos = lista.ToArray();
        }
        /// <summary>
        /// Proceso 7: Establecer los datos generales de el certificado
        /// </summary>
        /// <param name="certificado">Certificado exportado del SAT</param>
        /// <returns>Si ocurre algún error al leer y asignar los datos del certificado a la retención, al terminar el método devuelve falso</returns>
        public bool P07DatosGenerales(byte[] certificado)
        {
            Certificado c = new Certificado();
            bool re = c.LeerCertificado(certificado);
            this.Retenciones.Cert = c.CertificadoBase64;
            this.Retenciones.NumCert = c.Serie;

            //Regreso el resultado de la funcion
            if (re) return true;

            this.MensajeError = c.MensajeError;

            return false;
        }
        /// <summary>
        /// Proceso 7: Establecer los datos generales de el certificado
        /// </summary>
        /// <param name="rutaCertificado">Ruta física donde se encuentra localizado el archivo del certificado</param>
        /// <returns>Si ocurre algún error al leer y asignar los datos del certificado a la retención, al terminar el método devuelve falso</returns>
        public bool P07DatosGenerales(string rutaCertificado)
        {
            return this.P07DatosGenerales(File.ReadAllBytes(rutaCertificado));
        }
        /// <summary>
        /// Proceso 8: Generar la cadena original de la retención
        /// </summary>
        /// <returns>Devuelve verdadero si se generó la cadena original y la almacena en la propiedad CadenaOriginal, en caso contrario devuelve falso y almacena el posible error en la propiedad MensajeError</returns>
        public bool P08GenerarCadenaOriginal()
        {
            try
            {
                CadenaOriginal g = new CadenaOriginal();
                this.CadenaOriginal = g.GenerarCadenaRetenciones(this.Retenciones);
                return true;
            }
            catch (Exception ex)
            {
                this.MensajeError = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Proceso 9: Generar el sello digital de la cancelación de retención
        /// </summary>
        /// <param name="keyFile">Bytes del archivo key, exportado del SAT</param>
        /// <param name="passwordKey">Password con el que se protegió el archivo key</param>
        /// <returns>Retorna verdadero si el sello digital fue asigando exitosamente a la cancelación de retención, en caso de error devuelve falso y almacena el mensaje de error en la propiedad MensajeError</returns>
        public bool P09GenerarSelloDigital(Byte[] keyFile, string passwordKey)
        {
            try
            {
                if (!CGlobal.ComprobarCampo(CadenaOriginal))
                    if (!this.P08GenerarCadenaOriginal())
                        return false;

                SelloDigital sello = new SelloDigital();
                if (sello.GenerarSelloDigitalSHA1(keyFile, passwordKey, this.CadenaOriginal))
                {
                    this.Sello = sello.Sello;
                    this.Retenciones.Sello = sello.Sello;
                    return true;
                }
                
                MensajeError = sello.MensajeError;
                return false;
            }
            catch (Exception e)
            {
                this.MensajeError = e.Message;
                return false;
            }
        }
        /// <summary>
        /// Proceso 9: Generar el sello digital de la cancelación de retención
        /// </summary>
        /// <param name="rutaKey">Ruta física donde se localiza el archivo key, exportado del SAT</param>
        /// <param name="passwordKey">Password con el que se protegió el archivo key</param>
        /// <returns>Retorna verdadero si el sello digital fue asigando exitosamente a la cancelación de retención, en caso de error devuelve falso y almacena el mensaje de error en la propiedad MensajeError</returns>
        public bool P09GenerarSelloDigital(string rutaKey, string passwordKey)
        {
            return this.P09GenerarSelloDigital(File.ReadAllBytes(rutaKey), passwordKey);
        }
        /// <summary>
        /// Proceso 10: Timbrar la retención con pac's configurados en el web.config
        /// </summary>
        /// <param name="xmlFile">Ruta del archivo XML CFDI a timbrar. El archivo XML acepta información adicional a la declarada en el XSD del cfdi</param>
        /// <param name="rutaParaGuardarXmlTimbrado">Ruta donde se guardará el XML CFDI timbrado</param>
        /// <param name="modoPrueba">Indica si el timbrado de la retención se realizará en modo desarrollo = true o producción = false</param>
        /// <returns>Si ocurre algún error al timbrar la retención, al terminar el método devuelve falso</returns>
        /// <exception cref="Exception">Se generará una excepción si no se localiza el archivo xmlFile</exception>
        public bool P10Timbrar(string xmlFile, string rutaParaGuardarXmlTimbrado, bool modoPrueba)
        {
            if (!File.Exists(xmlFile))
                throw new Exception(fm.arn(926955593) + xmlFile);
            return this.P10Timbrar(File.ReadAllBytes(xmlFile), rutaParaGuardarXmlTimbrado, modoPrueba);
        }
        /// <summary>
        /// Proceso 10: Timbrar la cancelación de retención con pac's configurados en el web.config
        /// </summary>
        /// <param name="xmlFile">Archivo XML a timbrar. El archivo XML acepta información adicional a la declarada en el XSD del cfdi</param>
        /// <param name="rutaParaGuardarXmlTimbrado">Ruta donde se guardará el XML CFDI timbrado</param>
        /// <param name="modoPrueba">Indica si el timbrado de la retención se realizará en modo desarrollo = true o producción = false</param>
        /// <returns>Si ocurre algún error al timbrar la retención, al terminar el método devuelve falso</returns>
        public bool P10Timbrar(byte[] xmlFile, string rutaParaGuardarXmlTimbrado, bool modoPrueba)
        {
            try
            {
                this.Retenciones = Retenciones.Deserialize(xmlFile);
                return this.P10Timbrar(rutaParaGuardarXmlTimbrado, modoPrueba, string.Empty, fm.arn(926955710));
            }
            catch (Exception e)
            {
                this.MensajeError = e.Message;
                return false;
            }
        }
        void LeerTimbreFiscal(Byte[] xml)
        {
            try
            {
                XmlDocument xDoc = new XmlDocument();
                MemoryStream ms = new MemoryStream(xml);
                ms.Seek(0, SeekOrigin.Begin);
                xDoc.Load(ms);
                XmlNodeList xTfd = xDoc.GetElementsByTagName(fm.arn(926955658));
                this.Tfd = new TimbreFiscalDigital();

                if (xTfd.Count > 0)
                {
                    string noda = xTfd[0].OuterXml;
                    this.Tfd = TimbreFiscalDigital.Deserialize(noda);
                    this.TfdFechaTimbrado = this.Tfd.FechaTimbrado.ToString(fm.arn(927071509));
                    this.TfdNoCertificadoSat = this.Tfd.noCertificadoSAT;
                    this.TfdSelloSat = this.Tfd.selloSAT;
                    this.TfdUuid = this.Tfd.UUID;
                    CadenaOriginal co = new CadenaOriginal();
                    co.GenerarCadenaTimbreFiscal10(this.Tfd);
                    this.TfdCadenaOriginal = co.Cadena;
                    this.TfdUuid = this.Tfd.UUID;
                }
                else
                {
                    this.MensajeError = fm.arn(926955752);
                    this.Tfd = null;
                }
            }
            catch (Exception e)
            {
                this.MensajeError = e.Message;
            }
        }
        void AsignarDatosTimbrado(Byte[] xmlTimbrado)
        {
            try
            {
                MemoryStream ms = new MemoryStream(xmlTimbrado);
                ms.Seek(0, SeekOrigin.Begin);
                this.Retenciones = Retenciones.Deserialize(ms);
                this.NoCertificadoEmisor = this.Retenciones.NumCert;
                object receptor = this.Retenciones.Receptor != null ? this.Retenciones.Receptor.Item : null;
                if (receptor is RetencionesReceptorNacional) this.RfcReceptor = ((RetencionesReceptorNacional)receptor).RFCRecep;
                else if (receptor is RetencionesReceptorExtranjero) this.RfcReceptor = ((RetencionesReceptorExtranjero)receptor).NumRegIdTrib;
                this.LeerTimbreFiscal(xmlTimbrado);
                GeneradorCbb qr = new GeneradorCbb();
                this.QrCadena = qr.GenerarCadenaCbb(this.Retenciones.Totales.montoTotRet, this.Retenciones.Emisor.RFCEmisor, this.RfcReceptor, this.TfdUuid);
                this.QrBytes = qr.ObtenerCbbBytes(this.QrCadena);
            }
            catch (Exception ex)
            {
                this.MensajeError = ex.Message;
                throw;
            }
        }
        /// <summary>
        /// Proceso 10: Timbrar la retenciónn con pac's configurados en el web.config
        /// </summary>
        /// <param name="rutaGuardarXmlTimbrado">Ruta donde se guardará el XML CFDI timbrado</param>
        /// <param name="modoPrueba">Indica si el timbrado de la retención se realizará en modo desarrollo = true o producción = false</param>
        /// <param name="key">Clave de licenciamiento para utilizar el servicio webservice</param>
        /// <param name="referencia">Nombre para identificar la procedencia de la petición</param>
        /// <returns>Si ocurre algún error al timbrar la retención, al terminar el método devuelve falso</returns>
        public bool P10Timbrar(string rutaGuardarXmlTimbrado, bool modoPrueba, string key = "", string referencia = "QuasaRo")
        {
            try
            {
                WsTimbradoRetencion pac = new WsTimbradoRetencion();
                byte[] xml = this.Retenciones.SerializeBytes(fm.arn(927065348));
                byte[] xmlTimbrado = pac.Timbrar(xml, modoPrueba, key, referencia);
                File.WriteAllBytes(rutaGuardarXmlTimbrado, xmlTimbrado);
                this.AsignarDatosTimbrado(xmlTimbrado);
                return true;
            }
            catch (Exception e)
            {
                this.MensajeError = e.Message;
                return false;
            }
        }
        /// <summary>
        /// Proceso 11: Enviar la petición de cancelación al PAC configurado para timbrar, el certificado y key se usarán para hacer la firma y generar la llave pública
        /// </summary>
        /// <param name="rfcEmisor">Rfc del Emisor del CFDI que se desea cancelar</param>
        /// <param name="uuid">UUID del CFDI que se desea cancelar</param>
        /// <param name="cerFile">Bytes del archivo con el certificado público</param>
        /// <param name="keyFile">Bytes del archivo con el key (certificado privado)</param>
        /// <param name="passwordKey">Password con el que se protegió el archivo key</param>
        /// <returns>Si el PAC no devuelve respuesta, la bandera OperacionExitosa es falsa. En caso contrario la bandera es verdadera y la propiedad XmlAcuse contiene el acuse devuelto por el PAC</returns>
        public RespuestaCancelacion CancelarRetencionConCerKey(string rfcEmisor, string uuid, byte[] cerFile, byte[] keyFile, string passwordKey)
        {
            try
            {
                RespuestaCancelacion resp = new RespuestaCancelacion();
                WsTimbradoRetencion pac = new WsTimbradoRetencion();
                SelloDigital sd = new SelloDigital();
                byte[] llave = sd.GenerarLlaveUso(cerFile, keyFile, passwordKey, null);
                if (llave == null) throw new Exception(sd.MensajeError);
                var result = pac.CancelarRetencion(rfcEmisor, uuid, llave, passwordKey);
                if (result == null)
                {
                    resp.OperacionExitosa = false;
                    return resp;
                }
                resp.OperacionExitosa = true;
                resp.XmlAcuse = Encoding.UTF8.GetBytes(result.Acuse);
                return resp;
            }
            catch (Exception e)
            {
                throw new Exception(CGlobal.EnvuelveException(e).Message);
            }
        }
        /// <summary>
        /// Proceso 11: Enviar la petición de cancelación al PAC configurado para timbrar, el certificado y key se usarán para hacer la firma y generar la llave pública
        /// </summary>
        /// <param name="rfcEmisor">Rfc del Emisor del CFDI que se desea cancelar</param>
        /// <param name="uuid">UUID del CFDI que se desea cancelar</param>
        /// <param name="rutaCer">Ruta del archivo con el certificado público</param>
        /// <param name="rutaKey">Ruta del archivo con el key (certificado privado)</param>
        /// <param name="passwordKey">Password con el que se protegió el archivo key</param>
        /// <returns>Si el PAC no devuelve respuesta, la bandera OperacionExitosa es falsa. En caso contrario la bandera es verdadera y la propiedad XmlAcuse contiene el acuse devuelto por el PAC</returns>
        public RespuestaCancelacion CancelarRetencionConCerKey(string rfcEmisor, string uuid, string rutaCer, string rutaKey, string passwordKey)
        {
            return this.CancelarRetencionConCerKey(rfcEmisor, uuid, File.ReadAllBytes(rutaCer), File.ReadAllBytes(rutaKey), passwordKey);
        }
    }
}
