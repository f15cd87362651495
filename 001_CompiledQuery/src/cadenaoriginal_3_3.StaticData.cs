using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class cadenaoriginal_3_3 {

    // Names table (GetAtomizedName, IsQNameEqual) and name filters (GetNameFilter: local name, namespace) of the stylesheet.
    private static object staticData = StaticData(new string[] {
            "Version", "", "TipoOperacion", "NumeroDeCuenta", "SubTotal", "Total", "Conceptos",
            "http://www.sat.gob.mx/EstadoDeCuentaCombustible", "ConceptoEstadoDeCuentaCombustible", "Traslado",
            "Identificador", "Fecha", "Rfc", "ClaveEstacion", "TAR", "Cantidad", "NoIdentificacion", "Unidad",
            "NombreCombustible", "FolioOperacion", "ValorUnitario", "Importe", "Traslados", "Impuesto", "TasaoCuota",
            "version", "noAutorizacion", "fechaAutorizacion", "leyenda", "tipoOperacion", "TotaldeRetenciones",
            "TotaldeTraslados", "RetencionesLocales", "http://www.sat.gob.mx/implocal", "ImpLocRetenido",
            "TasadeRetencion", "TrasladosLocales", "ImpLocTrasladado", "TasadeTraslado", "Leyenda",
            "http://www.sat.gob.mx/leyendasFiscales", "disposicionFiscal", "norma", "textoLeyenda", "ClaveVehicular",
            "Placa", "RFCPF", "fechadeTransito", "tipoTransito", "datosTransito",
            "http://www.sat.gob.mx/TuristaPasajeroExtranjero", "Via", "TipoId", "NumeroId", "Nacionalidad",
            "EmpresaTransporte", "IdTransporte", "TipoNomina", "FechaPago", "FechaInicialPago", "FechaFinalPago",
            "NumDiasPagados", "TotalPercepciones", "TotalDeducciones", "TotalOtrosPagos", "Emisor",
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
            "numeroDeCuenta", "total", "http://www.sat.gob.mx/valesdedespensa", "identificador", "fecha", "rfc", "curp",
            "nombre", "numSeguridadSocial", "importe", "subTotal", "http://www.sat.gob.mx/consumodecombustibles",
            "ConceptoConsumoDeCombustibles", "claveEstacion", "cantidad", "nombreCombustible", "folioOperacion",
            "valorUnitario", "Determinados", "Determinado", "impuesto", "tasa", "DescInmuebles",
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
            "NumFolDesVeh", "VehiculoDestruido", "http://www.sat.gob.mx/certificadodestruccion", "NumPedImp",
            "TipoBien", "OtrosTipoBien", "TituloAdquirido", "OtrosTituloAdquirido", "FechaAdquisicion",
            "CaracterísticasDeObraoPieza", "MotivoTraslado", "ClaveDePedimento", "CertificadoOrigen",
            "NumCertificadoOrigen", "NumeroExportadorConfiable", "Incoterm", "Subdivision", "Observaciones",
            "TipoCambioUSD", "TotalUSD", "http://www.sat.gob.mx/ComercioExterior11", "Propietario", "Destinatario",
            "Domicilio", "NumRegIdTrib", "ResidenciaFiscal", "Mercancia", "NumeroExterior", "NumeroInterior",
            "FraccionArancelaria", "CantidadAduana", "UnidadAduana", "ValorUnitarioAduana", "ValorDolares",
            "DescripcionesEspecificas", "SubModelo", "NumeroSerie", "TipoProceso", "TipoComite", "IdContabilidad",
            "Entidad", "http://www.sat.gob.mx/ine", "ClaveEntidad", "Ambito", "Contabilidad", "nombreAlumno",
            "nivelEducativo", "autRVOE", "rfcPago", "Niv", "http://www.sat.gob.mx/ventavehiculos",
            "InformacionFiscalTercero", "http://www.sat.gob.mx/terceros", "CuentaPredial", "Retencion", "Retenciones",
            "calle", "noExterior", "noInterior", "colonia", "localidad", "referencia", "municipio", "estado", "pais",
            "codigoPostal", "Pago", "http://www.sat.gob.mx/Pagos", "FormaDePagoP", "MonedaP", "TipoCambioP", "Monto",
            "NumOperacion", "RfcEmisorCtaOrd", "NomBancoOrdExt", "CtaOrdenante", "RfcEmisorCtaBen", "CtaBeneficiario",
            "TipoCadPago", "CertPago", "CadPago", "SelloPago", "DoctoRelacionado", "IdDocumento", "MonedaDR",
            "TipoCambioDR", "MetodoDePagoDR", "NumParcialidad", "ImpSaldoAnt", "ImpPagado", "ImpSaldoInsoluto",
            "TotalImpuestosTrasladados", "TipoFactor", "TasaOCuota", "documentStructureVersion", "orderIdentification",
            "http://www.sat.gob.mx/detallista", "referenceIdentification", "ReferenceDate", "buyer", "gln", "seller",
            "alternatePartyIdentification", "totalAmount", "Amount", "TotalAllowanceCharge", "specialServicesType",
            "http://www.sat.gob.mx/EstadoDeCuentaCombustible12", "TipoCombustible",
            "http://www.sat.gob.mx/ConsumoDeCombustibles11", "tipoCombustible", "tasaOCuota", "NumeroContrato",
            "AreaContractual", "Erogacion", "http://www.sat.gob.mx/GastosHidrocarburos10", "TipoErogacion",
            "MontocuErogacion", "DocumentoRelacionado", "Actividades", "CentroCostos", "OrigenErogacion",
            "FolioFiscalVinculado", "RFCProveedor", "MontoTotalIVA", "MontoRetencionISR", "MontoRetencionIVA",
            "MontoRetencionOtrosImpuestos", "NumeroPedimentoVinculado", "ClavePedimentoVinculado",
            "ClavePagoPedimentoVinculado", "MontoIVAPedimento", "OtrosImpuestosPagadosPedimento",
            "FechaFolioFiscalVinculado", "Mes", "MontoTotalErogaciones", "ActividadRelacionada", "SubActividades",
            "SubActividadRelacionada", "Tareas", "TareaRelacionada", "Campo", "Yacimientos", "Yacimiento", "Pozos",
            "Pozo", "ContraprestacionPagadaOperador", "http://www.sat.gob.mx/IngresosHidrocarburos10", "TranspInternac",
            "EntradaSalidaMerc", "ViaEntradaSalida", "TotalDistRec", "Ubicaciones", "http://www.sat.gob.mx/CartaPorte",
            "Mercancias", "FiguraTransporte", "Ubicacion", "TipoEstacion", "DistanciaRecorrida", "Origen", "Destino",
            "IDOrigen", "RFCRemitente", "NombreRemitente", "NumEstacion", "NombreEstacion", "NavegacionTrafico",
            "FechaHoraSalida", "IDDestino", "RFCDestinatario", "NombreDestinatario", "FechaHoraProgLlegada",
            "PesoBrutoTotal", "UnidadPeso", "PesoNetoTotal", "NumTotalMercancias", "CargoPorTasacion",
            "AutotransporteFederal", "TransporteMaritimo", "TransporteAereo", "TransporteFerroviario", "BienesTransp",
            "ClaveSTCC", "Descripcion", "ClaveUnidad", "Dimensiones", "MaterialPeligroso", "CveMaterialPeligroso",
            "Embalaje", "DescripEmbalaje", "PesoEnKg", "ValorMercancia", "Moneda", "UUIDComercioExt", "CvesTransporte",
            "PesoBruto", "PesoNeto", "PesoTara", "NumPiezas", "PermSCT", "NumPermisoSCT", "NombreAseg",
            "NumPolizaSeguro", "IdentificacionVehicular", "Remolques", "ConfigVehicular", "PlacaVM", "AnioModeloVM",
            "Remolque", "SubTipoRem", "TipoEmbarcacion", "Matricula", "NumeroOMI", "AnioEmbarcacion", "NombreEmbarc",
            "NacionalidadEmbarc", "UnidadesDeArqBruto", "TipoCarga", "NumCertITC", "Eslora", "Manga", "Calado",
            "MatriculaAeronave", "NumeroGuia", "LugarContrato", "RFCTransportista", "CodigoTransportista",
            "NumRegIdTribTranspor", "ResidenciaFiscalTranspor", "NombreTransportista", "RFCEmbarcador",
            "NumRegIdTribEmbarc", "ResidenciaFiscalEmbarc", "NombreEmbarcador", "TipoDeServicio", "Concesionario",
            "DerechosDePaso", "Carro", "TipoDerechoDePaso", "KilometrajePagado", "TipoCarro", "MatriculaCarro",
            "GuiaCarro", "ToneladasNetasCarro", "Contenedor", "TipoContenedor", "PesoContenedorVacio",
            "PesoNetoMercancia", "CveTransporte", "Operadores", "Arrendatario", "Notificado", "Operador", "RFCOperador",
            "NumLicencia", "NombreOperador", "NumRegIdTribOperador", "ResidenciaFiscalOperador", "RFCPropietario",
            "NombrePropietario", "NumRegIdTribPropietario", "ResidenciaFiscalPropietario", "RFCArrendatario",
            "NombreArrendatario", "NumRegIdTribArrendatario", "ResidenciaFiscalArrendatario", "RFCNotificado",
            "NombreNotificado", "NumRegIdTribNotificado", "ResidenciaFiscalNotificado", "PaisOrigenDestino",
            "http://www.sat.gob.mx/CartaPorte20", "TipoUbicacion", "IDUbicacion", "RFCRemitenteDestinatario",
            "NombreRemitenteDestinatario", "FechaHoraSalidaLlegada", "Autotransporte", "Pedimento",
            "NumeroGuiaIdentificacion", "DescripGuiaIdentificacion", "PesoGuiaIdentificacion", "UnidadPesoMerc",
            "Seguros", "AseguraRespCivil", "PolizaRespCivil", "AseguraMedAmbiente", "PolizaMedAmbiente", "AseguraCarga",
            "PolizaCarga", "PrimaSeguro", "TipoDeTrafico", "TiposFigura", "TipoFigura", "RFCFigura", "NombreFigura",
            "NumRegIdTribFigura", "ResidenciaFiscalFigura", "PartesTransporte", "ParteTransporte", "Comprobante",
            "http://www.sat.gob.mx/cfd/3", "FormaPago", "NoCertificado", "CondicionesDePago", "Descuento", "TipoCambio",
            "TipoDeComprobante", "MetodoPago", "LugarExpedicion", "Confirmacion", "TipoRelacion", "CfdiRelacionado",
            "UUID", "RegimenFiscal", "UsoCFDI", "ClaveProdServ", "Impuestos", "Base", "NumeroPedimento", "Numero",
            "ComplementoConcepto", "Parte", "CfdiRelacionados", "Complemento", "LineaNaviera", "NombreAgenteNaviero",
            "NumAutorizacionNaviero", "NumViaje", "NumConocEmbarc", "MatriculaContenedor", "NumPrecinto", "Pedimentos",
            "GuiasIdentificacion", "CantidadTransporta", "DetalleMercancia", "SalarioDiarioIntegrado", "ClaveEntFed",
            "SubContratacion", "Incapacidades", "CartaPorte", "IngresosHidrocarburos", "GastosHidrocarburos",
            "ConsumoDeCombustibles", "EstadoDeCuentaCombustible", "detallista", "Pagos", "PorCuentadeTerceros",
            "VentaVehiculos", "instEducativas", "http://www.sat.gob.mx/iedu", "INE", "ComercioExterior",
            "obrasarteantiguedades", "http://www.sat.gob.mx/arteantiguedades", "certificadodedestruccion",
            "renovacionysustitucionvehiculos", "parcialesconstruccion", "NotariosPublicos", "ValesDeDespensa",
            "Aerolineas", "PagoEnEspecie", "http://www.sat.gob.mx/pagoenespecie", "CFDIRegistroFiscal",
            "http://www.sat.gob.mx/registrofiscal", "Nomina", "TuristaPasajeroExtranjero", "PFintegranteCoordinado",
            "http://www.sat.gob.mx/pfic", "LeyendasFiscales", "ImpuestosLocales", "Divisas",
            "http://www.sat.gob.mx/divisas", "Donatarias", "http://www.sat.gob.mx/donat",
        }, new int[] { 225, 304, 305, 306, 225, 306, 308, 306, 309, 306, 9, 306, 22, 306, 225, 555, 576, 555 });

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

    private static Type[] ebTypes;

    private static XPathNavigator SyncToNavigator(XPathNavigator navThis, XPathNavigator navThat) {
        if (navThis != null && navThis.MoveTo(navThat)) {
            return navThis;
        }
        return navThat.Clone();
    }

    private static void Execute(XmlQueryRuntime runtime) {
        Root(runtime);
    }

    private static void Root(XmlQueryRuntime runtime) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartRoot();
        gv(runtime, runtime.ExternalContext.DefaultDataSource);
        output.WriteEndRoot();
    }

    /// <summary>Requerido: "|" and the value, even when it is missing.</summary>
    private static void b(XmlQueryRuntime runtime, IList<XPathNavigator> valor) {
        runtime.Output.WriteString("|");
        ManejaEspacios(runtime, valor);
    }

    /// <summary>Opcional: "|" and the value, only when there is one.</summary>
    private static void c(XmlQueryRuntime runtime, IList<XPathNavigator> valor) {
        if (valor.Count == 0) {
            return;
        }
        runtime.Output.WriteString("|");
        ManejaEspacios(runtime, valor);
    }

    private static void ManejaEspacios(XmlQueryRuntime runtime, IList<XPathNavigator> valor) {
        runtime.Output.WriteString(XsltFunctions.NormalizeSpace(valor.Count > 0 ? valor[0].Value : ""));
    }

    // Requerido, Opcional and apply-templates, under the names the pieces of .8.cs call them by.
    private static void Execute1(XmlQueryRuntime runtime, IList<XPathNavigator> valor) { b(runtime, valor); }
    private static void Execute2(XmlQueryRuntime runtime, IList<XPathNavigator> valor) { c(runtime, valor); }
    private static void Execute6(XmlQueryRuntime runtime, XPathNavigator node) { gv(runtime, node); }
}
