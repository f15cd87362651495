/*
 * Builds a detallista complement step by step through numbered calls and attaches it, as an XML
 * element, to a QuasaRo.Cfdv33.Comprobante. ComplementoDetallista01_Detallista must run first
 * because it creates the root object that every other method checks. Before that call, the bool
 * methods fail with MensajeError and the void methods return without doing anything. Single-valued
 * elements are written straight onto the root. Repeatable header entries and line items collect in
 * private lists, and each LineItem method acts on the line item added most recently.
 * ComplementoDetallista39_Cerrar33 copies those lists onto the root, serializes it and appends the
 * result as a new complement of the comprobante.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using QuasaRo.Cfdv33;

namespace QuasaRo.Complementos.Comprobante.Detallista
{
    /// <summary>
    /// One instance holds one complement under construction, and its state carries over between
    /// calls. No method clears the private lists, so reusing an instance for a second document also
    /// attaches the entries collected for the first one.
    /// </summary>
    public class FachadaDetallista
    {
        /// <summary>
        /// Root object created by ComplementoDetallista01_Detallista. Null means the complement has
        /// not been started, and every method tests for that first. Single-valued header elements
        /// are set on it directly, while the lists below reach it only when
        /// ComplementoDetallista39_Cerrar33 runs.
        /// </summary>
        detallista detallistaDocumento;
        /// <summary>
        /// Header-level allowance or charge entries from method 21, in call order. At close they
        /// are copied to allowanceCharge.
        /// </summary>
        List<detallistaAllowanceCharge> allowanceCharges;
        /// <summary>
        /// Currencies from method 16. Method 17 adds functions to the last entry, and the list is
        /// copied to currency at close.
        /// </summary>
        List<detallistaCurrency> currencies;
        /// <summary>
        /// Customs agents from method 15, with no limit on their number. They are copied to Customs
        /// at close.
        /// </summary>
        List<detallistaCustoms> customs;
        /// <summary>
        /// Order reference identifications from method 04, at most 30. At close they go into
        /// orderIdentification, which is created then if method 03 never ran.
        /// </summary>
        List<detallistaOrderIdentificationReferenceIdentification> OrdenIdentReferencias;
        /// <summary>
        /// Reference identifications from method 05, at most 99. At close they are copied to
        /// AdditionalInformation.
        /// </summary>
        List<detallistaReferenceIdentification> infoAdicionales;
        /// <summary>
        /// Special instructions from method 02, at most four. At close they are copied to
        /// specialInstruction.
        /// </summary>
        List<detallistaSpecialInstruction> instrucciones;
        /// <summary>
        /// Line items in call order. The last element is the target of every LineItem sub-method
        /// from 23 to 37.
        /// </summary>
        List<detallistaLineItem> detalles;
        /// <summary>
        /// Delivery note references from method 07, kept as plain strings. At close they become
        /// DeliveryNote.referenceIdentification.
        /// </summary>
        List<string> trayectoEntregaReferencias;
        /// <summary>
        /// Parallel to shipToTelefonosValores: entry i gives the element kind for value i. Method
        /// 11 creates and appends to both lists together, so their lengths stay equal, and close
        /// relies on that to pair Items with ItemsElementName.
        /// </summary>
        List<ItemsChoiceType> shipToTelefonos;
        List<string> shipToTelefonosValores;
        /// <summary>
        /// Holds the text of the last failure from a bool method. Void methods never set it, and a
        /// successful call does not clear it, so it is only meaningful right after a false result.
        /// </summary>
        string _MensajeError;
        public string MensajeError
        {
            get { return _MensajeError; }
            set { _MensajeError = value; }
        }

        /// <summary>
        /// Leaves every field null, so the instance does nothing useful until
        /// ComplementoDetallista01_Detallista is called.
        /// </summary>
        public FachadaDetallista()
        {
        }

        /// <summary>
        /// 2.2.27.2 Documento
        /// 
        /// Definición: Elemento que agrupa la información del documento fiscal (por ejemplo, facturación, consolidación de pedidos, envíos parciales, facturación electrónica, etc.)
        /// 
        /// </summary>
        public void ComplementoDetallista01_Detallista
        (
            #region ---------- Parametros ----------
            /// <summary>
            /// 2.2.27.6 Tipo embebido detallistaDocumentStatus
            /// 
            /// Definición: Determina el estado del documento
            /// </summary>
            /// <param name="estatusDocumento"></param>
            /// <param name="tipoIdentificacionDePago"></param>
            #endregion
            detallistaDocumentStatus estatusDocumento,
            detallistaRequestForPaymentIdentificationEntityType tipoIdentificacionDePago)
        {
            // Creates a new root with fixed type, structure version and content version strings,
            // plus the caller's status and payment-request entity type. Calling this again
            // discards everything already set on the old root, such as buyer, seller, payment
            // terms and total allowance charges. The private lists are not affected and are still
            // attached at close.
            detallistaDocumento = new detallista()
            {
                type = "SimpleInvoiceType",
                documentStructureVersion = "AMC8.1",
                documentStatus = estatusDocumento,
                contentVersion = "1.3.1",
                requestForPaymentIdentification = new detallistaRequestForPaymentIdentification()
                {
                    entityType = tipoIdentificacionDePago
                }
            };
        }

        /// <summary>
        /// 2.2.27.16 Instrucciones especiales
        /// 
        /// Definición: Utilizado para para transmitir instrucciones especiales en casos de excepción.
        /// </summary>
        /// <param name="codigo">2.2.27.17 Tipo embebido detallistaSpecialInstructionCode
        /// Definición: Razón de la nota
        /// </param>
        /// <param name="textos">Textos separados por | Máximo 35</param>
        public bool ComplementoDetallista02_SpecialInstruction(detallistaSpecialInstructionCode codigo, string textos)
        {
            if (detallistaDocumento == null)
            {
                MensajeError = "Primero inicialice el documento con ComplementoDetallista01_Detallista";
                return false;
            }
            // The list is created on first use. The limit check below then counts only
            // instructions that were accepted earlier.
            if (instrucciones == null)
                instrucciones = new List<detallistaSpecialInstruction>();

            // Fails once four instructions exist. The fifth call sees Count 4 > 3 and returns
            // false without adding anything, so at most four are kept.
            if (instrucciones.Count > 3)
            {
                MensajeError = "Solo se admiten 4 especificaciones de instrucciones";
                return false;
            }
            // Splitting on '|' turns "Entregar en rampa|Horario matutino" into two text entries. A
            // null textos throws at this point, before anything is stored.
            detallistaSpecialInstruction instruccion = new detallistaSpecialInstruction()
            {
                code = codigo,
                text = textos.Split('|')
            };
            if (instruccion.text.Length == 0)
            {
                MensajeError = "Debe especificar al menos una instrucción";
                return false;
            }
            // The instruction is added only after every check has passed, so a rejected call
            // leaves the list unchanged.
            instrucciones.Add(instruccion);
            return true;
        }

        /// <summary>
        /// 2.2.27.3 Identificación de la orden (Header)
        /// 
        /// Definición: Identificación de la orden de compra, a la cual esta vinculado el documento fiscal
        /// </summary>
        /// <param name="fechaReferencia"></param>
        /// <returns></returns>
        public bool ComplementoDetallista03_OrderIdentification(string fechaReferencia)
        {
            if (detallistaDocumento == null)
            {
                MensajeError = "Primero inicialice el documento con ComplementoDetallista01_Detallista";
                return false;
            }
            // A new order identification is built on every call and replaces the previous one.
            detallistaOrderIdentification oi = new detallistaOrderIdentification();
            // A null date leaves ReferenceDateSpecified false, so no date is marked as given. A
            // non-null string is parsed by Convert.ToDateTime using the current culture, and an
            // unparseable value throws FormatException before the root changes.
            if (fechaReferencia != null)
            {
                oi.ReferenceDate = Convert.ToDateTime(fechaReferencia);
                oi.ReferenceDateSpecified = true;
            }
            // Replacing orderIdentification does not lose references from method 04. They stay in
            // OrdenIdentReferencias until close, so methods 03 and 04 can run in either order.
            detallistaDocumento.orderIdentification = oi;
            return true;
        }


        /// <summary>
        /// 2.2.27.4 Tipo embebido detallistaOrderIdentificationReferenceIdentification (Header)
        /// 
        /// Definición: Número o iedntificador de referencia (transaccional) de la orden
        /// </summary>
        /// <param name="valor">Valor de la Identificación de referencia</param>
        /// <param name="tipo">Código de identificación de referencia</param>
        /// <returns></returns>
        public bool ComplementoDetallista04_IdentificacionDeOrden_AgregarIdentificacionReferencia(string valor, detallistaOrderIdentificationReferenceIdentificationType tipo)
        {
            if (detallistaDocumento == null)
            {
                MensajeError = "Primero inicialice el documento con ComplementoDetallista01_Detallista";
                return false;
            }
            if (OrdenIdentReferencias == null)
            {
                OrdenIdentReferencias = new List<detallistaOrderIdentificationReferenceIdentification>();
            }
            // A call with 29 stored references still succeeds, and the call that finds 30 fails,
            // so the maximum is 30. Duplicates and null values are not checked.
            if (OrdenIdentReferencias.Count > 29)
            {
                MensajeError = "Solo se admiten 30 referencias de identificación";
                return false;
            }
            detallistaOrderIdentificationReferenceIdentification oiri = new detallistaOrderIdentificationReferenceIdentification()
            {
                Value = valor,
                type = tipo
            };
            OrdenIdentReferencias.Add(oiri);
            return true;
        }

        /// <summary>
        /// 2.2.27.8 Tipo embebido detallistaReferenceIdentification
        /// 
        /// Definición: Número o código/identificador de referencia para esta nota crédito/débito.
        /// </summary>
        public bool ComplementoDetallista05_InformacionAdicional(
            string valor,
            detallistaReferenceIdentificationType tipo)
        {
            if (detallistaDocumento == null)
            {
                MensajeError = "Primero inicialice el documento con ComplementoDetallista01_Detallista";
                return false;
            }
            if (infoAdicionales == null)
            {
                infoAdicionales = new List<detallistaReferenceIdentification>();
            }
            // Up to 99 entries are accepted, because the call that finds Count 99 is the first one
            // rejected. Values are stored as given, without validation.
            if (infoAdicionales.Count > 98)
            {
                MensajeError = "Solo se admiten 99 atributos adicionales (AdditionalInformation, p.ej. CentroCoste)";
                return false;
            }
            detallistaReferenceIdentification oid = new detallistaReferenceIdentification()
            {
                Value = valor,
                type = tipo
            };
            infoAdicionales.Add(oid);
            return true;
        }

        /// <summary>
        /// 2.2.27.7 Tipo embebido detallistaDeliveryNote (Header)
        /// 
        /// Definición: Elemento para la nota de entrega (acuse de recibo) asociada con este documento.
        /// </summary>
        /// <param name="fechaDeReferencia"></param>
        /// <returns></returns>
        public bool ComplementoDetallista06_AgregarNotasDeEntrega_Opcional(
            string fechaDeReferencia)
        {
            // Unlike methods 08 to 38, which return silently, this one reports a missing root
            // through MensajeError.
            if (detallistaDocumento == null)
            {
                MensajeError = "Primero inicialice el documento con ComplementoDetallista01_Detallista";
                return false;
            }
            // DeliveryNote is replaced on every call, so a second call with null clears a date set
            // earlier. References from method 07 live in their own list and are attached at close,
            // so they survive.
            detallistaDocumento.DeliveryNote = new detallistaDeliveryNote();
            // A null date returns here, leaving ReferenceDateSpecified false. A non-null date is
            // parsed with Convert.ToDateTime, which throws FormatException for text it cannot
            // read.
            if (fechaDeReferencia == null) return true;
            detallistaDocumento.DeliveryNote.ReferenceDate = Convert.ToDateTime(fechaDeReferencia);
            detallistaDocumento.DeliveryNote.ReferenceDateSpecified = true;
            return true;
        }

        /// <summary>
        /// 2.2.27.7 Tipo embebido detallistaDeliveryNote (Header)
        /// 
        /// Definición: Elemento para la nota de entrega (acuse de recibo) (Referencias) asociada con este documento.
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public bool ComplementoDetallista07_NotasDeEntrega_AgregarReferencia(
            string valor)
        {
            if (detallistaDocumento == null)
            {
                MensajeError = "Primero inicialice el documento con ComplementoDetallista01_Detallista";
                return false;
            }
            if (trayectoEntregaReferencias == null)
            {
                trayectoEntregaReferencias = new List<string>();
            }
            // At most 30 references, with the same counting as method 04: the call that finds
            // Count 30 fails.
            if (trayectoEntregaReferencias.Count > 29)
            {
                MensajeError = "Solo se admiten 30 referencias de notas de entrega";
                return false;
            }
            // No check on valor, so null and duplicate strings are stored as given.
            trayectoEntregaReferencias.Add(valor);
            return true;
        }

        /// <summary>
        /// 2.2.27.10 Comprador 
        /// 
        /// Definición: Comprador, es aquel a quien se dirige la factura, incluyendo su dirección.
        /// </summary>
        /// <param name="numeroDeLocalizacionGlobal"></param>
        /// <returns></returns>
        public void ComplementoDetallista08_AgregarComprador(
            string numeroDeLocalizacionGlobal,
            string nombreContacto)
        {
            // A missing root is ignored silently. No MensajeError is set, so callers cannot tell
            // that nothing happened.
            if (detallistaDocumento == null)
            {
                return;
            }
            // The buyer is replaced on every call, which drops any contact information from a
            // previous call.
            detallistaDocumento.buyer = new detallistaBuyer()
            {
                gln = numeroDeLocalizacionGlobal
            };
            // Contact information is created only for a non-empty name. Null or "" leaves a buyer
            // that carries only its gln.
            if (!String.IsNullOrEmpty(nombreContacto))
            {
                detallistaDocumento.buyer.contactInformation = new detallistaBuyerContactInformation()
                {
                    personOrDepartmentName =
                        new detallistaBuyerContactInformationPersonOrDepartmentName()
                        {
                            text = nombreContacto
                        }
                };
            }
            return;
        }

        /// <summary>
        /// 2.2.27.11 Vendedor 
        /// 
        /// Definición: Vendedor, es aquel que emite la factura, incluyendo su dirección.
        /// </summary>
        /// <param name="numeroDeLocalizacionGlobal"></param>
        /// <returns></returns>
        public void ComplementoDetallista09_AgregarVendedor_Opcional(
            string numeroDeLocalizacionGlobal, 
            string valor, 
            detallistaSellerAlternatePartyIdentificationType tipoIdentificacion)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            // The seller is replaced on every call and always gets an alternatePartyIdentification
            // object, even when valor is null.
            detallistaDocumento.seller = new detallistaSeller()
            {
                gln = numeroDeLocalizacionGlobal,
                alternatePartyIdentification = new detallistaSellerAlternatePartyIdentification()
                {
                    Value = valor,
                    type = tipoIdentificacion
                }
            };
        }

        /// <summary>
        /// 2.2.27.12 detallistaShipTo
        /// 
        /// Definición: Detalles de entrega de la mercancía
        /// </summary>
        public void ComplementoDetallista10_AgregarEnvioA_Opcional(
            string numeroDeLocalizacionGlobal)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            // Replacing shipTo does not lose entries from method 11. They stay in the parallel
            // lists and are placed into shipTo.nameAndAddress at close.
            detallistaDocumento.shipTo = new detallistaShipTo()
            {
                gln = numeroDeLocalizacionGlobal
            };
        }

        /// <summary>
        /// 2.2.27.12.1 Tipo embebido detallistaShipToNameAndAddress
        /// 
        /// Definición: Información de entrega adicioinal
        /// </summary>
        public void ComplementoDetallista11_EnvioA_AgregarInformacionEnvio(
            string valor,
            ItemsChoiceType tipo)
        {
            // Method 10 must have created shipTo first. Otherwise the value is dropped silently
            // and nothing is recorded.
            if (detallistaDocumento == null || detallistaDocumento.shipTo == null)
            {
                return;
            }
            // Both lists are created under one check. That only works because they are never
            // created or filled separately.
            if (shipToTelefonos == null)
            {
                shipToTelefonos = new List<ItemsChoiceType>();
                shipToTelefonosValores = new List<string>();
            }
            // The value and its kind are appended in the same call, so index i in one list always
            // matches index i in the other.
            shipToTelefonosValores.Add(valor);
            shipToTelefonos.Add(tipo);
        }

        /// <summary>
        /// 2.2.27.13 detallistaInvoiceCreator
        /// 
        /// Definición: Elemento para especificar la dirección de la localización del emisor de la factura, si es diferente que la dirección del elemento Seller (Vendedor)
        /// </summary>
        public void ComplementoDetallista12_InvoiceCreator_Opcional(string numeroDeLocalizacionGlobal)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            // Replacing InvoiceCreator discards any nameAndAddress or alternatePartyIdentification
            // set by methods 13 and 14. Method 12 therefore has to run before them.
            detallistaDocumento.InvoiceCreator = new detallistaInvoiceCreator()
            {
                gln = numeroDeLocalizacionGlobal
            };
        }

        /// <summary>
        /// 2.2.27.13.1 Tipo embebido detallistaInvoiceCreatorNameAndAddress
        /// 
        /// Definición: Nombre y dirección de la localización del emisor de factura.
        /// </summary>
        public void ComplementoDetallista13_InvoiceCreator_NameAndAddress(
            string ciudad,
            string nombre,
            string codigoPostal,
            string calle)
        {
            // Requires the invoice creator from method 12. Without it the call does nothing.
            if (detallistaDocumento == null || detallistaDocumento.InvoiceCreator == null)
            {
                return;
            }
            // The object is built only if at least one of the four values is non-null. When all
            // four are null, an earlier nameAndAddress is left as it was.
            if (ciudad != null || nombre != null || codigoPostal != null || calle != null)
            {
                detallistaDocumento.InvoiceCreator.nameAndAddress = new detallistaInvoiceCreatorNameAndAddress()
                {
                    city = ciudad,
                    name = nombre,
                    postalCode = codigoPostal,
                    streetAddressOne = calle
                };
            }
        }

        /// <summary>
        /// 2.2.27.13.2 Tipo embebido detallistaInvoiceCreatorAlternatePartyIdentification
        /// 
        /// Definición: Elemento para identificar inequívocamente el GLN del emsior en la factura cuando este difiere del GLN del vendedor
        /// </summary>
        public void ComplementoDetallista14_InvoiceCreator_PartyIdentification(
            string alternatePartyIdentificationValue,
            detallistaInvoiceCreatorAlternatePartyIdentificationType tipo)
        {
            if (detallistaDocumento == null || detallistaDocumento.InvoiceCreator == null)
            {
                return;
            }
            // Each call replaces the invoice creator's alternate identification instead of adding
            // another one.
            detallistaDocumento.InvoiceCreator.alternatePartyIdentification = new detallistaInvoiceCreatorAlternatePartyIdentification()
            {
                type = tipo,
                Value = alternatePartyIdentificationValue
            };
        }

        /// <summary>
        /// 2.2.27.14 detallistaCustoms (Header)
        /// 
        /// Definición: Agente aduanal
        /// </summary>
        /// <param name="numeroDeLocalizacionGlobal"></param>
        /// <returns></returns>
        public void ComplementoDetallista15_Customs(
            string numeroDeLocalizacionGlobal)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            if (customs == null)
            {
                customs = new List<detallistaCustoms>();
            }
            // Each call appends one customs agent that carries only a gln. There is no upper limit
            // and no duplicate check.
            detallistaCustoms cust = new detallistaCustoms()
            {
                gln = numeroDeLocalizacionGlobal
            };
            customs.Add(cust);
        }

        /// <summary>
        /// 2.2.27.15 detallistaCurrency
        /// 
        /// Definición: Moneda asociada con la transaccion de este documento, si la moneda es diferente de la moneda primaria (por pago).
        /// </summary>
        public void ComplementoDetallista16_Currency(
            detallistaCurrencyCurrencyISOCode moneda,
            decimal tasaDeCambio)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            if (currencies == null)
            {
                currencies = new List<detallistaCurrency>();
            }
            detallistaCurrency dc = new detallistaCurrency()
            {
                currencyISOCode = moneda,
            };
            // The rate is recorded only when it is positive. For example, 19.85 sets rateOfChange
            // and marks it as specified, while 0 or a negative value leaves rateOfChangeSpecified
            // false.
            if (tasaDeCambio > 0)
            {
                dc.rateOfChange = tasaDeCambio;
                dc.rateOfChangeSpecified = true;
            }
            currencies.Add(dc);
        }

        /// <summary>
        /// 2.2.27.15 detallistaCurrency
        /// 
        /// Definición: Agrega una función de moneda a la última moneda registrada.
        /// </summary>
        public void ComplementoDetallista17_Currency_CurrencyFunction(
            detallistaCurrencyCurrencyFunction currencyFunction)
        {
            // Needs at least one currency from method 16. Otherwise the function is ignored
            // without any error.
            if (detallistaDocumento == null || currencies == null)
            {
                return;
            }
            if (currencies.Count <= 0)
            {
                return;
            }
            // Targets only the last currency. To give functions to an earlier currency, call this
            // before adding the next one with method 16.
            detallistaCurrency ultimoCurrency = currencies[currencies.Count - 1];
            if (ultimoCurrency.currencyFunction == null)
            {
                // The first function creates a one-element array.
                ultimoCurrency.currencyFunction = new detallistaCurrencyCurrencyFunction[] { currencyFunction };
            }
            else
            {
                // Arrays cannot grow, so the existing functions are copied to a list, the new one
                // is appended, and a new array one element longer replaces the old one. The same
                // pattern is used by every appending line-item method below.
                var lista = ultimoCurrency.currencyFunction.ToList();
                lista.Add(currencyFunction);
                ultimoCurrency.currencyFunction = lista.ToArray();
            }
        }

        /// <summary>
        /// 2.2.27.19 detallistaPaymentTerms (Header)
        /// 
        /// Definición: Elemento para describir los terminos de pago.
        /// </summary>
        public void ComplementoDetallista18_PaymentTerms(
            detallistaPaymentTermsPaymentTermsEvent paymentTermsEvent,
            detallistaPaymentTermsPaymentTermsRelationTime paymentTermsRelationTime,
            bool paymentTermsRelationTimeSpecified)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            // Replaces the whole paymentTerms object, which discards netPayment and
            // discountPayment set earlier. Methods 19 and 20 must therefore run after this one.
            detallistaDocumento.paymentTerms = new detallistaPaymentTerms()
            {
                paymentTermsEvent = paymentTermsEvent,
                PaymentTermsRelationTime = paymentTermsRelationTime,
                PaymentTermsRelationTimeSpecified = paymentTermsRelationTimeSpecified
            };
        }


        /// <summary>
        /// 2.2.27.19.1 detallistaPaymentTermsNetPayment
        /// 
        /// Definición: Elemento para describir los terminos y plazos de pago.
        /// </summary>
        public void ComplementoDetallista19_PaymentTerms_NetPayment(
            string periodo,
            detallistaPaymentTermsNetPaymentNetPaymentTermsType tipo)
        {
            // Both payment-term sub-methods need paymentTerms from method 18. Without it they do
            // nothing.
            if (detallistaDocumento == null || detallistaDocumento.paymentTerms == null)
            {
                return;
            }
            // The time unit is always DAYS, so periodo "30" describes a 30-day term. periodo is
            // stored as text without validation.
            detallistaDocumento.paymentTerms.netPayment =
                new detallistaPaymentTermsNetPayment()
                {
                    netPaymentTermsType = tipo,
                    paymentTimePeriod = new detallistaPaymentTermsNetPaymentPaymentTimePeriod()
                    {
                        timePeriodDue = new detallistaPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDue()
                        {
                            timePeriod = detallistaPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDueTimePeriod.DAYS,
                            value = periodo,
                        }
                    },
                };
        }


        /// <summary>
        /// 2.2.27.19.2 detallistaPaymentTermsDiscountPayment
        /// 
        /// Definición: Elemento para describir los terminos y plazos de pago, cuando son descuentos.
        /// </summary>
        public void ComplementoDetallista20_PaymentTerms_DiscountPayment(
            string porcentaje,
            detallistaPaymentTermsDiscountPaymentDiscountType tipoDescuento)
        {
            if (detallistaDocumento == null || detallistaDocumento.paymentTerms == null)
            {
                return;
            }
            // Replaces any earlier discount payment. porcentaje is kept as a string, exactly as
            // passed.
            detallistaDocumento.paymentTerms.discountPayment =
                new detallistaPaymentTermsDiscountPayment()
                {
                    discountType = tipoDescuento,
                    percentage = porcentaje
                };
        }

        /// <summary>
        /// 2.2.27.20 detallistaAllowanceCharge
        /// 
        /// Definición: Cargos o descuentos aplicados asociados con la transmisión de esta información del documento.
        /// </summary>
        public void ComplementoDetallista21_AllowanceCharge(
            decimal porcentaje,
            string numeroSecuencia,
            detallistaAllowanceChargeAllowanceChargeType tipoCargo,
            detallistaAllowanceChargeSettlementType cargoTipoSolucion,
            detallistaAllowanceChargeSpecialServicesType tipoServicioEspecial,
            bool servicioEspecialEspecificado)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            if (allowanceCharges == null)
            {
                allowanceCharges = new List<detallistaAllowanceCharge>();
            }
            // The rate base is always INVOICE_VALUE, so porcentaje, for example 2.5, is applied to
            // the invoice value. No monetary-amount form is built.
            detallistaAllowanceCharge ac = new detallistaAllowanceCharge()
            {
                allowanceChargeType = tipoCargo,
                monetaryAmountOrPercentage = new detallistaAllowanceChargeMonetaryAmountOrPercentage()
                {
                    rate = new detallistaAllowanceChargeMonetaryAmountOrPercentageRate()
                    {
                        @base = detallistaAllowanceChargeMonetaryAmountOrPercentageRateBase.INVOICE_VALUE,
                        percentage = porcentaje
                    },
                },
            };
            ac.sequenceNumber = numeroSecuencia;
            ac.settlementType = cargoTipoSolucion;
            ac.specialServicesType = tipoServicioEspecial;
            // Only specialServicesType depends on the caller's Specified flag. settlementType is
            // assigned without any flag.
            ac.specialServicesTypeSpecified = servicioEspecialEspecificado;
            allowanceCharges.Add(ac);
        }

        /// <summary>
        /// 2.2.27.21 detallistaLineItem
        /// 
        /// Definición: Determina un conjunto de detalles completo para un mismo concepto/producto en una factura
        /// </summary>
        public void ComplementoDetallista22_LineItem(
            string number,
            string tipo)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            // Line items are appended in call order. The newest one becomes the target of methods
            // 23 to 37 until another line item is added.
            if (detalles == null)
            {
                detalles = new List<detallistaLineItem>();
            }
            // number and tipo are stored exactly as passed. Nothing checks that line numbers are
            // unique or sequential.
            detallistaLineItem item = new detallistaLineItem()
            {
                number = number,
                type = tipo
            };
            detalles.Add(item);
        }

        /// <summary>
        /// 2.2.27.21.1 detallistaLineItemAditionalQuantity
        /// 
        /// Definición: Especificacion de una cantidad (relativa) adicional para este elemento factura.
        /// </summary>
        public void ComplementoDetallista23_LineItem_AditionalQuantity(
            detallistaLineItemAditionalQuantityQuantityType quantityType,
            string textos)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            // With no line item the call does nothing, and textos is not even split, so a null
            // textos only throws when a line item exists.
            if (detalles != null && detalles.Count > 0)
            {
                // The quantity is always attached to the newest line item, never to an earlier
                // one.
                detallistaLineItem item = detalles[detalles.Count - 1];
                detallistaLineItemAditionalQuantity lia = new detallistaLineItemAditionalQuantity()
                {
                    QuantityType = quantityType,
                    Text = textos.Split('|')
                };
                // Repeated calls add further quantities to the same item instead of replacing the
                // earlier ones.
                if (item.aditionalQuantity == null)
                {
                    item.aditionalQuantity = new detallistaLineItemAditionalQuantity[] { lia };
                }
                else
                {
                    List<detallistaLineItemAditionalQuantity> lias = item.aditionalQuantity.ToList();
                    lias.Add(lia);
                    item.aditionalQuantity = lias.ToArray();
                }
            }
            return;
        }

        /// <summary>
        /// 2.2.27.21.2 Elemento detallistaAllowanceCharge
        /// 
        /// Definición: Cargos o descuentos aplicados para la línea de factura asociada
        /// </summary>
        public void ComplementoDetallista24_LineItem_AllowanceCharge(
            string porcentajePorUnidad,
            string cantidadPorUnidad,
            string numeroSecuencial,
            detallistaLineItemAllowanceChargeAllowanceChargeType allowanceChargeType,
            detallistaLineItemAllowanceChargeSettlementType tipoCargoSolucion,
            bool tipoCargoSolucionEspecificado,
            detallistaLineItemAllowanceChargeSpecialServicesType tipoServicioEspecial,
            bool tipoServicioEspecialEspecificado)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            // Every line-item sub-method needs a line item added by method 22. Otherwise it
            // returns without any error.
            if (detalles == null || detalles.Count <= 0)
            {
                return;
            }
            detallistaLineItem item = detalles[detalles.Count - 1];
            // Both the percentage per unit and the amount per unit come straight from caller
            // strings. Settlement and special-service types are marked as given only through the
            // caller's two flags.
            detallistaLineItemAllowanceCharge lic = new detallistaLineItemAllowanceCharge()
            {
                allowanceChargeType = allowanceChargeType,
                monetaryAmountOrPercentage = new detallistaLineItemAllowanceChargeMonetaryAmountOrPercentage()
                {
                    percentagePerUnit = porcentajePorUnidad,
                    ratePerUnit = new detallistaLineItemAllowanceChargeMonetaryAmountOrPercentageRatePerUnit()
                    {
                        amountPerUnit = cantidadPorUnidad,
                    },
                },
                sequenceNumber = numeroSecuencial,
                settlementType = tipoCargoSolucion,
                settlementTypeSpecified = tipoCargoSolucionEspecificado,
                specialServicesType = tipoServicioEspecial,
                specialServicesTypeSpecified = tipoServicioEspecialEspecificado
            };
            // Multiple allowance or charge entries on one line item are kept in call order.
            if (item.allowanceCharge == null)
            {
                item.allowanceCharge = new detallistaLineItemAllowanceCharge[] { lic };
            }
            else
            {
                var lista = item.allowanceCharge.ToList();
                lista.Add(lic);
                item.allowanceCharge = lista.ToArray();
            }
        }

        /// <summary>
        /// 2.2.27.21.3 detallistaLineItemAlternateTradeItemIdentification
        /// 
        /// Definición: Identificador alternativo de la línea de artículo (normalmente usado cuando el gtin no está presente), por ejemplo, IDBuyer, SKU, tamaño, color, dimensiones, etc.
        /// </summary>
        public void ComplementoDetallista25_LineItem_AlternateTradeItemIdentification(
            string textos,
            detallistaLineItemAlternateTradeItemIdentificationType tipoIdenteificacion)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            if (detalles == null || detalles.Count <= 0)
            {
                return;
            }
            detallistaLineItem item = detalles[detalles.Count - 1];
            // textos is split on '|', so "SKU1|AZUL" yields two text values. A null textos throws
            // here.
            detallistaLineItemAlternateTradeItemIdentification liati = new detallistaLineItemAlternateTradeItemIdentification()
            {
                Text = textos.Split('|'),
                type = tipoIdenteificacion
            };
            // Each call adds another alternate identification to the newest line item.
            if (item.alternateTradeItemIdentification == null)
            {
                item.alternateTradeItemIdentification = new detallistaLineItemAlternateTradeItemIdentification[] { liati };
            }
            else
            {
                List<detallistaLineItemAlternateTradeItemIdentification> alitis = item.alternateTradeItemIdentification.ToList();
                alitis.Add(liati);
                item.alternateTradeItemIdentification = alitis.ToArray();
            }
        }

        /// <summary>
        /// 2.2.27.21.4 detallistaLineItemCustoms
        /// 
        /// Definición: Agente aduanal
        /// </summary>
        public void ComplementoDetallista26_LineItem_Customs(
            detallistaLineItemCustomsAlternatePartyIdentificationType tipoIdentificacion,
            string partyIdentificacionValue,
            string numeroDeLocalizacionGlobal,
            string nombre,
            string fechaReferencia)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            if (detalles == null || detalles.Count <= 0)
            {
                return;
            }
            detallistaLineItem item = detalles[detalles.Count - 1];
            // A null fechaReferencia becomes DateTime.MinValue through Convert.ToDateTime, and
            // unparseable text throws FormatException before the item changes. nameAndAddress is
            // always created and carries only the name.
            detallistaLineItemCustoms custom = new detallistaLineItemCustoms() {
                alternatePartyIdentification = new detallistaLineItemCustomsAlternatePartyIdentification()
                {
                    type = tipoIdentificacion,
                    Value = partyIdentificacionValue
                },
                gln = numeroDeLocalizacionGlobal,
                nameAndAddress = new detallistaLineItemCustomsNameAndAddress()
                {
                    name = nombre
                },
                ReferenceDate = Convert.ToDateTime(fechaReferencia)
            };
            // Customs entries on a line item accumulate. They are separate from the header-level
            // customs list kept by method 15.
            if (item.Customs == null)
            {
                item.Customs = new detallistaLineItemCustoms[] { custom };
            }
            else
            {
                List<detallistaLineItemCustoms> customs = item.Customs.ToList();
                customs.Add(custom);
                item.Customs = customs.ToArray();
            }
        }

        /// <summary>
        /// 2.2.27.21.5 detallistaLineItemLotNumber
        /// 
        /// Definición: Lote/serie de número informado por el manufacturador.
        /// </summary>
        public void ComplementoDetallista27_LineItem_ExtendedAttributes(
            string fechaProduccion,
            bool fechaProduccionEspecificada,
            string valor)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            if (detalles == null || detalles.Count <= 0)
            {
                return;
            }
            detallistaLineItem item = detalles[detalles.Count - 1];
            // productionDateSpecified comes from the caller and is independent of the date string.
            // A null fechaProduccion still yields DateTime.MinValue, and that date is marked as
            // given if the flag is true.
            detallistaLineItemLotNumber lnr = new detallistaLineItemLotNumber() {
                productionDate = Convert.ToDateTime(fechaProduccion),
                productionDateSpecified = fechaProduccionEspecificada,
                Value = valor
            };
        // Lot numbers accumulate on the newest line item in call order.
        if (item.extendedAttributes == null)
            {
                item.extendedAttributes = new detallistaLineItemLotNumber[] { lnr };
            }
            else
            {
                List<detallistaLineItemLotNumber> lnrs = item.extendedAttributes.ToList();
                lnrs.Add(lnr);
                item.extendedAttributes = lnrs.ToArray();
            }
        }

        /// <summary>
        /// 2.2.27.21.6 detallistaLineItemInvoicedQuantity
        /// 
        /// Definición: Cantidad facturada en esta línea de factura. Contiene el valor y la unidad.
        /// </summary>
        public void ComplementoDetallista28_LineItem_InvoicedQuantity(
            string invoicedQuantityText,
            string invoicedQuantityUniteOfMeasure)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            if (detalles == null || detalles.Count <= 0)
            {
                return;
            }
            detallistaLineItem item = detalles[detalles.Count - 1];
            // The quantity text is split on '|', so a null invoicedQuantityText throws. The unit
            // of measure is stored as given.
            detallistaLineItemInvoicedQuantity ilii = new detallistaLineItemInvoicedQuantity()
            {
                Text = invoicedQuantityText.Split('|'),
                unitOfMeasure = invoicedQuantityUniteOfMeasure
            };
            // Replaces any earlier invoiced quantity on the same line item.
            item.invoicedQuantity = ilii;
        }

        /// <summary>
        /// 2.2.27.21.7 detallistaLineItemLogisticUnits
        /// Definición: Información de unidades logísticas para la línea del artículo. Se usa para ampliar la información sobre caja, paleta, tarima, etc.
        /// </summary>
        public void ComplementoDetallista29_LineItem_LogisticUnits(
            string serialShippingContainerCode,
            detallistaLineItemLogisticUnitsSerialShippingContainerCodeType serialShippingContainerCodeType)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            if (detalles == null || detalles.Count <= 0)
            {
                return;
            }
            detallistaLineItem item = detalles[detalles.Count - 1];
            // Replaces earlier logistic units, so each line item keeps only one serial shipping
            // container code.
            item.LogisticUnits = new detallistaLineItemLogisticUnits()
            {
                serialShippingContainerCode = new detallistaLineItemLogisticUnitsSerialShippingContainerCode()
                {
                    type = serialShippingContainerCodeType,
                    Value = serialShippingContainerCode
                },
            };
        }

        /// <summary>
        /// 2.2.27.21.8 detallistaLineItemPalletInformation
        /// 
        /// Definición: Información sobre la paleta para la que esta factura/pedido son válidos
        /// </summary>
        public void ComplementoDetallista30_LineItem_PalletInformation(
            string descripcion,
            string cantidad,
            detallistaLineItemPalletInformationTransportMethodOfPayment tipo)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            if (detalles == null || detalles.Count <= 0)
            {
                return;
            }
            detallistaLineItem item = detalles[detalles.Count - 1];
            // The description is split on '|', and a null descripcion throws. The pallet quantity
            // is kept as text, and the transport payment method comes from tipo.
            item.palletInformation = new detallistaLineItemPalletInformation()
            {
                description = new detallistaLineItemPalletInformationDescription() {
                    Text = descripcion.Split('|')
                },
                palletQuantity = cantidad,
                transport = new detallistaLineItemPalletInformationTransport()
                {
                    methodOfPayment = tipo
                }
            };
        }

        /// <summary>
        /// 2.2.27.21.9 detallistaLineItemTotalLineAmount
        /// 
        /// Definición: Importe total bruto y neto, para la factura de esta línea
        /// </summary>
        public void ComplementoDetallista31_LineItem_TotalLineAmount(
            decimal grossAmount,
            decimal netAmount)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            if (detalles == null || detalles.Count <= 0)
            {
                return;
            }
            detallistaLineItem item = detalles[detalles.Count - 1];
            // Both amounts are stored as given. Nothing checks how the gross amount relates to the
            // net amount or to the line's prices.
            item.totalLineAmount = new detallistaLineItemTotalLineAmount()
            {
                grossAmount = new detallistaLineItemTotalLineAmountGrossAmount()
                {
                    Amount = grossAmount
                },
                netAmount = new detallistaLineItemTotalLineAmountNetAmount()
                {
                    Amount = netAmount
                }
            };
        }

        /// <summary>
        /// 2.2.27.21.10 detallistaLineItemTradeItemDescriptionInformation
        ///
        /// Definición: Descripción del producto
        /// </summary>
        public void ComplementoDetallista32_LineItem_TradeItemDescriptionInformation(
            detallistaLineItemTradeItemDescriptionInformationLanguage language,
            bool languageEspecified,
            string longText)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            if (detalles == null || detalles.Count <= 0)
            {
                return;
            }
            detallistaLineItem item = detalles[detalles.Count - 1];
            // Replaces an earlier description. The language is marked as given only through
            // languageEspecified.
            item.tradeItemDescriptionInformation = new detallistaLineItemTradeItemDescriptionInformation()
            {
                language = language,
                languageSpecified = languageEspecified,
                longText = longText
            };
        }

        /// <summary>
        /// 2.2.27.21.11 detallistaLineItemTradeItemIdentification
        /// 
        /// Definición: Identificador del artículo/producto en esta línea de la factura
        /// </summary>
        public void ComplementoDetallista33_LineItem_TradeItemIdentification(
            string gtin)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            if (detalles == null || detalles.Count <= 0)
            {
                return;
            }
            detallistaLineItem item = detalles[detalles.Count - 1];
            // Replaces any earlier GTIN on the newest line item.
            item.tradeItemIdentification = new detallistaLineItemTradeItemIdentification()
            {
                gtin = gtin
            };
        }

        /// <summary>
        /// 2.2.27.21.12 detallistaLineItemTradeItemTaxInformation
        /// 
        /// Definición: Información de impuesto para esta línea de la factura
        /// </summary>
        public void ComplementoDetallista34_LineItem_TradeItemTaxInformation(
            string referenceNumber,
            detallistaLineItemTradeItemTaxInformationTaxCategory taxCategoria,
            bool taxCategorySpecified,
            detallistaLineItemTradeItemTaxInformationTaxTypeDescription taxTypeDescription,
            decimal taxAmount,
            decimal taxPercentage)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            if (detalles == null || detalles.Count <= 0)
            {
                return;
            }
            detallistaLineItem item = detalles[detalles.Count - 1];
            // The tax amount and tax percentage are stored as passed. Nothing derives one from the
            // other or from the line amounts.
            detallistaLineItemTradeItemTaxInformation tradeItemTaxInformation =
                new detallistaLineItemTradeItemTaxInformation()
                {
                    referenceNumber = referenceNumber,
                    taxCategory = taxCategoria,
                    taxCategorySpecified = taxCategorySpecified,
                    taxTypeDescription = taxTypeDescription,
                    tradeItemTaxAmount = new detallistaLineItemTradeItemTaxInformationTradeItemTaxAmount()
                    {
                        taxAmount = taxAmount,
                        taxPercentage = taxPercentage
                    }
                };
            // Tax entries accumulate, so a line item can carry several taxes in call order.
            if (item.tradeItemTaxInformation == null)
            {
                item.tradeItemTaxInformation = new detallistaLineItemTradeItemTaxInformation[] { tradeItemTaxInformation };
            }
            else
            {
                List<detallistaLineItemTradeItemTaxInformation> tradeItemTaxInformations = item.tradeItemTaxInformation.ToList();
                tradeItemTaxInformations.Add(tradeItemTaxInformation);
                item.tradeItemTaxInformation = tradeItemTaxInformations.ToArray();
            }
        }

        /// <summary>
        /// 2.2.27.21.13 detallistaLineItemAdditionalInformation
        /// 
        /// Definición: Elemento raíz de información sobre el número de serie/version
        /// </summary>
        public void ComplementoDetallista35_LineItem_AdditionalInformation(
            string valorEspecificacionReferencia,
            detallistaLineItemAdditionalInformationReferenceIdentificationType tipoIdentificacionReferencia)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            if (detalles == null || detalles.Count <= 0)
            {
                return;
            }
            detallistaLineItem item = detalles[detalles.Count - 1];
            // Replaces earlier additional information, so only one reference identification is
            // kept per line item.
            item.AdditionalInformation = new detallistaLineItemAdditionalInformation()
            {
                referenceIdentification = new detallistaLineItemAdditionalInformationReferenceIdentification()
                {
                    type = tipoIdentificacionReferencia,
                    Value = valorEspecificacionReferencia
                }
            };
        }

        /// <summary>
        /// 2.2.27.21.15 detallistaLineItemGrossPrice
        /// 
        /// Definición: Precio no. Se utiliza patra calcular el precio del artículo pedido. Actualmente, no hay unidad de precio y código monetario.
        /// </summary>
        public void ComplementoDetallista36_LineItem_GrossPrice(
            decimal grossPriceAmount)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            if (detalles == null || detalles.Count <= 0)
            {
                return;
            }
            detallistaLineItem item = detalles[detalles.Count - 1];
            // Replaces the gross price of the newest line item.
            item.grossPrice = new detallistaLineItemGrossPrice()
            {
                Amount = grossPriceAmount
            };
        }

        /// <summary>
        /// 2.2.27.21.16 detallistaLineItemNetPrice
        /// 
        /// Definición: Precio neto. Se utiliza patra calcular el precio del artículo pedido. Actualmente, no hay unidad de precio y código monetario.
        /// </summary>
        public void ComplementoDetallista37_LineItem_NetPrice(
            decimal netPriceAmount)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            if (detalles == null || detalles.Count <= 0)
            {
                return;
            }
            detallistaLineItem item = detalles[detalles.Count - 1];
            // Replaces the net price of the newest line item.
            item.netPrice = new detallistaLineItemNetPrice()
            {
                Amount = netPriceAmount
            };
        }

        /// <summary>
        /// detallistaTotalAllowanceCharge
        /// 
        /// Definición: Cargos o descuentos totales aplicados al documento
        /// </summary>
        public void ComplementoDetallista38_TotalAllowanceCharge(
            detallistaTotalAllowanceChargeAllowanceOrChargeType chargeType,
            decimal amount, 
            bool amountSpecified, 
            detallistaTotalAllowanceChargeSpecialServicesType servicesType, 
            bool serviceTypeSpecified)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            // Amount is marked as given only when the caller passes amountSpecified, so an amount
            // alone is not enough.
            detallistaTotalAllowanceCharge tCharge = new detallistaTotalAllowanceCharge()
            {
                allowanceOrChargeType =
                    chargeType,
                Amount = amount,
                AmountSpecified = amountSpecified,
                specialServicesType = servicesType,
                specialServicesTypeSpecified = serviceTypeSpecified,
            };
            // Appended straight onto the root array rather than a private list. Re-running method
            // 01 therefore discards these entries, while it keeps the listed ones.
            if (detallistaDocumento.TotalAllowanceCharge == null)
            {
                detallistaDocumento.TotalAllowanceCharge = new detallistaTotalAllowanceCharge[] { tCharge };
            }
            else
            {
                var lista = detallistaDocumento.TotalAllowanceCharge.ToList();
                lista.Add(tCharge);
                detallistaDocumento.TotalAllowanceCharge = lista.ToArray();
            }
        }

        /// <summary>
        /// 2.2.27.22 Cantidad total neta
        /// 
        /// Definición: Cantidad total neta para los ítems de factura
        /// </summary>
        public void ComplementoDetallista38_TotalAmount(
            decimal cantidad)
        {
            if (detallistaDocumento == null)
            {
                return;
            }
            // Each call replaces the total amount.
            detallistaDocumento.totalAmount = new detallistaTotalAmount()
            {
                Amount = cantidad
            };
        }

        /// <summary>
        /// El método de cierre de la versión 3.2
        /// </summary>
        /// <param name="cfd"></param>
        [Obsolete("Utlizar el método ComplementoDetallista39_Cerrar33")]
        public void ComplementoDetallista39_Cerrar32(QuasaRo.Cfdv33.Comprobante cfd)
        {
            // Forwards unchanged to the 3.3 close, so both names do the same thing.
            ComplementoDetallista39_Cerrar33(cfd);
        }


        /// <summary>
        /// 2.2.27.1 Documento
        /// 
        /// Definición: Elemento que agrupa la información del documento fiscal (por ejemplo, facturación, consolidación de pedidos, envíos parciales, facturación electrónica, etc.)
        /// 
        /// Para anexar las listas y atributos al complemento Detallista
        /// </summary>
        public void ComplementoDetallista39_Cerrar33(QuasaRo.Cfdv33.Comprobante cfd)
        {
            // Without a root, the comprobante is left untouched and no complement is added.
            if (detallistaDocumento == null)
            {
                return;
            }
            // Only lists that were actually used are copied. A null list leaves the matching root
            // property as it was. ToArray copies the current entries, so later additions appear
            // only after another close.
            if (instrucciones != null)
            {
                detallistaDocumento.specialInstruction = instrucciones.ToArray();
            }
            if (OrdenIdentReferencias != null)
            {
                // References given without method 03 still need a parent, so an empty
                // orderIdentification without a date is created.
                if (detallistaDocumento.orderIdentification == null)
                {
                    detallistaDocumento.orderIdentification = new detallistaOrderIdentification();
                }
                detallistaDocumento.orderIdentification.referenceIdentification = OrdenIdentReferencias.ToArray();
            }
            if (infoAdicionales != null)
            {
                detallistaDocumento.AdditionalInformation = infoAdicionales.ToArray();
            }
            if (trayectoEntregaReferencias != null)
            {
                // Delivery references without method 06 get an empty DeliveryNote that carries no
                // date.
                if (detallistaDocumento.DeliveryNote == null)
                {
                    detallistaDocumento.DeliveryNote = new detallistaDeliveryNote();
                }
                detallistaDocumento.DeliveryNote.referenceIdentification = trayectoEntregaReferencias.ToArray();
            }
            if (shipToTelefonosValores != null)
            {
                // Enviar a
                if (detallistaDocumento.shipTo == null)
                {
                    // Covers the case where method 11 added entries under a shipTo that is no
                    // longer on the root, for example after method 01 was called again.
                    detallistaDocumento.shipTo = new detallistaShipTo();
                }
                // Each close rebuilds nameAndAddress from the two lists. Items[i] is paired with
                // ItemsElementName[i], which holds only because both lists always have the same
                // length.
                detallistaDocumento.shipTo.nameAndAddress = new detallistaShipToNameAndAddress()
                {
                    Items = shipToTelefonosValores.ToArray(),
                    ItemsElementName = shipToTelefonos.ToArray()
                };
            }
            if (customs != null)
            {
                detallistaDocumento.Customs = customs.ToArray();
            }
            if (currencies != null)
            {
                detallistaDocumento.currency = currencies.ToArray();
            }
            if (allowanceCharges != null)
            {
                detallistaDocumento.allowanceCharge = allowanceCharges.ToArray();
            }
            if (detalles != null)
            {
                detallistaDocumento.lineItem = detalles.ToArray();
            }

            var doc = new XmlDocument();
            // The root's Serialize output is parsed into an XmlDocument so that its root element
            // can be placed in the complement. If Serialize produces text that is not well-formed,
            // LoadXml throws an XmlException and the comprobante keeps its old complements.
            doc.LoadXml(detallistaDocumento.Serialize());

            System.Xml.XmlElement complementoXML = doc.DocumentElement;

            // Existing complements are copied first, so they are kept and the detallista one comes
            // last. A comprobante with one complement ends up with two.
            var complementos = new List<ComprobanteComplemento>();
            if (cfd.Complemento != null)
                complementos.AddRange(cfd.Complemento);

            // This call on cfd runs on every close, before the new complement is appended.
            cfd.AddXsiSchemaLocationNameSpaces(
                fm.arn(927065752),
                fm.arn(927070514),
                fm.arn(927070467));

            // The parsed detallista root element becomes the only content of the new complement.
            ComprobanteComplemento complemento = new ComprobanteComplemento()
            {
                Any = new[] { complementoXML }
            };

            complementos.Add(complemento);
            // Each close appends another complement, so calling ComplementoDetallista39_Cerrar33
            // twice attaches the detallista XML twice.
            cfd.Complemento = complementos.ToArray();
        }
    }
}
