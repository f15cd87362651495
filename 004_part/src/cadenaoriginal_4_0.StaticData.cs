using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class cadenaoriginal_4_0 {

    // Names table (GetAtomizedName, IsQNameEqual) and name filters (GetNameFilter: local name, namespace) of the stylesheet.
    private static object staticData = StaticData(new string[] {
            "version", "", "noAutorizacion", "fechaAutorizacion", "leyenda", "tipoOperacion", "TotaldeRetenciones",
            "TotaldeTraslados", "RetencionesLocales", "http://www.sat.gob.mx/implocal", "ImpLocRetenido",
            "TasadeRetencion", "Importe", "TrasladosLocales", "ImpLocTrasladado", "TasadeTraslado", "Leyenda",
            "http://www.sat.gob.mx/leyendasFiscales", "disposicionFiscal", "norma", "textoLeyenda", "ClaveVehicular",
            "Placa", "RFCPF", "fechadeTransito", "tipoTransito", "datosTransito",
            "http://www.sat.gob.mx/TuristaPasajeroExtranjero", "Via", "TipoId", "NumeroId", "Nacionalidad",
            "EmpresaTransporte", "IdTransporte", "Version", "TipoNomina", "FechaPago", "FechaInicialPago",
            "FechaFinalPago", "NumDiasPagados", "TotalPercepciones", "TotalDeducciones", "TotalOtrosPagos", "Emisor",
            "http://www.sat.gob.mx/nomina12", "Receptor", "Percepciones", "Deducciones", "OtrosPagos", "Curp",
            "RegistroPatronal", "RfcPatronOrigen", "EntidadSNCF", "OrigenRecurso", "MontoRecursoPropio",
            "NumSeguridadSocial", "FechaInicioRelLaboral", "Antigüedad", "TipoContrato", "Sindicalizado", "TipoJornada",
            "TipoRegimen", "NumEmpleado", "Departamento", "Puesto", "RiesgoPuesto", "PeriodicidadPago", "Banco",
            "CuentaBancaria", "SalarioBaseCotApor", "RfcLabora", "PorcentajeTiempo", "TotalSueldos",
            "TotalSeparacionIndemnizacion", "TotalJubilacionPensionRetiro", "TotalGravado", "TotalExento", "Percepcion",
            "JubilacionPensionRetiro", "SeparacionIndemnizacion", "TipoPercepcion", "Clave", "Concepto",
            "ImporteGravado", "ImporteExento", "AccionesOTitulos", "HorasExtra", "ValorMercado", "PrecioAlOtorgarse",
            "Dias", "TipoHoras", "ImportePagado", "TotalUnaExhibicion", "TotalParcialidad", "MontoDiario",
            "IngresoAcumulable", "IngresoNoAcumulable", "TotalPagado", "NumAñosServicio", "UltimoSueldoMensOrd",
            "TotalOtrasDeducciones", "TotalImpuestosRetenidos", "Deduccion", "TipoDeduccion", "OtroPago",
            "TipoOtroPago", "SubsidioAlEmpleo", "CompensacionSaldosAFavor", "SubsidioCausado", "SaldoAFavor", "Año",
            "RemanenteSalFav", "Incapacidad", "DiasIncapacidad", "TipoIncapacidad", "ImporteMonetario", "Folio",
            "CvePIC", "FolioSolDon", "PzaArtNombre", "PzaArtTecn", "PzaArtAProd", "PzaArtDim", "TUA", "OtrosCargos",
            "http://www.sat.gob.mx/aerolineas", "TotalCargos", "Cargo", "CodigoCargo", "registroPatronal",
            "numeroDeCuenta", "total", "Conceptos", "http://www.sat.gob.mx/valesdedespensa", "identificador", "fecha",
            "rfc", "curp", "nombre", "numSeguridadSocial", "importe", "DescInmuebles",
            "http://www.sat.gob.mx/notariospublicos", "DatosOperacion", "DatosNotario", "DatosEnajenante",
            "DatosAdquiriente", "DescInmueble", "TipoInmueble", "Calle", "NoExterior", "NoInterior", "Colonia",
            "Localidad", "Referencia", "Municipio", "Estado", "Pais", "CodigoPostal", "NumInstrumentoNotarial",
            "FechaInstNotarial", "MontoOperacion", "Subtotal", "IVA", "CURP", "NumNotaria", "EntidadFederativa",
            "Adscripcion", "CoproSocConyugalE", "DatosUnEnajenante", "DatosEnajenantesCopSC", "Nombre",
            "ApellidoPaterno", "ApellidoMaterno", "RFC", "DatosEnajenanteCopSC", "Porcentaje", "DatosUnAdquiriente",
            "DatosAdquirientesCopSC", "DatosAdquirienteCopSC", "VehiculoUsado", "http://www.sat.gob.mx/vehiculousado",
            "montoAdquisicion", "montoEnajenacion", "claveVehicular", "marca", "tipo", "modelo", "numeroMotor",
            "numeroSerie", "NIV", "valor", "InformacionAduanera", "numero", "aduana", "NumPerLicoAut", "Inmueble",
            "http://www.sat.gob.mx/servicioparcialconstruccion", "TipoDeDecreto", "DecretoRenovVehicular",
            "http://www.sat.gob.mx/renovacionysustitucionvehiculos", "DecretoSustitVehicular", "VehEnaj",
            "VehiculosUsadosEnajenadoPermAlFab", "VehiculoNuvoSemEnajenadoFabAlPerm", "VehiculoUsadoEnajenadoPermAlFab",
            "PrecioVehUsado", "TipoVeh", "Marca", "TipooClase", "Modelo", "NumSerie", "NumPlacas", "NumMotor",
            "NumFolTarjCir", "NumPedIm", "Aduana", "FechaRegulVeh", "Foliofiscal", "NumFolAvisoint", "Serie",
            "NumFolDesVeh", "VehiculoDestruido", "http://www.sat.gob.mx/certificadodestruccion", "NumPedImp", "Fecha",
            "TipoBien", "OtrosTipoBien", "TituloAdquirido", "OtrosTituloAdquirido", "FechaAdquisicion",
            "CaracterísticasDeObraoPieza", "MotivoTraslado", "TipoOperacion", "ClaveDePedimento", "CertificadoOrigen",
            "NumCertificadoOrigen", "NumeroExportadorConfiable", "Incoterm", "Subdivision", "Observaciones",
            "TipoCambioUSD", "TotalUSD", "http://www.sat.gob.mx/ComercioExterior11", "Propietario", "Destinatario",
            "Domicilio", "NumRegIdTrib", "ResidenciaFiscal", "Mercancia", "NumeroExterior", "NumeroInterior",
            "NoIdentificacion", "FraccionArancelaria", "CantidadAduana", "UnidadAduana", "ValorUnitarioAduana",
            "ValorDolares", "DescripcionesEspecificas", "SubModelo", "NumeroSerie", "TipoProceso", "TipoComite",
            "IdContabilidad", "Entidad", "http://www.sat.gob.mx/ine", "ClaveEntidad", "Ambito", "Contabilidad",
            "nombreAlumno", "nivelEducativo", "autRVOE", "rfcPago", "Niv", "http://www.sat.gob.mx/ventavehiculos",
            "documentStructureVersion", "orderIdentification", "http://www.sat.gob.mx/detallista",
            "referenceIdentification", "ReferenceDate", "buyer", "gln", "seller", "alternatePartyIdentification",
            "totalAmount", "Amount", "TotalAllowanceCharge", "specialServicesType", "NumeroDeCuenta", "SubTotal",
            "Total", "http://www.sat.gob.mx/EstadoDeCuentaCombustible12", "ConceptoEstadoDeCuentaCombustible",
            "Traslado", "Identificador", "Rfc", "ClaveEstacion", "Cantidad", "TipoCombustible", "Unidad",
            "NombreCombustible", "FolioOperacion", "ValorUnitario", "Traslados", "Impuesto", "TasaOCuota", "subTotal",
            "http://www.sat.gob.mx/ConsumoDeCombustibles11", "ConceptoConsumoDeCombustibles", "claveEstacion",
            "tipoCombustible", "cantidad", "nombreCombustible", "folioOperacion", "valorUnitario", "Determinados",
            "Determinado", "impuesto", "tasaOCuota", "NumeroContrato", "AreaContractual", "Erogacion",
            "http://www.sat.gob.mx/GastosHidrocarburos10", "TipoErogacion", "MontocuErogacion", "DocumentoRelacionado",
            "Actividades", "CentroCostos", "OrigenErogacion", "FolioFiscalVinculado", "RFCProveedor", "MontoTotalIVA",
            "MontoRetencionISR", "MontoRetencionIVA", "MontoRetencionOtrosImpuestos", "NumeroPedimentoVinculado",
            "ClavePedimentoVinculado", "ClavePagoPedimentoVinculado", "MontoIVAPedimento",
            "OtrosImpuestosPagadosPedimento", "FechaFolioFiscalVinculado", "Mes", "MontoTotalErogaciones",
            "ActividadRelacionada", "SubActividades", "SubActividadRelacionada", "Tareas", "TareaRelacionada", "Campo",
            "Yacimientos", "Yacimiento", "Pozos", "Pozo", "ContraprestacionPagadaOperador",
            "http://www.sat.gob.mx/IngresosHidrocarburos10", "TranspInternac", "EntradaSalidaMerc", "PaisOrigenDestino",
            "ViaEntradaSalida", "TotalDistRec", "Ubicaciones", "http://www.sat.gob.mx/CartaPorte20", "Mercancias",
            "FiguraTransporte", "Ubicacion", "TipoUbicacion", "IDUbicacion", "RFCRemitenteDestinatario",
            "NombreRemitenteDestinatario", "NumEstacion", "NombreEstacion", "NavegacionTrafico",
            "FechaHoraSalidaLlegada", "TipoEstacion", "DistanciaRecorrida", "PesoBrutoTotal", "UnidadPeso",
            "PesoNetoTotal", "NumTotalMercancias", "CargoPorTasacion", "Autotransporte", "TransporteMaritimo",
            "TransporteAereo", "TransporteFerroviario", "BienesTransp", "ClaveSTCC", "Descripcion", "ClaveUnidad",
            "Dimensiones", "MaterialPeligroso", "CveMaterialPeligroso", "Embalaje", "DescripEmbalaje", "PesoEnKg",
            "ValorMercancia", "Moneda", "UUIDComercioExt", "Pedimento", "NumeroGuiaIdentificacion",
            "DescripGuiaIdentificacion", "PesoGuiaIdentificacion", "IDOrigen", "IDDestino", "CvesTransporte",
            "UnidadPesoMerc", "PesoBruto", "PesoNeto", "PesoTara", "NumPiezas", "PermSCT", "NumPermisoSCT",
            "IdentificacionVehicular", "Seguros", "Remolques", "ConfigVehicular", "PlacaVM", "AnioModeloVM",
            "AseguraRespCivil", "PolizaRespCivil", "AseguraMedAmbiente", "PolizaMedAmbiente", "AseguraCarga",
            "PolizaCarga", "PrimaSeguro", "Remolque", "SubTipoRem", "NombreAseg", "NumPolizaSeguro", "TipoEmbarcacion",
            "Matricula", "NumeroOMI", "AnioEmbarcacion", "NombreEmbarc", "NacionalidadEmbarc", "UnidadesDeArqBruto",
            "TipoCarga", "NumCertITC", "Eslora", "Manga", "Calado", "MatriculaAeronave", "NumeroGuia", "LugarContrato",
            "CodigoTransportista", "RFCEmbarcador", "NumRegIdTribEmbarc", "ResidenciaFiscalEmbarc", "NombreEmbarcador",
            "TipoDeServicio", "TipoDeTrafico", "DerechosDePaso", "Carro", "TipoDerechoDePaso", "KilometrajePagado",
            "TipoCarro", "MatriculaCarro", "GuiaCarro", "ToneladasNetasCarro", "Contenedor", "TipoContenedor",
            "PesoContenedorVacio", "PesoNetoMercancia", "TiposFigura", "TipoFigura", "RFCFigura", "NumLicencia",
            "NombreFigura", "NumRegIdTribFigura", "ResidenciaFiscalFigura", "PartesTransporte", "ParteTransporte",
            "Totales", "http://www.sat.gob.mx/Pagos20", "Pago", "TotalRetencionesIVA", "TotalRetencionesISR",
            "TotalRetencionesIEPS", "TotalTrasladosBaseIVA16", "TotalTrasladosImpuestoIVA16", "TotalTrasladosBaseIVA8",
            "TotalTrasladosImpuestoIVA8", "TotalTrasladosBaseIVA0", "TotalTrasladosImpuestoIVA0",
            "TotalTrasladosBaseIVAExento", "MontoTotalPagos", "FormaDePagoP", "MonedaP", "TipoCambioP", "Monto",
            "NumOperacion", "RfcEmisorCtaOrd", "NomBancoOrdExt", "CtaOrdenante", "RfcEmisorCtaBen", "CtaBeneficiario",
            "TipoCadPago", "CertPago", "CadPago", "SelloPago", "DoctoRelacionado", "IdDocumento", "MonedaDR",
            "EquivalenciaDR", "NumParcialidad", "ImpSaldoAnt", "ImpPagado", "ImpSaldoInsoluto", "ObjetoImpDR",
            "ImpuestosDR", "RetencionesDR", "RetencionDR", "BaseDR", "ImpuestoDR", "TipoFactorDR", "TasaOCuotaDR",
            "ImporteDR", "RetencionesP", "TrasladosP", "RetencionP", "TrasladoP", "ImpuestoP", "ImporteP", "BaseP",
            "TipoFactorP", "TasaOCuotaP", "Comprobante", "http://www.sat.gob.mx/cfd/4", "FormaPago", "NoCertificado",
            "CondicionesDePago", "Descuento", "TipoCambio", "TipoDeComprobante", "Exportacion", "MetodoPago",
            "LugarExpedicion", "Periodicidad", "Meses", "TipoRelacion", "CfdiRelacionado", "UUID", "RegimenFiscal",
            "FacAtrAdquirente", "DomicilioFiscalReceptor", "RegimenFiscalReceptor", "UsoCFDI", "ClaveProdServ",
            "ObjetoImp", "Impuestos", "Base", "TipoFactor", "RfcACuentaTerceros", "NombreACuentaTerceros",
            "RegimenFiscalACuentaTerceros", "DomicilioFiscalACuentaTerceros", "NumeroPedimento", "Numero",
            "Retenciones", "Retencion", "TotalImpuestosTrasladados", "ACuentaTerceros", "CuentaPredial",
            "ComplementoConcepto", "Parte", "Confirmacion", "InformacionGlobal", "CfdiRelacionados", "Complemento",
            "TrasladosDR", "TrasladoDR", "ImpuestosP", "LineaNaviera", "NombreAgenteNaviero", "NumAutorizacionNaviero",
            "NumViaje", "NumConocEmbarc", "MatriculaContenedor", "NumPrecinto", "Pedimentos", "GuiasIdentificacion",
            "CantidadTransporta", "DetalleMercancia", "SalarioDiarioIntegrado", "ClaveEntFed", "SubContratacion",
            "Incapacidades", "Pagos", "CartaPorte", "IngresosHidrocarburos", "GastosHidrocarburos",
            "ConsumoDeCombustibles", "EstadoDeCuentaCombustible", "detallista", "VentaVehiculos", "instEducativas",
            "http://www.sat.gob.mx/iedu", "INE", "ComercioExterior", "obrasarteantiguedades",
            "http://www.sat.gob.mx/arteantiguedades", "certificadodedestruccion", "renovacionysustitucionvehiculos",
            "parcialesconstruccion", "NotariosPublicos", "ValesDeDespensa", "Aerolineas", "PagoEnEspecie",
            "http://www.sat.gob.mx/pagoenespecie", "CFDIRegistroFiscal", "http://www.sat.gob.mx/registrofiscal",
            "Nomina", "TuristaPasajeroExtranjero", "PFintegranteCoordinado", "http://www.sat.gob.mx/pfic",
            "LeyendasFiscales", "ImpuestosLocales", "Divisas", "http://www.sat.gob.mx/divisas", "Donatarias",
            "http://www.sat.gob.mx/donat",
        }, new int[] { 192, 274, 192, 526, 563, 526 });

    /// <summary>Builds the static data that XslCompiledTransform.Load(Type) reads (XmlQueryStaticData format 0):
    /// text output in UTF-8, no whitespace rules, the names, no prefix mappings, the name filters, no types,
    /// collations, global names nor early-bound objects.</summary>
    private static byte[] StaticData(string[] names, int[] filters) {
        MemoryStream stream = new MemoryStream();
        BinaryWriter writer = new BinaryWriter(stream);
        writer.Write((byte)0);
        // XmlWriterSettings: Encoding, OmitXmlDeclaration, NewLineHandling, NewLineChars, Indent, IndentChars,
        // NewLineOnAttributes, CloseOutput, ConformanceLevel, CheckCharacters, OutputMethod (Text), CDataSectionElements,
        // MergeCDataSections, MediaType, DocTypeSystem, DocTypePublic, Standalone, AutoXmlDeclaration, ReadOnly.
        writer.Write(65001); writer.Write(false); writer.Write((sbyte)0); writer.Write(true); writer.Write("\n");
        writer.Write((sbyte)0); writer.Write(true); writer.Write("  "); writer.Write(false); writer.Write(false);
        writer.Write((sbyte)0); writer.Write(true); writer.Write((sbyte)2); writer.Write(0); writer.Write(true);
        writer.Write(true); writer.Write("text/plain"); writer.Write(false); writer.Write(false); writer.Write((sbyte)0);
        writer.Write(true); writer.Write(true);
        writer.Write(0);
        writer.Write(names.Length);
        foreach (string name in names) writer.Write(name);
        writer.Write(0);
        writer.Write(filters.Length / 2);
        foreach (int index in filters) {
            int value = index;
            for (; value >= 0x80; value >>= 7) writer.Write((byte)(value | 0x80));
            writer.Write((byte)value);
        }
        writer.Write(0); writer.Write(0); writer.Write(0); writer.Write(0);
        writer.Flush();
        return stream.ToArray();
    }

    // Requerido, Opcional and apply-templates, under the names the pieces call them by.
    private static void b(XmlQueryRuntime runtime, IList<XPathNavigator> valor) { SeqCopy(runtime, valor); }
    private static void c(XmlQueryRuntime runtime, IList<XPathNavigator> valor) { CopyNext(runtime, valor); }
    private static void Any(XmlQueryRuntime runtime, IList<XPathNavigator> valor) { SeqCopy(runtime, valor); }
    private static void AnyUnicode(XmlQueryRuntime runtime, IList<XPathNavigator> valor) { CopyNext(runtime, valor); }
    private static void Node(XmlQueryRuntime runtime, XPathNavigator node) { fj(runtime, node); }
}
