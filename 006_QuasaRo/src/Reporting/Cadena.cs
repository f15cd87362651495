namespace QuasaRo.Reporting
{
    /// <summary>
    /// Textos de los reportes PDF: valores, formatos y los nombres de los parámetros y colecciones de las plantillas.
    /// </summary>
    internal static class Cadena
    {
        public const string TipoComprobante = "N";
        public const string TipoComprobanteP = "P";
        public const string FormatoFecha = "dd/MM/yyyy HH:mm:ss";
        public const string FormatoFechaNM = "dd/MM/yyyy";
        public const string EnLetra = ", a ";
        public const string ErrorCrearPdf32 = "Error al crear el PDF: ";

        public const string CadOriTi = "CadOriTi";
        public const string CargoPorTasacion = "CargoPorTasacion";
        public const string ComplementoNominaDeducciones = "ComplementoNominaDeducciones";
        public const string ComplementoNominaOtrosPagos = "ComplementoNominaOtrosPagos";
        public const string ComplementoNominaPercepciones = "ComplementoNominaPercepciones";
        public const string ComplementoNominaTotalDeducciones = "ComplementoNominaTotalDeducciones";
        public const string ComplementoNominaTotalOtrosPagos = "ComplementoNominaTotalOtrosPagos";
        public const string ComplementoNominaTotalPercepciones = "ComplementoNominaTotalPercepciones";
        public const string ComplementoPago = "ComplementoPago";
        public const string CpReceptorClaveEntFed = "CpReceptorClaveEntFed";
        public const string CpReceptorPeriodicidadPago = "CpReceptorPeriodicidadPago";
        public const string CpReceptorRegistroPatronal = "CpReceptorRegistroPatronal";
        public const string CpReceptorTipoContrato = "CpReceptorTipoContrato";
        public const string CpReceptorUsoCfdi = "CpReceptorUsoCfdi";
        public const string CpSatRfcProvCertif = "CpSatRfcProvCertif";
        public const string CpTitLuExTi = "CpTitLuExTi";
        public const string Cp_conceptos = "Cp_conceptos";
        public const string Cp_docTi = "Cp_docTi";
        public const string Cp_lugEspTi = "Cp_lugEspTi";
        public const string Cp_regimenFiscal = "Cp_regimenFiscal";
        public const string CtaPago = "CtaPago";
        public const string EmisorNombre = "EmisorNombre";
        public const string EmisorRegimen = "EmisorRegimen";
        public const string EmisorRfc = "EmisorRfc";
        public const string EntradaSalida = "EntradaSalida";
        public const string FechaFinalPago = "FechaFinalPago";
        public const string FechaInicialPago = "FechaInicialPago";
        public const string FechaPago = "FechaPago";
        public const string FechaTimbrado = "FechaTimbrado";
        public const string FiguraTransporte = "FiguraTransporte";
        public const string Folio = "Folio";
        public const string FolioFiscal = "FolioFiscal";
        public const string FormaPago = "FormaPago";
        public const string ImpRetenidos = "ImpRetenidos";
        public const string ImpTrasladados = "ImpTrasladados";
        public const string Mercancias = "Mercancias";
        public const string MercanciasAutotransporte = "MercanciasAutotransporte";
        public const string MercanciasTransporteAereo = "MercanciasTransporteAereo";
        public const string MercanciasTransporteFerroviario = "MercanciasTransporteFerroviario";
        public const string MercanciasTransporteMaritimo = "MercanciasTransporteMaritimo";
        public const string MetodoPago = "MetodoPago";
        public const string Moneda = "Moneda";
        public const string NoCertificado = "NoCertificado";
        public const string NoCertificadoSat = "NoCertificadoSat";
        public const string NominaLugarFechaExpedicion = "NominaLugarFechaExpedicion";
        public const string NominaNoCertificado = "NominaNoCertificado";
        public const string NumeroDiasPagados = "NumeroDiasPagados";
        public const string NumeroTotalMercancias = "NumeroTotalMercancias";
        public const string PaisOrigenDestino = "PaisOrigenDestino";
        public const string PesoBrutoTotal = "PesoBrutoTotal";
        public const string PesoNetoTotal = "PesoNetoTotal";
        public const string QrImage = "QrImage";
        public const string ReceptorCurp = "ReceptorCurp";
        public const string ReceptorNombre = "ReceptorNombre";
        public const string ReceptorNumero = "ReceptorNumero";
        public const string ReceptorRfc = "ReceptorRfc";
        public const string Sello = "Sello";
        public const string SelloSat = "SelloSat";
        public const string TipoNomina = "TipoNomina";
        public const string Total = "Total";
        public const string TotalDistRec = "TotalDistRec";
        public const string TranspInter = "TranspInter";
        public const string Ubicaciones = "Ubicaciones";
        public const string UnidadPeso = "UnidadPeso";
        public const string ViaEntradaSalida = "ViaEntradaSalida";
    }
}
