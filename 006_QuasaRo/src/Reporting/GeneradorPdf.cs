/*
 * Turns the bytes of a CFDI XML document into PDF bytes by filling a template-driven report.
 * LeerComprobante parses the XML with LectorCfdi33. Unless the caller supplied a template, it
 * picks one from the comprobante type, and it creates a ReportSourceGenerator named after serie
 * plus folio or the UUID. GenerarPdf runs that read step only when nothing has been read yet.
 * CreateReport then sends the work to one Generate method, which pushes parameters, collections,
 * the comprobante object and the QR image into the shared Reporte before GeneratePdf renders it.
 * CreateReport checks types in the same order LeerComprobante uses, so each type gets the template
 * its Generate method fills.
 */
using System;
using System.Globalization;
using QuasaRo.Utilerias.Lector33;

namespace QuasaRo.Reporting
{
    /// <summary>
    /// Each instance holds one comprobante: the XML bytes are fixed at construction, and after the
    /// first read the parsed reader and the report are kept in fields and reused by later
    /// GenerarPdf calls.
    /// </summary>
    public class GeneradorPdf
    {
        /// <summary>
        /// Null until LeerComprobante succeeds; GenerarPdf tests it to decide whether reading is
        /// still needed, and every Generate method reads its data from it.
        /// </summary>
        QuasaRo.Utilerias.Lector33.LectorCfdi33 lectorCfdi33;
        /// <summary>
        /// Raw XML bytes as handed to the constructor; they are parsed only inside LeerComprobante.
        /// </summary>
        private byte[] file;
        /// <summary>
        /// Template bytes passed to ReportSourceGenerator; they start as the PdfIngreso33 default
        /// and LeerComprobante may replace them according to the comprobante type.
        /// </summary>
        private byte[] templateFile;
        /// <summary>
        /// True only when the second constructor received a non-null template; while true,
        /// LeerComprobante leaves templateFile untouched whatever the comprobante type.
        /// </summary>
        private bool setPlantilla ;

       

        /// <summary>
        /// Created by LeerComprobante; the Generate methods add data to this same instance and
        /// return it instead of building a new one.
        /// </summary>
        private ReportSourceGenerator reporte;


        /// <summary>
        /// Crea una instancia de <see cref="GeneradorPdf"/>
        /// con el xml del comprobante y la plantilla por defecto.
        /// </summary>
        public GeneradorPdf(byte[] xmlFile)
        {

            // The array reference is stored, not copied, so changes the caller makes to the array
            // before reading are seen by the parser.
            file = xmlFile;
            // Default template; since setPlantilla is false, LeerComprobante may still swap it for
            // a type-specific one.
            templateFile = Plantillas.PdfIngreso33();
            setPlantilla = false;
        }

        /// <summary>
        /// Chains to the one-argument constructor, so the XML is stored and the default template
        /// set before the template argument is examined.
        /// </summary>
        public GeneradorPdf(byte[] xmlFile, byte[] templateFile) : this(xmlFile)
        {

            // A null template behaves exactly like the one-argument constructor: default template,
            // still replaceable by type.
            if (templateFile == null)
            {
                this.templateFile = Plantillas.PdfIngreso33();
                setPlantilla = false;
            }
            else
            {
                // A caller-supplied template is final: with setPlantilla true, LeerComprobante no
                // longer chooses by type, so this template is used for every comprobante type.
                this.templateFile = templateFile;
                setPlantilla = true;
            }
            
        }

        /// <summary>
        /// Obtiene o establece un generador de reportes
        /// </summary>
        public ReportSourceGenerator Reporte
        {
            // Setting this after LeerComprobante and before GenerarPdf changes which generator the
            // Generate methods fill; a value set before LeerComprobante is overwritten by it.
            get
            {
                return reporte;
            }
            set
            {
                reporte = value;
            }
        }

        /// <summary>
        /// Este método crea un PDF del comprobante y devuelve su contenido.
        /// </summary>
        public byte[] GenerarPdf()
        {
            // Any failure, from parsing to rendering, is rethrown as the exception
            // CGlobal.EnvuelveException builds from it.
            try
            {
                // Reading happens once per instance: later calls skip LeerComprobante and reuse
                // both the parsed reader and the existing Reporte, so the Generate methods add
                // their data to that same generator again.
                if (lectorCfdi33 == null)
                {
                    LeerComprobante();
                }
                // CreateReport returns the Reporte instance itself once it is filled.
                var report = CreateReport();
                
                // The filled report is rendered and its bytes are returned as they are.
                var pdfBytes = report.GeneratePdf();
                return pdfBytes;
            }
            catch (Exception ex)
            {
                throw CGlobal.EnvuelveException(ex);
            }
        }

        /// <summary>
        /// Lee un comprobante CFDI.
        /// </summary>
        public void LeerComprobante()
        {
            try
            {
                // A new reader per call; the result of LeerXml replaces whatever lectorCfdi33 held
                // before.
                var lector = new LectorCfdi33();
                lectorCfdi33 = lector.LeerXml(file);
                // Template choice, first match wins: Cadena.TipoComprobante picks PdfNomina,
                // Cadena.TipoComprobanteP picks PdfPago, and otherwise, only when
                // ComplementoCartaPorte20 is null, a non-null Comprobante32 picks PdfCfdi32 and
                // anything else PdfIngreso33. With a Carta Porte complement the template stays as
                // it is, either the constructor default or the caller's.
                if (lectorCfdi33.TipoComprobante == Cadena.TipoComprobante)
                {
                    // Each branch checks setPlantilla on its own, so a caller's template survives
                    // whichever type is found.
                    if (!setPlantilla)
                        templateFile = Plantillas.PdfNomina();
                }
                else if (lectorCfdi33.TipoComprobante== Cadena.TipoComprobanteP)
                {
                    if (!setPlantilla)
                        templateFile = Plantillas.PdfPago();
                }
                else if (lectorCfdi33.ComplementoCartaPorte20 == null )
                {
                    // A non-null Comprobante32 is the same test CreateReport uses to send the
                    // document to Generate32.
                    if (lectorCfdi33.Comprobante32 != null)
                    {
                        if (!setPlantilla)
                            templateFile = Plantillas.PdfCfdi32();
                    }
                    else
                    {
                        if (!setPlantilla)
                            templateFile = Plantillas.PdfIngreso33();
                    }
                }
                // The report name is the serie followed by the folio; string concatenation treats
                // null as empty, so Serie "A" and Folio "150" give "A150", a null Serie with Folio
                // "150" gives "150", and both null give an empty string.
                var folioFiscal = lectorCfdi33.Serie + lectorCfdi33.Folio;
                // Only when both parts are null or empty does the name fall back to the UUID.
                if (string.IsNullOrEmpty(folioFiscal))
                {
                    folioFiscal = lectorCfdi33.Uuid;
                }
                // A new generator replaces any earlier Reporte, including one set through the
                // property, so parameters from a previous read are not carried over.
                Reporte = new ReportSourceGenerator(templateFile, folioFiscal);
              
            }
            catch (Exception ex)
            {
                throw CGlobal.EnvuelveException(ex);
            }
        }

        /// <summary>
        /// Crea un reporte en base al tipo de comprobante.
        /// </summary>
        private ReportSourceGenerator CreateReport()
        {
            try
            {
                // The two type checks come first, so a document of either type goes to Generate22
                // or Generate33P even if it also carries a Carta Porte complement; Carta Porte is
                // tested before Comprobante32, and Generate33 takes whatever is left.
                if (lectorCfdi33.TipoComprobante == Cadena.TipoComprobante)
                {
                    return Generate22(lectorCfdi33);
                }
                if (lectorCfdi33.TipoComprobante == Cadena.TipoComprobanteP)
                {
                    return Generate33P(lectorCfdi33);
                }
                if (lectorCfdi33.ComplementoCartaPorte20 != null)
                {
                    return GenerateWithCartaPorte(lectorCfdi33);
                }
                if (lectorCfdi33.Comprobante32 != null)
                {
                    return Generate32(lectorCfdi33);
                }
                return Generate33(lectorCfdi33);
            }
            catch (Exception ex)
            {
                // Errors from every branch, already wrapped by the Generate methods, are wrapped
                // once more: Cadena.ErrorCrearPdf32 is prefixed to the message and the caught
                // exception is kept as the inner exception.
                throw new Exception(Cadena.ErrorCrearPdf32 + ex.Message, ex);
            }
        }

        /// <summary>
        /// Fills Reporte from Comprobante32 and ComplementoTfd32 instead of their 33 counterparts
        /// and sends no UsoCfdi or RfcProvCertif. Both objects are read without null checks; only
        /// Impuestos is accessed with ?.
        /// </summary>
        private ReportSourceGenerator Generate32(LectorCfdi33 lectorCfdi32)
        {
            try
            {
                Reporte.AddParameter(Cadena.EmisorRfc, lectorCfdi32.EmisorRfc);
                Reporte.AddParameter(Cadena.EmisorNombre, lectorCfdi32.EmisorNombre);
                Reporte.AddParameter(Cadena.Folio, lectorCfdi32.Folio);
                Reporte.AddParameter(Cadena.ReceptorRfc, lectorCfdi32.ReceptorRfc);
                Reporte.AddParameter(Cadena.ReceptorNombre, lectorCfdi32.ReceptorNombre);
                Reporte.AddParameter(Cadena.FolioFiscal, lectorCfdi32.Uuid);
                Reporte.AddParameter(Cadena.NoCertificado, lectorCfdi32.Comprobante32.noCertificado);
                // Cp_lugEspTi carries the Serie value here, as it does in every Generate method.
                Reporte.AddParameter(Cadena.Cp_lugEspTi, lectorCfdi32.Serie);
                // Place and date go into one parameter: LugarExpedicion, then Cadena.EnLetra, then
                // FechaEmision formatted with Cadena.FormatoFecha.
                Reporte.AddParameter(Cadena.CpTitLuExTi, lectorCfdi32.Comprobante32.LugarExpedicion + Cadena.EnLetra + lectorCfdi32.FechaEmision.ToString(Cadena.FormatoFecha));
                Reporte.AddParameter(Cadena.Cp_docTi, lectorCfdi32.TipoComprobante);
                Reporte.AddParameter(Cadena.Cp_regimenFiscal, lectorCfdi32.RegimenFiscal);
                Reporte.AddCollection(Cadena.Cp_conceptos, lectorCfdi32.Comprobante32.Conceptos);
                // The whole comprobante object is handed over in addition to the named parameters.
                Reporte.AddObject(lectorCfdi32.Comprobante32);

                // Without an Impuestos node these two collections are passed as null rather than
                // skipped.
                Reporte.AddCollection(Cadena.ImpTrasladados, lectorCfdi32.Comprobante32.Impuestos?.Traslados);
                Reporte.AddCollection(Cadena.ImpRetenidos, lectorCfdi32.Comprobante32.Impuestos?.Retenciones);
                Reporte.AddParameter(Cadena.Moneda, lectorCfdi32.Moneda);
                Reporte.AddParameter(Cadena.FormaPago, lectorCfdi32.FormaPago);
                Reporte.AddParameter(Cadena.MetodoPago, lectorCfdi32.MetodoPago);
                Reporte.AddParameter(Cadena.CtaPago, lectorCfdi32.CondicionesPago);
                Reporte.AddParameter(Cadena.Sello, lectorCfdi32.Comprobante32.sello);
                Reporte.AddParameter(Cadena.SelloSat, lectorCfdi32.ComplementoTfd32.selloSAT);
                Reporte.AddParameter(Cadena.CadOriTi, lectorCfdi32.TfdCadenaOriginal);//Cadena Original
                Reporte.AddParameter(Cadena.NoCertificadoSat, lectorCfdi32.ComplementoTfd32.noCertificadoSAT);
                // The timbrado date uses the same Cadena.FormatoFecha as the emission date.
                Reporte.AddParameter(Cadena.FechaTimbrado, lectorCfdi32.ComplementoTfd32.FechaTimbrado.ToString(Cadena.FormatoFecha));

                // The QR image is added without a null check here, unlike in Generate33P.
                Reporte.AddImage(Cadena.QrImage, lectorCfdi32.QrImagen);
                return Reporte;

            }
            catch (Exception ex)
            {
                throw CGlobal.EnvuelveException(ex);
            }
        }

        /// <summary>
        /// Genera un reporte en base al documento enviado.
        /// </summary>
        private ReportSourceGenerator Generate33(LectorCfdi33 lectorCfdi33)
        {
            try
            {

                Reporte.AddParameter(Cadena.EmisorRfc, lectorCfdi33.EmisorRfc);
                Reporte.AddParameter(Cadena.EmisorNombre, lectorCfdi33.EmisorNombre);
                Reporte.AddParameter(Cadena.Folio, lectorCfdi33.Folio);
                Reporte.AddParameter(Cadena.ReceptorRfc, lectorCfdi33.ReceptorRfc);
                Reporte.AddParameter(Cadena.ReceptorNombre, lectorCfdi33.ReceptorNombre);
                // UsoCfdi is passed untrimmed here; Generate22 trims it.
                Reporte.AddParameter(Cadena.CpReceptorUsoCfdi, lectorCfdi33.UsoCfdi);
                Reporte.AddParameter(Cadena.FolioFiscal, lectorCfdi33.Uuid);
                Reporte.AddParameter(Cadena.NoCertificado, lectorCfdi33.Comprobante33.NoCertificado);
                Reporte.AddParameter(Cadena.Cp_lugEspTi, lectorCfdi33.Serie);
                Reporte.AddParameter(Cadena.CpTitLuExTi, lectorCfdi33.Comprobante33.LugarExpedicion + Cadena.EnLetra + lectorCfdi33.FechaEmision.ToString(Cadena.FormatoFecha));
                Reporte.AddParameter(Cadena.Cp_docTi, lectorCfdi33.TipoComprobante);
                Reporte.AddParameter(Cadena.Cp_regimenFiscal, lectorCfdi33.RegimenFiscal);
                Reporte.AddCollection(Cadena.Cp_conceptos, lectorCfdi33.Comprobante33.Conceptos);
                

                Reporte.AddObject(lectorCfdi33.Comprobante33);

                Reporte.AddCollection(Cadena.ImpTrasladados, lectorCfdi33.Comprobante33.Impuestos?.Traslados);
                Reporte.AddCollection(Cadena.ImpRetenidos, lectorCfdi33.Comprobante33.Impuestos?.Retenciones);
                Reporte.AddParameter(Cadena.Moneda, lectorCfdi33.Moneda);
                Reporte.AddParameter(Cadena.FormaPago, lectorCfdi33.FormaPago);
                Reporte.AddParameter(Cadena.MetodoPago, lectorCfdi33.MetodoPago);
                Reporte.AddParameter(Cadena.CtaPago, lectorCfdi33.CondicionesPago);
                Reporte.AddParameter(Cadena.Sello, lectorCfdi33.Comprobante33.Sello);
                Reporte.AddParameter(Cadena.SelloSat, lectorCfdi33.ComplementoTfd33.SelloSAT);
                Reporte.AddParameter(Cadena.CadOriTi, lectorCfdi33.TfdCadenaOriginal);//Cadena Original
                // RfcProvCertif is sent by the 33 methods only; Generate32 has no such parameter.
                Reporte.AddParameter(Cadena.CpSatRfcProvCertif, lectorCfdi33.ComplementoTfd33.RfcProvCertif);
                Reporte.AddParameter(Cadena.NoCertificadoSat, lectorCfdi33.ComplementoTfd33.NoCertificadoSAT);
                Reporte.AddParameter(Cadena.FechaTimbrado, lectorCfdi33.ComplementoTfd33.FechaTimbrado.ToString(Cadena.FormatoFecha));

                Reporte.AddImage(Cadena.QrImage, lectorCfdi33.QrImagen);
                return Reporte;
            }
            catch (Exception ex)
            {
                throw CGlobal.EnvuelveException(ex);
            }
        }

        /// <summary>
        /// Sends the same header, tax and timbrado data as Generate33. Between the conceptos and
        /// the comprobante object it adds the Carta Porte section, most of whose parts are
        /// optional.
        /// </summary>
        private ReportSourceGenerator GenerateWithCartaPorte(LectorCfdi33 lectorCfdi33)
        {
            try
            {
                Reporte.AddParameter(Cadena.EmisorRfc, lectorCfdi33.EmisorRfc);
                Reporte.AddParameter(Cadena.EmisorNombre, lectorCfdi33.EmisorNombre);
                Reporte.AddParameter(Cadena.Folio, lectorCfdi33.Folio);
                Reporte.AddParameter(Cadena.ReceptorRfc, lectorCfdi33.ReceptorRfc);
                Reporte.AddParameter(Cadena.ReceptorNombre, lectorCfdi33.ReceptorNombre);
                Reporte.AddParameter(Cadena.CpReceptorUsoCfdi, lectorCfdi33.UsoCfdi);

                Reporte.AddParameter(Cadena.FolioFiscal, lectorCfdi33.Uuid);
                Reporte.AddParameter(Cadena.NoCertificado, lectorCfdi33.Comprobante33.NoCertificado);
                Reporte.AddParameter(Cadena.Cp_lugEspTi, lectorCfdi33.Serie);
                Reporte.AddParameter(Cadena.CpTitLuExTi,
                    lectorCfdi33.Comprobante33.LugarExpedicion + Cadena.EnLetra + lectorCfdi33.FechaEmision.ToString(Cadena.FormatoFecha));
                Reporte.AddParameter(Cadena.Cp_docTi, lectorCfdi33.TipoComprobante);
                Reporte.AddParameter(Cadena.Cp_regimenFiscal, lectorCfdi33.RegimenFiscal);


                Reporte.AddCollection(Cadena.Cp_conceptos, lectorCfdi33.Comprobante33.Conceptos);



                // These five top-level Carta Porte fields are added whether null or not; the
                // nested parts below are added only when present.
                Reporte.AddParameter(Cadena.TranspInter, lectorCfdi33.ComplementoCartaPorte20.TranspInternac);
                Reporte.AddParameter(Cadena.EntradaSalida, lectorCfdi33.ComplementoCartaPorte20.EntradaSalidaMerc);
                Reporte.AddParameter(Cadena.PaisOrigenDestino, lectorCfdi33.ComplementoCartaPorte20.PaisOrigenDestino);
                Reporte.AddParameter(Cadena.ViaEntradaSalida, lectorCfdi33.ComplementoCartaPorte20.ViaEntradaSalida);
                Reporte.AddParameter(Cadena.TotalDistRec, lectorCfdi33.ComplementoCartaPorte20.TotalDistRec);
                if (lectorCfdi33.ComplementoCartaPorte20.Ubicaciones != null)
                {
                    Reporte.AddCollection(Cadena.Ubicaciones, lectorCfdi33.ComplementoCartaPorte20.Ubicaciones);
                }

                // Without a Mercancias node none of these five totals parameters is added at all.
                if (lectorCfdi33.ComplementoCartaPorte20.Mercancias != null)
                {
                    Reporte.AddParameter(Cadena.PesoBrutoTotal, lectorCfdi33.ComplementoCartaPorte20.Mercancias.PesoBrutoTotal);
                    Reporte.AddParameter(Cadena.UnidadPeso, lectorCfdi33.ComplementoCartaPorte20.Mercancias.UnidadPeso);
                    Reporte.AddParameter(Cadena.PesoNetoTotal, lectorCfdi33.ComplementoCartaPorte20.Mercancias.PesoNetoTotal);
                    Reporte.AddParameter(Cadena.NumeroTotalMercancias, lectorCfdi33.ComplementoCartaPorte20.Mercancias.NumTotalMercancias);
                    Reporte.AddParameter(Cadena.CargoPorTasacion, lectorCfdi33.ComplementoCartaPorte20.Mercancias.CargoPorTasacion);
                }
                // The ?. makes this and the following checks false when Mercancias is null, so no
                // goods or transport collections are added.
                if(lectorCfdi33.ComplementoCartaPorte20.Mercancias?.Mercancia != null)
                {
                    Reporte.AddCollection(Cadena.Mercancias, lectorCfdi33.ComplementoCartaPorte20.Mercancias.Mercancia);
                }
                if (lectorCfdi33.ComplementoCartaPorte20.Mercancias?.Autotransporte != null)
                {
                    // Each single transport object is wrapped in a one-element array so it goes
                    // through AddCollection like a list; every mode has its own name, so several
                    // modes can appear together.
                    Reporte.AddCollection(Cadena.MercanciasAutotransporte, new[] { lectorCfdi33.ComplementoCartaPorte20.Mercancias.Autotransporte });
                }
                if (lectorCfdi33.ComplementoCartaPorte20.Mercancias?.TransporteMaritimo != null)
                {
                    Reporte.AddCollection(Cadena.MercanciasTransporteMaritimo, new[] { lectorCfdi33.ComplementoCartaPorte20.Mercancias.TransporteMaritimo });
                }
                if (lectorCfdi33.ComplementoCartaPorte20.Mercancias?.TransporteFerroviario != null)
                {
                    Reporte.AddCollection(Cadena.MercanciasTransporteFerroviario, new[] { lectorCfdi33.ComplementoCartaPorte20.Mercancias.TransporteFerroviario });
                }
                if (lectorCfdi33.ComplementoCartaPorte20.Mercancias?.TransporteAereo != null)
                {
                    Reporte.AddCollection(Cadena.MercanciasTransporteAereo, new[] { lectorCfdi33.ComplementoCartaPorte20.Mercancias.TransporteAereo });
                }
                if (lectorCfdi33.ComplementoCartaPorte20.FiguraTransporte != null)
                {
                    Reporte.AddCollection(Cadena.FiguraTransporte, lectorCfdi33.ComplementoCartaPorte20.FiguraTransporte);
                }

                
                // After the Carta Porte section the order matches Generate33: comprobante object,
                // taxes, payment fields and timbrado data.
                Reporte.AddObject(lectorCfdi33.Comprobante33);

                Reporte.AddCollection(Cadena.ImpTrasladados, lectorCfdi33.Comprobante33.Impuestos?.Traslados);
                Reporte.AddCollection(Cadena.ImpRetenidos, lectorCfdi33.Comprobante33.Impuestos?.Retenciones);
                Reporte.AddParameter(Cadena.Moneda, lectorCfdi33.Moneda);
                Reporte.AddParameter(Cadena.FormaPago, lectorCfdi33.FormaPago);
                Reporte.AddParameter(Cadena.MetodoPago, lectorCfdi33.MetodoPago);
                Reporte.AddParameter(Cadena.CtaPago, lectorCfdi33.CondicionesPago);
                Reporte.AddParameter(Cadena.Sello, lectorCfdi33.Comprobante33.Sello);
                Reporte.AddParameter(Cadena.SelloSat, lectorCfdi33.ComplementoTfd33.SelloSAT);
                Reporte.AddParameter(Cadena.CadOriTi, lectorCfdi33.TfdCadenaOriginal);//Cadena Original
                Reporte.AddParameter(Cadena.CpSatRfcProvCertif, lectorCfdi33.ComplementoTfd33.RfcProvCertif);
                Reporte.AddParameter(Cadena.NoCertificadoSat, lectorCfdi33.ComplementoTfd33.NoCertificadoSAT);
                Reporte.AddParameter(Cadena.FechaTimbrado, lectorCfdi33.ComplementoTfd33.FechaTimbrado.ToString(Cadena.FormatoFecha));
                Reporte.AddImage(Cadena.QrImage, lectorCfdi33.QrImagen);

                return Reporte;
            }
            catch (Exception ex)
            {
                throw CGlobal.EnvuelveException(ex);
            }
        }
        /// <summary>
        /// The pago layout sends no taxes, Moneda, FormaPago, MetodoPago or CondicionesPago;
        /// instead it sends the Pago list of ComplementoPago.
        /// </summary>
        private ReportSourceGenerator Generate33P(LectorCfdi33 lectorCfdi33)
        {
            try
            {

                Reporte.AddParameter(Cadena.EmisorRfc, lectorCfdi33.EmisorRfc);
                Reporte.AddParameter(Cadena.EmisorNombre, lectorCfdi33.EmisorNombre);
                Reporte.AddParameter(Cadena.Folio, lectorCfdi33.Folio);

                Reporte.AddParameter(Cadena.ReceptorRfc, lectorCfdi33.ReceptorRfc);
                Reporte.AddParameter(Cadena.ReceptorNombre, lectorCfdi33.ReceptorNombre);
                Reporte.AddParameter(Cadena.CpReceptorUsoCfdi, lectorCfdi33.UsoCfdi);
                
                Reporte.AddParameter(Cadena.FolioFiscal, lectorCfdi33.Uuid);
                Reporte.AddParameter(Cadena.NoCertificado, lectorCfdi33.Comprobante33.NoCertificado);
                Reporte.AddParameter(Cadena.Cp_lugEspTi, lectorCfdi33.Serie);
                Reporte.AddParameter(Cadena.CpTitLuExTi,
                    lectorCfdi33.Comprobante33.LugarExpedicion + Cadena.EnLetra + lectorCfdi33.FechaEmision.ToString(Cadena.FormatoFecha));
                Reporte.AddParameter(Cadena.Cp_docTi, lectorCfdi33.TipoComprobante);
                Reporte.AddParameter(Cadena.Cp_regimenFiscal, lectorCfdi33.RegimenFiscal);
                // From here on, ?. turns missing parts into null values, while the lines above
                // still read Comprobante33 directly.
                Reporte.AddCollection(Cadena.Cp_conceptos, lectorCfdi33.Comprobante33?.Conceptos);
                // With no ComplementoPago the collection is passed as null.
                Reporte.AddCollection(Cadena.ComplementoPago, lectorCfdi33.ComplementoPago?.Pago);
                

                Reporte.AddParameter(Cadena.Sello, lectorCfdi33.Comprobante33?.Sello);
                Reporte.AddParameter(Cadena.SelloSat, lectorCfdi33.ComplementoTfd33?.SelloSAT);
                Reporte.AddParameter(Cadena.CadOriTi, lectorCfdi33.TfdCadenaOriginal);//Cadena Original
                Reporte.AddParameter(Cadena.CpSatRfcProvCertif, lectorCfdi33.ComplementoTfd33?.RfcProvCertif);
                Reporte.AddParameter(Cadena.NoCertificadoSat, lectorCfdi33.ComplementoTfd33?.NoCertificadoSAT);
                // When ComplementoTfd33 is null the whole ?. chain yields null, so no date
                // formatting happens and the parameter gets null.
                Reporte.AddParameter(Cadena.FechaTimbrado, lectorCfdi33.ComplementoTfd33?.FechaTimbrado.ToString(Cadena.FormatoFecha));
                // The QrImage entry is added only when the reader produced an image.
                if (lectorCfdi33.QrImagen != null)
                    Reporte.AddImage(Cadena.QrImage, lectorCfdi33.QrImagen);
                return Reporte;
            }
            catch (Exception ex)
            {
                throw CGlobal.EnvuelveException(ex);
            }
        }

        /// <summary>
        /// Genera un reporte de nómina en base al documento enviado.
        /// </summary>
        private ReportSourceGenerator Generate22(LectorCfdi33 lectorCfdi33)
        {
            try
            {

                Reporte.AddParameter(Cadena.EmisorRfc, lectorCfdi33.EmisorRfc);
                Reporte.AddParameter(Cadena.EmisorNombre, lectorCfdi33.EmisorNombre);
                // Trim is called on RegimenFiscal here and on UsoCfdi below; a null value throws,
                // and the exception is wrapped like any other.
                Reporte.AddParameter(Cadena.EmisorRegimen, lectorCfdi33.RegimenFiscal.Trim());
                Reporte.AddParameter(Cadena.Folio, lectorCfdi33.Folio);
                Reporte.AddParameter(Cadena.FolioFiscal, lectorCfdi33.Uuid);
                Reporte.AddParameter(Cadena.NominaNoCertificado, lectorCfdi33.Comprobante33.NoCertificado);
                Reporte.AddParameter(Cadena.NominaLugarFechaExpedicion, lectorCfdi33.Comprobante33.LugarExpedicion + Cadena.EnLetra + lectorCfdi33.FechaEmision.ToString(Cadena.FormatoFecha));
                Reporte.AddParameter(Cadena.Cp_lugEspTi, lectorCfdi33.Serie);
                Reporte.AddParameter(Cadena.ReceptorNombre, lectorCfdi33.ReceptorNombre);
                Reporte.AddParameter(Cadena.ReceptorRfc, lectorCfdi33.ReceptorRfc);
                Reporte.AddParameter(Cadena.ReceptorNumero, lectorCfdi33.ComplementoNomina.Receptor.NumEmpleado);
                Reporte.AddParameter(Cadena.CpReceptorRegistroPatronal, lectorCfdi33.ComplementoNomina.Receptor.TipoRegimen);
                Reporte.AddParameter(Cadena.CpReceptorClaveEntFed, lectorCfdi33.ComplementoNomina.Receptor.ClaveEntFed);
                Reporte.AddParameter(Cadena.CpReceptorUsoCfdi, lectorCfdi33.UsoCfdi.Trim());
                Reporte.AddParameter(Cadena.ReceptorCurp, lectorCfdi33.ComplementoNomina.Receptor.Curp);
                Reporte.AddParameter(Cadena.CpReceptorTipoContrato, lectorCfdi33.ComplementoNomina.Receptor.TipoContrato);
                Reporte.AddParameter(Cadena.CpReceptorPeriodicidadPago, lectorCfdi33.ComplementoNomina.Receptor.PeriodicidadPago);
                // TipoNomina is converted with ToString, so the template receives its text form.
                Reporte.AddParameter(Cadena.TipoNomina, lectorCfdi33.ComplementoNomina.TipoNomina.ToString());
                // The three payroll dates use Cadena.FormatoFechaNM, not the Cadena.FormatoFecha
                // used for emission and timbrado dates.
                Reporte.AddParameter(Cadena.FechaPago, lectorCfdi33.ComplementoNomina.FechaPago.ToString(Cadena.FormatoFechaNM));
                Reporte.AddParameter(Cadena.FechaInicialPago, lectorCfdi33.ComplementoNomina.FechaInicialPago.ToString(Cadena.FormatoFechaNM));
                Reporte.AddParameter(Cadena.FechaFinalPago, lectorCfdi33.ComplementoNomina.FechaFinalPago.ToString(Cadena.FormatoFechaNM));
                Reporte.AddParameter(Cadena.FormaPago, lectorCfdi33.FormaPago);
                Reporte.AddParameter(Cadena.Moneda, lectorCfdi33.Moneda);
                // InvariantCulture keeps the text independent of the current culture, so a
                // fractional count such as 15.5 keeps its dot instead of becoming "15,5".
                Reporte.AddParameter(Cadena.NumeroDiasPagados, lectorCfdi33.ComplementoNomina.NumDiasPagados.ToString(CultureInfo.InvariantCulture));
                Reporte.AddParameter(Cadena.MetodoPago, lectorCfdi33.MetodoPago);

                //Conceptos
                Reporte.AddCollection(Cadena.Cp_conceptos, lectorCfdi33.Comprobante33.Conceptos);

                //Percepciones
                Reporte.AddCollection(Cadena.ComplementoNominaPercepciones, lectorCfdi33.ComplementoNomina.Percepciones?.Percepcion);
               
                //Deducciones
                Reporte.AddCollection(Cadena.ComplementoNominaDeducciones, lectorCfdi33.ComplementoNomina.Deducciones?.Deduccion);

                //Otros pagos
                Reporte.AddCollection(Cadena.ComplementoNominaOtrosPagos, lectorCfdi33.ComplementoNomina.OtrosPagos);

                //Totales
                Reporte.AddParameter(Cadena.ComplementoNominaTotalPercepciones, lectorCfdi33.ComplementoNomina.TotalPercepciones);
                // The payroll totals are passed as raw values with no formatting, unlike
                // NumDiasPagados.
                Reporte.AddParameter(Cadena.ComplementoNominaTotalDeducciones, lectorCfdi33.ComplementoNomina.TotalDeducciones);
                Reporte.AddParameter(Cadena.ComplementoNominaTotalOtrosPagos, lectorCfdi33.ComplementoNomina.TotalOtrosPagos);
                // Total is the comprobante-level total from the reader, not one of the nómina
                // totals.
                Reporte.AddParameter(Cadena.Total, lectorCfdi33.Total);
                Reporte.AddParameter(Cadena.Sello, lectorCfdi33.Comprobante33.Sello);
                Reporte.AddParameter(Cadena.SelloSat, lectorCfdi33.ComplementoTfd33.SelloSAT);
                Reporte.AddParameter(Cadena.CadOriTi, lectorCfdi33.TfdCadenaOriginal);//Cadena Original
                Reporte.AddParameter(Cadena.CpSatRfcProvCertif, lectorCfdi33.ComplementoTfd33.RfcProvCertif);
                Reporte.AddParameter(Cadena.NoCertificadoSat, lectorCfdi33.ComplementoTfd33.NoCertificadoSAT);
                Reporte.AddParameter(Cadena.FechaTimbrado, lectorCfdi33.ComplementoTfd33.FechaTimbrado.ToString(Cadena.FormatoFecha));

                // As in Generate32 and Generate33, the QR image is added without checking for
                // null.
                Reporte.AddImage(Cadena.QrImage, lectorCfdi33.QrImagen);
                return Reporte;
            }
            catch (Exception ex)
            {
                throw CGlobal.EnvuelveException(ex);
            }
        }
    }
}
