/*
 * Exposes a COM-visible, step-numbered wrapper around the QuasaRo CFDI 3.3 facade. P00Setup builds
 * a fresh inner facade, INE complement and concept table, and every other member reads or forwards
 * to that facade, so P00Setup has to run first. Concepts added through the P05 add methods are
 * stored under generated string keys. Later tax, customs, property-account and third-party calls
 * use those keys to find the concepts again. The P09 stamping calls copy the service response into
 * a local RespuestaTFD and, on success, copy the stamp summary into the string properties, which
 * GuardarCfdi and GuardarCbb then write to disk.
 */
namespace QuaviRix;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using QuasaRo;
using QuasaRo.Complementos.Concepto.Terceros;
using QuasaRo.Utilerias.CBB;
using System.Runtime.InteropServices;

/// <summary>
/// COM clients locate this class by the fixed Guid and ProgId, so changing either breaks clients
/// registered against them.
/// </summary>
[ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual),
Guid("52C007A6-A37E-47F3-8D57-3C7A17AFDEC4"),
ComSourceInterfaces(typeof(IFachadaCfdv33)),
ProgId("QuaviRix.FachadaCfdv33")]
public class FachadaCfdv33 : IFachadaCfdv33
{
    /// <summary>
    /// Replaced on each P00Setup and null before the first one, so any other member called earlier
    /// throws NullReferenceException.
    /// </summary>
    QuasaRo.FachadaCfdv33 _fachada;
    /// <summary>
    /// Created only by CTercerosP01InformacionFiscal; the other CTercero methods do nothing while
    /// it is null.
    /// </summary>
    FachadaTerceros? _terceros;
    /// <summary>
    /// Maps each key returned by a P05 add method to the concept it created; P00Setup rebuilds it
    /// empty, so keys from an earlier setup no longer resolve.
    /// </summary>
    Dictionary<string, QuasaRo.Cfdv33.ComprobanteConcepto> _lstConceptos;
    /// <summary>
    /// Response of the last P09 call, successful or not; GuardarCfdi writes its XML text.
    /// </summary>
    RespuestaTFD? _respuestaTfd;
    /// <summary>
    /// QR image bytes from the last successful stamping, or from the last GuardarCbb that generated
    /// them; cleared when stamping fails.
    /// </summary>
    Byte[]? _qrImagen;

    /// <summary>
    /// The runtime calls this when it fails to resolve an assembly, and it answers with whatever
    /// EmbeddedAssembly returns for the requested name; being static, the same handler can be
    /// removed and re-added across instances.
    /// </summary>
    static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
    {
        return EmbeddedAssembly.Get(args.Name);
    }

    public FachadaCfdv33()
    {

        // Prepares EmbeddedAssembly with the embedded QuasaRo resource before the resolver is
        // hooked, since the fields and methods here use QuasaRo types.
        EmbeddedAssembly.Load("QuaviRix.QuasaRo.dll", "QuasaRo.dll");
        // Removing before adding keeps a single subscription of the static handler however many
        // instances COM creates; removing a handler that is not subscribed does nothing.
        System.AppDomain.CurrentDomain.AssemblyResolve -= CurrentDomain_AssemblyResolve;
        System.AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;

    }

    [ComVisible(true)]
    public string NoCertificadoEmisor { get; private set; }

    [ComVisible(true)]
    public string MensajeError { get; private set; }

    [ComVisible(true)]
    public string CfdCadenaOriginal { get; set; }

    [ComVisible(true)]
    public string CfdSello { get; set; }

    [ComVisible(true)]
    public string QrCadena { get; set; }

    [ComVisible(true)]
    public string TfdCadenaOriginal { get; set; }

    [ComVisible(true)]
    public string TfdFechaTimbrado { get; set; }

    [ComVisible(true)]
    public string TfdNoCertificadoSat { get; set; }

    [ComVisible(true)]
    public string TfdSelloSat { get; set; }

    [ComVisible(true)]
    public string TfdUuid { get; set; }

    [ComVisible(true)]
    public string TfdLeyenda { get; set; }

    [ComVisible(true)]
    public string TfdRfcProvCertif { get; set; }

    /// <summary>
    /// Reads through to the inner facade, so it reflects the document of the latest P00Setup and
    /// throws if setup has not run.
    /// </summary>
    [ComVisible(true)]
    public QuasaRo.Cfdv33.Comprobante Cfdv33 => _fachada.Cfd;

    /// <summary>
    /// Rebuilt by each P00Setup around the new document; the public setter lets a client replace
    /// it.
    /// </summary>
    [ComVisible(true)]
    public QuaviRix.Complementos.Ine.FachadaIne? FachadaIne { get; set; }

    [ComVisible(true)]
    public void P00Setup(int numeroDecimalesEnTotales, int numeroDecimalesEnDetalle, int numeroDecimalesEnImpuestos, string cerFile, string keyFile, string passwordKey)
    {
        GC.Collect();
        _fachada = new QuasaRo.FachadaCfdv33();
        // Binds the INE complement to the new facade's document, so this has to follow the
        // facade's creation.
        FachadaIne = new QuaviRix.Complementos.Ine.FachadaIne(_fachada.Cfd);
        // Discards concept keys belonging to any previous document.
        _lstConceptos = new Dictionary<string, QuasaRo.Cfdv33.ComprobanteConcepto>();
        // The inner setup runs after the wrapper state is reset; if it throws, the new facade and
        // empty concept table remain in place.
        _fachada.P00Setup(numeroDecimalesEnTotales, numeroDecimalesEnDetalle, numeroDecimalesEnImpuestos, cerFile, keyFile, passwordKey);
    }

    [ComVisible(true)]
    public void P01DatosGenerales(string serie, string folio, string fecha, string formaPago, string condicionesDePago, string subTotal, string descuento, string moneda, string tipoCambio, string total, string tipoDeComprobante, string metodoPago, string lugarExpedicion, string confirmacion)
    {
        _fachada.P01DatosGenerales(serie, folio, fecha, formaPago, condicionesDePago, subTotal, descuento, moneda, tipoCambio, total, tipoDeComprobante, metodoPago, lugarExpedicion, confirmacion);
    }

    [ComVisible(true)]
    public void P02CfdiRelacionadosAgregarOpcional(string relacion, string uuid)
    {
        _fachada.P02CfdiRelacionadosAgregarOpcional(relacion, uuid);
    }

    [ComVisible(true)]
    public void P03Emisor(string rfc, string nombre, string regimenFiscal)
    {
        _fachada.P03Emisor(rfc, nombre, regimenFiscal);
    }

    [ComVisible(true)]
    public void P04Receptor(string rfc, string nombre, string residenciaFiscal, string numRegIdTrib, string usoCfdi)
    {
        _fachada.P04Receptor(rfc, nombre, residenciaFiscal, numRegIdTrib, usoCfdi);
    }

    [ComVisible(true)]
    public string P05ConceptosAgregar(string claveProdServ, string noIdentificacion, string cantidad, string claveUnidad, string unidad, string descripcion, string valorUnitario, string importe, string descuento)
    {
        var concepto = _fachada.P05ConceptosAgregar(claveProdServ, noIdentificacion, cantidad, claveUnidad, unidad, descripcion, valorUnitario, importe, descuento);
        // Format "N" gives 32 hexadecimal digits without hyphens; a fresh GUID per concept keeps
        // keys distinct, so Add does not meet a duplicate key. The key is the caller's only handle
        // to the concept.
        var key = Guid.NewGuid().ToString("N");
        _lstConceptos.Add(key, concepto);
        return key;
    }

    [ComVisible(true)]
    public string P05ConceptosAgregarAcreditamientoIeps(string claveProdServ, string noIdentificacion, string cantidad, string claveUnidad, string unidad, string descripcion, string valorUnitario, string importe, string descuento, string tar)
    {
        // Same keying as P05ConceptosAgregar, with the extra tar value passed through to the inner
        // facade.
        QuasaRo.Cfdv33.ComprobanteConcepto concepto = _fachada.P05ConceptosAgregarAcreditamientoIeps(claveProdServ,noIdentificacion,cantidad,claveUnidad,unidad,descripcion,valorUnitario,importe,descuento,tar);
        string key = Guid.NewGuid().ToString("N");
        _lstConceptos.Add(key, concepto);
        return key;
    }

    [ComVisible(true)]
    public string P05ConceptosIeduAgregar(string claveProdServ, string noIdentificacion, string cantidad, string claveUnidad, string unidad, string descripcion, string valorUnitario, string importe, string descuento, string nombreAlumno, string curp, string nivelEducativo, string autRvoe, string rfcPago)
    {
        // Same keying as P05ConceptosAgregar; the student fields go to the inner facade unchanged.
        var concepto = _fachada.P05ConceptosIeduAgregar(claveProdServ, noIdentificacion, cantidad, claveUnidad, unidad, descripcion, valorUnitario, importe, descuento, nombreAlumno, curp, nivelEducativo, autRvoe, rfcPago);
        var key = Guid.NewGuid().ToString("N");
        _lstConceptos.Add(key, concepto);
        return key;
    }

    [ComVisible(true)]
    public string P05ConceptosVentaVehiculosAgregar(string claveProdServ, string noIdentificacion, string cantidad, string claveUnidad, string unidad, string descripcion, string valorUnitario, string importe, string descuento, string claveVehicular, string niv)
    {
        // Same keying as P05ConceptosAgregar; the vehicle key and niv go to the inner facade
        // unchanged.
        var concepto = _fachada.P05ConceptosVentaVehiculosAgregar(claveProdServ, noIdentificacion, cantidad, claveUnidad, unidad, descripcion, valorUnitario, importe, descuento, claveVehicular, niv);
        var key = Guid.NewGuid().ToString("N");
        _lstConceptos.Add(key, concepto);
        return key;
    }

    [ComVisible(true)]
    public void P05ConceptoAgregarImpuestoTraslado(string baseCalculoImpuesto, string impuesto, string tipoFactor, string tasaOCuota, string importe, string conceptoKey)
    {
        // A missing key yields the default pair, whose Value is null, so an unknown or null key
        // makes the call return silently without adding the tax. The lookup scans the stored
        // concepts one by one.
        var concepto = _lstConceptos.FirstOrDefault(a => a.Key == conceptoKey).Value;
        if (concepto == null)
        {
            return;
        }
        _fachada.P05ConceptoAgregarImpuestoTraslado(baseCalculoImpuesto, impuesto, tipoFactor, tasaOCuota, importe, concepto);
    }

    [ComVisible(true)]
    public void P05ConceptoAgregarImpuestoRetencion(string baseCalculoImpuesto, string impuesto, string tipoFactor, string tasaOCuota, string importe, string conceptoKey)
    {
        // Same lookup as the transfer-tax method: an unknown key is silently ignored.
        var concepto = _lstConceptos.FirstOrDefault(a => a.Key == conceptoKey).Value;
        if (concepto == null)
        {
            return;
        }
        _fachada.P05ConceptoAgregarImpuestoRetencion(baseCalculoImpuesto, impuesto, tipoFactor, tasaOCuota, importe, concepto);
    }

    [ComVisible(true)]
    public void P05ConceptoAgregarInformacionAduanal(string numeroPedimento, string conceptoKey)
    {
        // Unknown keys are silently ignored, as in the tax methods.
        var concepto = _lstConceptos.FirstOrDefault(a => a.Key == conceptoKey).Value;
        if (concepto == null)
        {
            return;
        }
        _fachada.P05ConceptoAgregarInformacionAduanal(numeroPedimento, concepto);
    }

    [ComVisible(true)]
    public void P05ConceptoAgregarCuentaPredial(string numero, string conceptoKey)
    {
        // Unknown keys are silently ignored, as in the tax methods.
        var concepto = _lstConceptos.FirstOrDefault(a => a.Key == conceptoKey).Value;
        if (concepto == null)
        {
            return;
        }
        _fachada.P05ConceptoAgregarCuentaPredial(numero, concepto);
    }

    [ComVisible(true)]
    public void P06ImpuestosRetencionAgregar(string impuesto, string importe)
    {
        _fachada.P06ImpuestosRetencionAgregar(impuesto, importe);
    }

    [ComVisible(true)]
    public void P06ImpuestosTrasladosAgregar(string impuesto, string tipoFactor, string tasaOCuota, string importe)
    {
        _fachada.P06ImpuestosTrasladosAgregar(impuesto, tipoFactor, tasaOCuota, importe);
    }

    [ComVisible(true)]
    public void P06ImpuestosCrearResumenPorConceptos()
    {
        _fachada.P06ImpuestosCrearResumenPorConceptos();
    }

    [ComVisible(true)]
    public string P07GenerarCadenaOriginal()
    {
        return _fachada.P07GenerarCadenaOriginal();
    }

    [ComVisible(true)]
    public void P07Totalizar()
    {
        _fachada.P07Totalizar();
    }

    [ComVisible(true)]
    public string P08GenerarSelloDigital()
    {
        try
        {
            return _fachada.P08GenerarSelloDigital();
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    [ComVisible(true)]
    public RespuestaTFD P09TimbrarDocumento(bool esPrueba, bool validacionPrevia, string key)
    {
        // Stamps the document built in the inner facade; the test flag, pre-validation flag and
        // key pass through unchanged.
        QuasaRo.WebServices.TimbradoCfdi.v33.RespuestaTFD respuesta = _fachada.P09TimbrarDocumento(esPrueba, validacionPrevia, key);
        // Copies the service fields into the COM-visible RespuestaTFD and keeps it for
        // GuardarCfdi.
        _respuestaTfd = new RespuestaTFD
        {
            CodigoRespuesta = respuesta.CodigoRespuesta,
            CreditosRestantes = respuesta.CreditosRestantes,
            MensajeError = respuesta.MensajeError,
            MensajeErrorDetallado = respuesta.MensajeErrorDetallado,
            MensajeOperacion = respuesta.MensajeOperacion,
            OperacionExitosa = respuesta.OperacionExitosa,
        };
        
        // On success the XML bytes are decoded as UTF-8 and the stamp summary held by the inner
        // facade is copied into this object's properties.
        if (respuesta.OperacionExitosa)
        {
            _respuestaTfd.XmlFile = System.Text.Encoding.UTF8.GetString(respuesta.XmlFile);
            CfdCadenaOriginal = _fachada.ResumenCfdv33.CfdCadenaOriginal;
            CfdSello = _fachada.ResumenCfdv33.CfdSello;
            QrCadena = _fachada.ResumenCfdv33.QrCadena;
            TfdCadenaOriginal = _fachada.ResumenCfdv33.TfdCadenaOriginal;
            TfdFechaTimbrado = _fachada.ResumenCfdv33.TfdFechaTimbrado;
            TfdNoCertificadoSat = _fachada.ResumenCfdv33.TfdNoCertificadoSat;
            TfdSelloSat = _fachada.ResumenCfdv33.TfdSelloSat;
            TfdUuid = _fachada.ResumenCfdv33.TfdUuid;
            TfdRfcProvCertif = _fachada.ResumenCfdv33.TfdRfcProvCertif;
            TfdLeyenda = _fachada.ResumenCfdv33.TfdLeyenda;
            _qrImagen = _fachada.ResumenCfdv33.QrImagen;
            NoCertificadoEmisor = _fachada.ResumenCfdv33.NoCertificadoEmisor;
        }
        else
        {
            // A failed call may carry no XML; that becomes an empty string, which makes
            // GuardarCfdi skip writing. Only TfdUuid and the QR bytes are cleared, so the other
            // Cfd and Tfd properties keep the values of an earlier successful stamping.
            _respuestaTfd.XmlFile = respuesta.XmlFile != null ? System.Text.Encoding.UTF8.GetString(respuesta.XmlFile) : string.Empty;
            TfdUuid = null;
            _qrImagen = null;
        }

        return _respuestaTfd;
    }

    [ComVisible(true)]
    public RespuestaTFD P09TimbrarDocumentoXml(string rutaXml, bool esPrueba, bool validacionPrevia, string key, string referencia)
    {
        // Stamps an existing XML file given by path, with a caller reference, instead of the
        // in-memory document; the response handling below matches P09TimbrarDocumento.
        QuasaRo.WebServices.TimbradoCfdi.v33.RespuestaTFD respuesta = _fachada.P09TimbrarDocumento(rutaXml, esPrueba, validacionPrevia, key, referencia);
        _respuestaTfd = new RespuestaTFD
        {
            CodigoRespuesta = respuesta.CodigoRespuesta,
            CreditosRestantes = respuesta.CreditosRestantes,
            MensajeError = respuesta.MensajeError,
            MensajeErrorDetallado = respuesta.MensajeErrorDetallado,
            MensajeOperacion = respuesta.MensajeOperacion,
            OperacionExitosa = respuesta.OperacionExitosa,
        };
        if (respuesta.OperacionExitosa)
        {
            _respuestaTfd.XmlFile = System.Text.Encoding.UTF8.GetString(respuesta.XmlFile);
            CfdCadenaOriginal = _fachada.ResumenCfdv33.CfdCadenaOriginal;
            CfdSello = _fachada.ResumenCfdv33.CfdSello;
            QrCadena = _fachada.ResumenCfdv33.QrCadena;
            TfdCadenaOriginal = _fachada.ResumenCfdv33.TfdCadenaOriginal;
            TfdFechaTimbrado = _fachada.ResumenCfdv33.TfdFechaTimbrado;
            TfdNoCertificadoSat = _fachada.ResumenCfdv33.TfdNoCertificadoSat;
            TfdSelloSat = _fachada.ResumenCfdv33.TfdSelloSat;
            TfdUuid = _fachada.ResumenCfdv33.TfdUuid;
            TfdRfcProvCertif = _fachada.ResumenCfdv33.TfdRfcProvCertif;
            TfdLeyenda = _fachada.ResumenCfdv33.TfdLeyenda;
            _qrImagen = _fachada.ResumenCfdv33.QrImagen;
            NoCertificadoEmisor = _fachada.ResumenCfdv33.NoCertificadoEmisor;
        }
        else
        {
            _respuestaTfd.XmlFile = respuesta.XmlFile != null ? System.Text.Encoding.UTF8.GetString(respuesta.XmlFile) : string.Empty;
            TfdUuid = null;
            _qrImagen = null;
        }
        return _respuestaTfd;
    }

    [ComVisible(true)]
    public void GuardarCfdi(string directorio, string nombreArchivo)
    {
        try
        {
            // Before any stamping call, or when the last one returned no XML, the method returns
            // without writing or raising an error.
            if (_respuestaTfd == null) return;
            if (string.IsNullOrEmpty(_respuestaTfd.XmlFile)) return;
            // Missing directories, including intermediate ones, are created first.
            if (!Directory.Exists(directorio))
            {
                Directory.CreateDirectory(directorio);
            }
            // The .xml suffix is always appended: directory "out" with name "A1" gives out/A1.xml,
            // while a name of "A1.xml" would give A1.xml.xml.
            var file = Path.Combine(directorio, nombreArchivo) + ".xml";
            // UTF8Encoding(false) writes the text without a byte-order mark.
            File.WriteAllText(file, _respuestaTfd.XmlFile, new System.Text.UTF8Encoding(false));
        }
        catch (Exception ex)
        {
            // Any failure reaches the caller as a plain Exception carrying only the original
            // message, not the original exception type.
            throw new Exception(ex.Message);
        }
    }

    [ComVisible(true)]
    public void GuardarCbb(string directorio, string nombreArchivo)
    {
        try
        {
            if (!Directory.Exists(directorio))
            {
                Directory.CreateDirectory(directorio);
            }
            // GetExtension includes the dot, so "qr.png" gives ".png"; a non-empty extension both
            // selects the generated image format and leaves the file name as given.
            var extensionArchivo = Path.GetExtension(nombreArchivo);
            var nombreArchivoCbb = string.Empty;
            if (!string.IsNullOrEmpty(extensionArchivo))
            {
                var generadorCbb = new GeneradorCbb();
                // The QR text is rebuilt from the uppercased UUID and the current document's
                // emitter RFC, receiver RFC, total and seal; after a failed stamping TfdUuid is
                // null, ToUpper throws, and the error surfaces through the catch below.
                var cadenaQrCfdi33 = generadorCbb.GenerarCadenaQrCfdi33(TfdUuid.ToUpper(),
                    Cfdv33.Emisor.Rfc, Cfdv33.Receptor.Rfc, Cfdv33.Total, Cfdv33.Sello);
                // The newly generated bytes replace the stored QR image as well as being written.
                _qrImagen =  generadorCbb.ObtenerCbbBytes(cadenaQrCfdi33, extensionArchivo);
                nombreArchivoCbb = Path.Combine(directorio, nombreArchivo);
            }
            else
            {
                // Without an extension, the bytes stored by the last successful stamping or
                // generation are written under the name with .jpeg appended; if none are stored,
                // WriteAllBytes throws on the null array.
                nombreArchivoCbb = Path.Combine(directorio, nombreArchivo) + ".jpeg";
            }
            File.WriteAllBytes(nombreArchivoCbb, _qrImagen);
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    [ComVisible(true)]
    public void P30IntegrarComplementoComprobante(string nodoComplementoXml)
    {
        _fachada.P30IntegrarComplementoComprobante(nodoComplementoXml);
    }

    [ComVisible(true)]
    public void P31IntegrarAddenda(string rutaXmlOrigen, string rutaXmlDestino, string nodoAddenda)
    {
        _fachada.P31IntegrarAddenda(rutaXmlOrigen, rutaXmlDestino, nodoAddenda);
    }

    [ComVisible(true)]
    public void CTercerosP01InformacionFiscal(string rfc, string nombre, string calle, string noExterior, string noInterior, string colonia,
            string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
    {
        // Each call starts a new third-party builder, replacing any previous one and the taxes
        // added to it.
        _terceros = new FachadaTerceros();
        _terceros.P01InformacionFiscal(rfc, nombre, calle, noExterior, noInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);
    }

    [ComVisible(true)]
    public void CTerceroP02ImpuestoTrasladoAgregar(string impuesto, string tasa, string importe)
    {
        // The null-conditional call does nothing until CTercerosP01InformacionFiscal has created a
        // builder.
        _terceros?.P02ImpuestoTrasladoAgregar(impuesto, tasa, importe);
    }

    [ComVisible(true)]
    public void CTerceroP02ImpuestoRetencionAgregar(string impuesto, string importe)
    {
        _terceros?.P02ImpuestoRetencionAgregar(impuesto, importe);
    }

    [ComVisible(true)]
    public void CTerceroCerrarConcepto(string conceptoKey)
    {
        var concepto = _lstConceptos.FirstOrDefault(a => a.Key == conceptoKey).Value;
        if (concepto == null)
        {
            return;
        }
        // Passes the concept and the whole document to the builder; an unknown key or a missing
        // builder both make this a silent no-op.
        _terceros?.Cerrar(concepto, _fachada.Cfd);
    }
}
