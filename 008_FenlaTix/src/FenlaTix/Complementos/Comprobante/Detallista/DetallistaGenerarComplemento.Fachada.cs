/*
 * Builds the retail "detallista" complement for a comprobante through a fixed sequence of calls,
 * then hands its serialized form to the comprobante. The first call creates the root object. Every
 * later call checks for that root and, when it is missing, either reports failure or returns
 * without effect. Single-valued parts are written straight onto the root. Repeatable parts collect
 * in private lists that are copied into arrays only when the closing method runs. Line-item
 * methods act on the most recently added line item, so each item's details must follow its
 * creation call and come before the next one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Complementos33;
using Complementos33.Detallista;
using Complementos33.Detallista.detallistaAllowanceCharge;
using Complementos33.Detallista.detallistaLineItem;
using Complementos33.Detallista.detallistaLineItem.AdditionalInformation;
using Complementos33.Detallista.detallistaLineItem.AllowanceCharge;
using Complementos33.Detallista.detallistaLineItem.TradeItemIdentification;
using Complementos33.Detallista.detallistaLineItem.TradeItemTaxInformation;
using Complementos33.Detallista.detallistaTotalAllowanceCharge;
using FenlaTix.CfdV40;
using FenlaTix.Extensions;

namespace FenlaTix.Complementos.Comprobante.Detallista
{
    /// <summary>
    /// Holds all builder state for one complement. Nothing in the class clears the buffered lists,
    /// so a second root created by calling method 01 again still receives every entry collected
    /// before it.
    /// </summary>
    public class FachadaDetallista
    {
        #region Propiedades

        /// <summary>
        /// Root object created by ComplementoDetallista01_Detallista and null until then, which
        /// makes every other method stop at its guard. Methods for single elements assign into it
        /// directly, and the close step attaches the buffered arrays to it before serializing it.
        /// </summary>
        private Complementos33.Detallista.detallista mComplemento;
        /// <summary>
        /// Header-level allowances and charges added by method 21, attached to the root's
        /// allowanceCharge at close.
        /// </summary>
        private List<detallistaAllowanceCharge> mComplementoCargosDescuentos;
        /// <summary>
        /// Currency entries from method 16; method 17 adds functions only to the last entry here,
        /// so the order of calls decides which currency receives them.
        /// </summary>
        private List<detallistaCurrency> mComplementoCurrency;
        /// <summary>
        /// Customs entries, one per call to method 15, with no limit and no duplicate check.
        /// </summary>
        private List<detallistaCustoms> mComplementoCustoms;
        /// <summary>
        /// Order reference identifications, capped at 30 by method 04; placed under
        /// orderIdentification at close, which is created without a date if method 03 never ran.
        /// </summary>
        private List<detallistaOrderIdentificationReferenceIdentification> mComplementoIdentificacionOrdenReferencia;
        /// <summary>
        /// Additional-information references, capped at 99 by method 05.
        /// </summary>
        private List<detallistaReferenceIdentification> mComplementoInformacionAdicional;
        /// <summary>
        /// Special instructions, capped at three by method 02.
        /// </summary>
        private List<detallistaSpecialInstruction> mComplementoInstruccionEspecial;
        /// <summary>
        /// Line items; the last element is the target of every line-item detail method (23 to 37),
        /// and those methods modify it in place.
        /// </summary>
        private List<detallistaLineItem> mComplementoLineItem;
        /// <summary>
        /// Delivery note reference strings, capped at 30 by method 07.
        /// </summary>
        private List<string> mComplementoNotasDeEntrega_referencias;
        /// <summary>
        /// Parallel with mComplementoEnvioA_valores: the type at index i describes the value at
        /// index i, and both lists are created and appended together, so their lengths stay equal.
        /// </summary>
        private List<ItemsChoiceType> mComplementoEnvioA_tipos;
        /// <summary>
        /// Values paired by index with mComplementoEnvioA_tipos; they become
        /// shipTo.nameAndAddress.Items at close.
        /// </summary>
        private List<string> mComplementoEnvioA_valores;
        /// <summary>
        /// Last failure message written by the bool-returning methods; the class never clears it,
        /// so after a later success it can still hold an older message.
        /// </summary>
        private string mMensajeError;

        #endregion

        #region Constructores

        /// <summary>
        /// Inicializa una nueva intancia de <see cref="FachadaDetallista"/>
        /// </summary>
        public FachadaDetallista() { }
        #endregion Constructores

        #region Metodos Publicos

        /// <summary>
        /// Obtiene el mensaje del error ocurrido
        /// </summary>
        public string MensajeError
        {
            // Returns whatever was last stored, including messages from earlier failed calls; the
            // void methods never write here, so their silent no-ops leave no trace.
            get { return this.mMensajeError; }
            // Setting this to null before a call lets a caller tell that a non-empty value after a
            // false return came from that call.
            set { this.mMensajeError = value; }
        }

        #region Complemento Detallista (Ok)

        /// <summary>
        /// Fase 0
        /// </summary>
        /// <param name="estatusDocumento"></param>
        /// <param name="tipoIdentificacionDePago"></param>
        public void ComplementoDetallista01_Detallista(
            detallistaDocumentStatus estatusDocumento,
            detallistaRequestForPaymentIdentificationEntityType tipoIdentificacionDePago)
        {
            // Creates a fresh root with fixed type, structure version and content version strings;
            // only the document status and the entity type of the payment identification come from
            // the caller. Calling it again discards everything set directly on the old root, such
            // as buyer, seller and totals, but not the lists buffered in fields.
            this.mComplemento = new Complementos33.Detallista.detallista()
                                    {
                                        type = "SimpleInvoiceType",
                                        documentStructureVersion = "CheckIn3.2",
                                        documentStatus = estatusDocumento,
                                        contentVersion = "1.3.1",
                                        requestForPaymentIdentification = new detallistaRequestForPaymentIdentification
                                                                              {
                                                                                  entityType = tipoIdentificacionDePago
                                                                              }
                                    };
        }

        /// <summary>
        /// Fase 1
        /// </summary>
        /// <param name="codigo"></param>
        /// <param name="textos"></param>
        /// <returns></returns>
        public bool ComplementoDetallista02_SpecialInstruction(detallistaSpecialInstructionCode codigo, string textos)
        {
            // Every step after the first needs the root; here the failure is reported through
            // MensajeError and false instead of the silent return used by the void methods.
            if (this.mComplemento == null)
            {
                this.mMensajeError = "El complemento principal no está inicializado";
                return false;
            }

            // Created lazily, so a null list at close means the element was never requested and
            // stays absent from the root.
            if (this.mComplementoInstruccionEspecial == null)
            {
                this.mComplementoInstruccionEspecial = new List<detallistaSpecialInstruction>();
            }

            // Allows at most three entries: with three already stored, Count is 3, 3 > 2 holds,
            // and the fourth call is rejected without changing the list.
            if (this.mComplementoInstruccionEspecial.Count > 3 - 1)
            {
                this.mMensajeError = "No se puede incluir mas de tres instrucciones especiales";
                return false;
            }
            // The text is split on '|' so one string carries several text entries; "A|B" becomes
            // two. The split runs before any other check on the text, so the argument must not be
            // null.
            var nuevaInstruccion = new detallistaSpecialInstruction
                                       {
                                           code = codigo,
                                           text = textos.Split('|')
                                       };
            if (nuevaInstruccion.text.Length == 0)
            {
                this.mMensajeError = "No se puede generar una nueva instrucción especial, porque no se ha especificado las descripciones";
                return false;
            }
            // The instruction is only buffered; it reaches the root as specialInstruction when
            // method 39 runs.
            this.mComplementoInstruccionEspecial.Add(nuevaInstruccion);
            return true;
        }

        /// <summary>
        /// Fase 2
        /// </summary>
        /// <param name="fechaReferencia"></param>
        /// <returns></returns>
        public bool ComplementoDetallista03_OrderIdentification(string fechaReferencia)
        {
            if (this.mComplemento == null)
            {
                this.mMensajeError = "El complemento principal no está inicializado";
                return false;
            }

            // Any earlier orderIdentification is replaced; reference identifications from method
            // 04 are not lost, because they live in their own list and are attached at close.
            var comple = new detallistaOrderIdentification();
            if (fechaReferencia != null)
            {
                // Convert.ToDateTime parses with the current culture and throws FormatException
                // for text it cannot read. The Specified flag is raised only in this branch, so a
                // null date leaves the date marked as absent.
                comple.ReferenceDate = Convert.ToDateTime(fechaReferencia);
                comple.ReferenceDateSpecified = true;
            }

            this.mComplemento.orderIdentification = comple;
            return true;
        }

        /// <summary>
        /// Fase 2 Opcional
        /// </summary>
        /// <param name="valor"></param>
        /// <param name="tipo"></param>
        /// <returns></returns>
        public bool ComplementoDetallista04_IdentificacionDeOrden_AgregarIdentificacionReferencia(string valor, detallistaOrderIdentificationReferenceIdentificationType tipo)
        {
            if (this.mComplemento == null)
            {
                this.mMensajeError = "El complemento principal no está inicializado";
                return false;
            }

            if (this.mComplementoIdentificacionOrdenReferencia == null)
            {
                this.mComplementoIdentificacionOrdenReferencia = new List<detallistaOrderIdentificationReferenceIdentification>();
            }

            // With 30 stored, 30 > 29 holds and the thirty-first entry is refused.
            if (this.mComplementoIdentificacionOrdenReferencia.Count > 30 - 1)
            {
                this.mMensajeError = "No se puede incluir mas de 30 identificaciones de orden de referencia";
                return false;
            }

            // Buffered only, so it may be added before or after method 03: close attaches the list
            // to whatever orderIdentification exists then.
            var nuevario = new detallistaOrderIdentificationReferenceIdentification()
                               {
                                   Value = valor,
                                   type = tipo
                               };
            this.mComplementoIdentificacionOrdenReferencia.Add(nuevario);
            return true;
        }

        /// <summary>
        /// Fase 4
        /// </summary>
        /// <param name="valor"></param>
        /// <param name="tipo"></param>
        /// <returns></returns>
        public bool ComplementoDetallista05_InformacionAdicional(string valor, detallistaReferenceIdentificationType tipo)
        {
            if (this.mComplemento == null)
            {
                this.mMensajeError = "El complemento principal no está inicializado";
                return false;
            }

            if (this.mComplementoInformacionAdicional == null)
            {
                this.mComplementoInformacionAdicional = new List<detallistaReferenceIdentification>();
            }

            // The limit is 99: the ninety-ninth entry is accepted with Count 98, and the hundredth
            // is refused with Count 99.
            if (this.mComplementoInformacionAdicional.Count > 99 - 1)
            {
                this.mMensajeError = "No se puede incluir mas de 99 identificaciones de informacion adicional";
                return false;
            }

            var nuevario = new detallistaReferenceIdentification()
                               {
                                   Value = valor,
                                   type = tipo
                               };
            // Attached as the root's AdditionalInformation array at close.
            this.mComplementoInformacionAdicional.Add(nuevario);
            return true;
        }

        /// <summary>
        /// Fase 5
        /// </summary>
        /// <param name="fechaDeReferencia"></param>
        /// <returns></returns>
        public bool ComplementoDetallista06_AgregarNotasDeEntrega_Opcional(string fechaDeReferencia)
        {
            if (this.mComplemento == null)
            {
                this.mMensajeError = "El complemento principal no está inicializado";
                return false;
            }

            // Each call replaces the delivery note and drops any date set before; the reference
            // strings survive because close assigns them from their own list.
            this.mComplemento.DeliveryNote = new detallistaDeliveryNote();
            if (fechaDeReferencia != null)
            {
                // Same culture-dependent parse as in method 03; unreadable text throws after the
                // new DeliveryNote has already replaced the old one, leaving it without a date.
                this.mComplemento.DeliveryNote.ReferenceDate = Convert.ToDateTime(fechaDeReferencia);
                this.mComplemento.DeliveryNote.ReferenceDateSpecified = true;
            }

            return true;
        }

        /// <summary>
        /// Fase 5
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public bool ComplementoDetallista07_NotasDeEntrega_AgregarReferencia(string valor)
        {
            if (this.mComplemento == null)
            {
                this.mMensajeError = "El complemento principal no está inicializado";
                return false;
            }

            if (this.mComplementoNotasDeEntrega_referencias == null)
            {
                this.mComplementoNotasDeEntrega_referencias = new List<string>();
            }

            // Written as >= 30 instead of the "limit minus one" form used by the other checks,
            // with the same effect: the thirty-first reference is refused.
            if (this.mComplementoNotasDeEntrega_referencias.Count >= 30)
            {
                this.mMensajeError = "No se puede incluir mas de 30 identificaciones de referencia a la nota de entrega";
                return false;
            }

            // The value is stored exactly as given, null included; nothing checks its content.
            this.mComplementoNotasDeEntrega_referencias.Add(valor);
            return true;
        }

        /// <summary>
        /// Fase 6
        /// </summary>
        /// <param name="numeroDeLocalizacionGlobal"></param>
        /// <param name="nombreContacto"></param>
        public void ComplementoDetallista08_AgregarComprador(string numeroDeLocalizacionGlobal, string nombreContacto)
        {
            // Unlike methods 02 to 07, this and the following void methods report nothing when the
            // root is missing, so the caller cannot tell the call was ignored.
            if (this.mComplemento == null)
            {
                return;
            }

            // Replaces any earlier buyer. The contact block is added only for a non-empty name, so
            // null or "" produces a buyer with just the location number.
            this.mComplemento.buyer = new detallistaBuyer() { gln = numeroDeLocalizacionGlobal };
            if (!String.IsNullOrEmpty(nombreContacto))
            {
                this.mComplemento.buyer.contactInformation = new detallistaBuyerContactInformation()
                                                               {
                                                                   personOrDepartmentName =
                                                                       new detallistaBuyerContactInformationPersonOrDepartmentName
                                                                           {
                                                                               text = nombreContacto
                                                                           }
                                                               };
            }
        }

        /// <summary>
        /// Fase 6 Opcional
        /// </summary>
        /// <param name="numeroDeLocalizacionGlobal"></param>
        /// <param name="valor"></param>
        /// <param name="tipoIdentificacion"></param>
        public void ComplementoDetallista09_AgregarVendedor_Opcional
            (string numeroDeLocalizacionGlobal, string valor, detallistaSellerAlternatePartyIdentificationType tipoIdentificacion)
        {
            if (this.mComplemento == null)
            {
                return;
            }
            // The alternate party identification is always created, even when valor is null, so
            // the seller carries it on every call; an earlier seller is replaced.
            this.mComplemento.seller = new detallistaSeller
                                       {
                                           gln = numeroDeLocalizacionGlobal,
                                           alternatePartyIdentification = new detallistaSellerAlternatePartyIdentification
                                                                              {
                                                                                  Value = valor,
                                                                                  type = tipoIdentificacion
                                                                              }
                                       };
        }

        /// <summary>
        /// Fase 6 Opcional
        /// </summary>
        /// <param name="numeroDeLocalizacionGlobal"></param>
        public void ComplementoDetallista10_AgregarEnvioA_Opcional(string numeroDeLocalizacionGlobal)
        {
            if (this.mComplemento == null)
            {
                return;
            }
            // Must run before method 11, whose entries are ignored while shipTo is null. Calling
            // it again replaces shipTo, but the name and address entries survive in their lists
            // and are attached at close.
            this.mComplemento.shipTo = new detallistaShipTo() { gln = numeroDeLocalizacionGlobal };
        }

        /// <summary>
        /// Fase 6.1 Opcional
        /// </summary>
        /// <param name="valor"></param>
        /// <param name="tipo"></param>
        public void ComplementoDetallista11_EnvioA_AgregarInformacionEnvio(string valor, ItemsChoiceType tipo)
        {
            // Entries offered before method 10 runs are dropped without any message.
            if (this.mComplemento == null || this.mComplemento.shipTo == null)
            {
                return;
            }

            // Both lists are created in the same branch and never separately, which keeps the
            // index pairing intact when close copies them.
            if (this.mComplementoEnvioA_tipos == null)
            {
                this.mComplementoEnvioA_tipos = new List<ItemsChoiceType>();
                this.mComplementoEnvioA_valores = new List<string>();
            }
            // Order matters: close copies both lists in insertion order, and the type at each
            // position decides which element the value at that position becomes.
            this.mComplementoEnvioA_valores.Add(valor);
            this.mComplementoEnvioA_tipos.Add(tipo);
        }

        /// <summary>
        /// Fase 7 Opcional
        /// </summary>
        /// <param name="numeroDeLocalizacionGlobal"></param>
        public void ComplementoDetallista12_InvoiceCreator_Opcional(string numeroDeLocalizacionGlobal)
        {
            // Must precede methods 13 and 14, which return without effect while InvoiceCreator is
            // null; calling it again discards their earlier results.
            if (this.mComplemento == null)
            {
                return;
            }

            this.mComplemento.InvoiceCreator = new detallistaInvoiceCreator
                                               {
                                                   gln = numeroDeLocalizacionGlobal
                                               };
        }

        /// <summary>
        /// Fase 8 Opcional
        /// </summary>
        /// <param name="ciudad"></param>
        /// <param name="nombre"></param>
        /// <param name="codigoPostal"></param>
        /// <param name="calle"></param>
        public void ComplementoDetallista13_InvoiceCreator_NameAndAddress
            (string ciudad, string nombre, string codigoPostal, string calle)
        {
            if (this.mComplemento == null || this.mComplemento.InvoiceCreator == null)
            {
                return;
            }

            // If all four parts are null, nothing is created and any earlier nameAndAddress stays.
            // Otherwise the block is replaced as a whole, and parts passed as null are left unset.
            if (ciudad != null || nombre != null || codigoPostal != null || calle != null)
            {
                this.mComplemento.InvoiceCreator.nameAndAddress = new detallistaInvoiceCreatorNameAndAddress
                                                                  {
                                                                      city = ciudad,
                                                                      name = nombre,
                                                                      postalCode = codigoPostal,
                                                                      streetAddressOne = calle
                                                                  };
            }
        }

        /// <summary>
        /// Fase 8 Opcional
        /// </summary>
        /// <param name="alternatePartyIdentificationValue"></param>
        /// <param name="tipo"></param>
        public void ComplementoDetallista14_InvoiceCreator_PartyIdentification
            (string alternatePartyIdentificationValue, detallistaInvoiceCreatorAlternatePartyIdentificationType tipo)
        {
            if (this.mComplemento == null || this.mComplemento.InvoiceCreator == null)
            {
                return;
            }

            // Replaces any earlier alternate identification; neither the type nor the value is
            // checked.
            this.mComplemento.InvoiceCreator.alternatePartyIdentification = new detallistaInvoiceCreatorAlternatePartyIdentification
                                                                            {
                                                                                type = tipo,
                                                                                Value = alternatePartyIdentificationValue
                                                                            };
        }

        /// <summary>
        /// Fase 9
        /// </summary>
        /// <param name="numeroDeLocalizacionGlobal"></param>
        public void ComplementoDetallista15_Customs(string numeroDeLocalizacionGlobal)
        {
            if (this.mComplemento == null)
            {
                return;
            }

            // No limit and no duplicate check: the same location number given twice yields two
            // entries.
            if (this.mComplementoCustoms == null)
            {
                this.mComplementoCustoms = new List<detallistaCustoms>();
            }

            var nueva = new detallistaCustoms
                        {
                            gln = numeroDeLocalizacionGlobal
                        };
            this.mComplementoCustoms.Add(nueva);
        }

        /// <summary>
        /// Fase 10
        /// </summary>
        /// <param name="moneda"></param>
        /// <param name="tasaDeCambio"></param>
        public void ComplementoDetallista16_Currency(detallistaCurrencyCurrencyISOCode moneda, decimal tasaDeCambio)
        {
            if (this.mComplemento == null)
            {
                return;
            }

            if (this.mComplementoCurrency == null)
            {
                this.mComplementoCurrency = new List<detallistaCurrency>();
            }

            var currencyNueva = new detallistaCurrency
                                {
                                    currencyISOCode = moneda
                                };

            // A rate is written only for positive values; 0 or a negative number leaves
            // rateOfChangeSpecified false, so passing zero omits the rate.
            if (tasaDeCambio > 0)
            {
                currencyNueva.rateOfChange = tasaDeCambio;
                currencyNueva.rateOfChangeSpecified = true;
            }

            // Appended last, which makes it the entry that method 17 extends next.
            this.mComplementoCurrency.Add(currencyNueva);
        }

        /// <summary>
        /// Fase 10
        /// </summary>
        /// <param name="currencyFunction"></param>
        public void ComplementoDetallista17_Currency_CurrencyFunction(detallistaCurrencyCurrencyFunction currencyFunction)
        {
            // Does nothing until at least one currency exists.
            if (this.mComplemento == null || this.mComplementoCurrency == null)
            {
                return;
            }

            if (this.mComplementoCurrency.Count > 0)
            {
                // Targets only the last currency. The calls 16(X), 17(A), 16(Y), 17(B) give X the
                // function A and Y the function B.
                var ultima = this.mComplementoCurrency[this.mComplementoCurrency.Count - 1];
                if (ultima.currencyFunction == null)
                {
                    ultima.currencyFunction = new[] { currencyFunction };
                }
                else
                {
                    // Arrays cannot grow, so the current functions are copied into a list,
                    // extended and copied back; each append costs a copy of the whole array. The
                    // same pattern recurs in the other append methods.
                    var lista = ultima.currencyFunction.ToList();
                    lista.Add(currencyFunction);
                    ultima.currencyFunction = lista.ToArray();
                }
            }
        }

        /// <summary>
        /// Fase 11
        /// </summary>
        /// <param name="paymentTermsEvent"></param>
        /// <param name="paymentTermsRelationTime"></param>
        /// <param name="paymentTermsRelationTimeSpecified"></param>
        public void ComplementoDetallista18_PaymentTerms
            (detallistaPaymentTermsPaymentTermsEvent paymentTermsEvent,
            detallistaPaymentTermsPaymentTermsRelationTime paymentTermsRelationTime,
            bool paymentTermsRelationTimeSpecified)
        {
            if (this.mComplemento == null)
            {
                return;
            }

            // Replaces the whole paymentTerms and drops any netPayment or discountPayment set
            // before, so methods 19 and 20 must come after this one.
            this.mComplemento.paymentTerms = new detallistaPaymentTerms
                                             {
                                                 paymentTermsEvent = paymentTermsEvent,
                                                 PaymentTermsRelationTime = paymentTermsRelationTime,
                                                 PaymentTermsRelationTimeSpecified = paymentTermsRelationTimeSpecified
                                             };
        }

        /// <summary>
        /// Fase 11
        /// </summary>
        /// <param name="periodo"></param>
        /// <param name="tipo"></param>
        public void ComplementoDetallista19_PaymentTerms_NetPayment(string periodo, detallistaPaymentTermsNetPaymentNetPaymentTermsType tipo)
        {
            if (this.mComplemento == null || this.mComplemento.paymentTerms == null)
            {
                return;
            }
            // The period unit is fixed to days; periodo holds the count as text, for example "30"
            // for thirty days, and is not validated.
            this.mComplemento.paymentTerms.netPayment = new detallistaPaymentTermsNetPayment
                                                        {
                                                            netPaymentTermsType = tipo,
                                                            paymentTimePeriod = new detallistaPaymentTermsNetPaymentPaymentTimePeriod
                                                                                {
                                                                                    timePeriodDue = new detallistaPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDue
                                                                                                    {
                                                                                                        timePeriod =
                                                                                                            detallistaPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDueTimePeriod.DAYS,
                                                                                                        value = periodo
                                                                                                    }
                                                                                }
                                                        };
        }

        /// <summary>
        /// Fase 11
        /// </summary>
        /// <param name="porcentaje"></param>
        /// <param name="tipoDescuento"></param>
        public void ComplementoDetallista20_PaymentTerms_DiscountPayment(string porcentaje, detallistaPaymentTermsDiscountPaymentDiscountType tipoDescuento)
        {
            if (this.mComplemento == null || this.mComplemento.paymentTerms == null)
            {
                return;
            }
            // Replaces any earlier discount; the percentage stays text as given.
            this.mComplemento.paymentTerms.discountPayment = new detallistaPaymentTermsDiscountPayment()
                                                             {
                                                                 discountType = tipoDescuento,
                                                                 percentage = porcentaje
                                                             };
        }

        /// <summary>
        /// Fase 12
        /// </summary>
        /// <param name="porcentaje"></param>
        /// <param name="numeroSecuencia"></param>
        /// <param name="tipoCargo"></param>
        /// <param name="cargoTipoSolucion"></param>
        /// <param name="tipoServicioEspecial"></param>
        /// <param name="servicioEspecialEspecificado"></param>
        public void ComplementoDetallista21_AllowanceCharge(
                decimal porcentaje,
                string numeroSecuencia,
                detallistaAllowanceChargeAllowanceChargeType tipoCargo,
                detallistaAllowanceChargeSettlementType cargoTipoSolucion,
                detallistaAllowanceChargeSpecialServicesType tipoServicioEspecial,
                bool servicioEspecialEspecificado)
        {
            if (this.mComplemento == null)
            {
                return;
            }

            if (this.mComplementoCargosDescuentos == null)
            {
                this.mComplementoCargosDescuentos = new List<detallistaAllowanceCharge>();
            }

            // The rate base is always INVOICE_VALUE, so the percentage applies to the invoice
            // value; this method offers no fixed monetary amount.
            var nuevo = new detallistaAllowanceCharge
                        {
                            allowanceChargeType = tipoCargo,
                            monetaryAmountOrPercentage = new detallistaAllowanceChargeMonetaryAmountOrPercentage
                                                         {
                                                             rate = new detallistaAllowanceChargeMonetaryAmountOrPercentageRate
                                                                    {
                                                                        @base =
                                                                            detallistaAllowanceChargeMonetaryAmountOrPercentageRateBase.
                                                                            INVOICE_VALUE,
                                                                        percentage = porcentaje
                                                                    }
                                                         }
                        };
            // settlementType is set without a Specified flag, while specialServicesType takes its
            // flag from the caller; with servicioEspecialEspecificado false, the service type
            // value is carried but marked absent.
            nuevo.sequenceNumber = numeroSecuencia;
            nuevo.settlementType = cargoTipoSolucion;
            nuevo.specialServicesType = tipoServicioEspecial;
            nuevo.specialServicesTypeSpecified = servicioEspecialEspecificado;
            // Buffered, so it reaches the root only at close; the total allowances of method 38
            // (TotalAllowanceCharge) are instead written directly onto the root.
            this.mComplementoCargosDescuentos.Add(nuevo);
        }

        /// <summary>
        /// Fase 13
        /// </summary>
        /// <param name="number"></param>
        /// <param name="tipo"></param>
        public void ComplementoDetallista22_LineItem(string number, string tipo)
        {
            if (this.mComplemento == null)
            {
                return;
            }

            // Nothing limits the number of items or checks that the item number is unique.
            if (this.mComplementoLineItem == null)
            {
                this.mComplementoLineItem = new List<detallistaLineItem>();
            }

            var nueva = new detallistaLineItem
                        {
                            number = number,
                            type = tipo
                        };
            // The new item becomes the target of methods 23 to 37 until this method runs again, so
            // an item's details must be added before the next item is created.
            this.mComplementoLineItem.Add(nueva);
        }

        /// <summary>
        /// Fase 13.1 Opcional
        /// </summary>
        /// <param name="quantityType"></param>
        /// <param name="textos"></param>
        public void ComplementoDetallista23_LineItem_AditionalQuantity(detallistaLineItemAditionalQuantityQuantityType quantityType, string textos)
        {
            if (this.mComplemento == null)
            {
                return;
            }

            // With no line item yet, the call does nothing; each line-item method uses the same
            // guard.
            if (this.mComplementoLineItem != null && this.mComplementoLineItem.Count > 0)
            {
                var articulo = this.mComplementoLineItem[this.mComplementoLineItem.Count - 1];
                // Text is split on '|', so "5|6" gives two text entries; the argument must not be
                // null.
                var nueva = new detallistaLineItemAditionalQuantity
                            {
                                QuantityType = quantityType,
                                Text = textos.Split('|')
                            };
                // Repeatable element: the new entry is appended to existing ones instead of
                // replacing them.
                if (articulo.aditionalQuantity == null)
                {
                    articulo.aditionalQuantity = new[] { nueva };
                }
                else
                {
                    var lista = articulo.aditionalQuantity.ToList();
                    lista.Add(nueva);
                    articulo.aditionalQuantity = lista.ToArray();
                }
            }
        }

        /// <summary>
        /// Fase 13.2 Opcional
        /// </summary>
        /// <param name="porcentajePorUnidad"></param>
        /// <param name="cantidadPorUnidad"></param>
        /// <param name="numeroSecuencial"></param>
        /// <param name="allowanceChargeType"></param>
        /// <param name="tipoCargoSolucion"></param>
        /// <param name="tipoCargoSolucionEspecificado"></param>
        /// <param name="tipoServicioEspecial"></param>
        /// <param name="tipoServicioEspecialEspecificado"></param>
        public void ComplementoDetallista24_LineItem_AllowanceCharge
                (string porcentajePorUnidad, string cantidadPorUnidad, string numeroSecuencial,
                detallistaLineItemAllowanceChargeAllowanceChargeType allowanceChargeType, detallistaLineItemAllowanceChargeSettlementType tipoCargoSolucion,
                bool tipoCargoSolucionEspecificado, detallistaLineItemAllowanceChargeSpecialServicesType tipoServicioEspecial, bool tipoServicioEspecialEspecificado)
        {
            if (this.mComplemento == null)
            {
                return;
            }

            if (this.mComplementoLineItem != null && this.mComplementoLineItem.Count > 0)
            {
                var articulo = this.mComplementoLineItem[this.mComplementoLineItem.Count - 1];
                // The per-unit values stay as text. Both percentagePerUnit and amountPerUnit are
                // set on every call, and each Specified flag comes straight from the caller.
                var nueva = new detallistaLineItemAllowanceCharge
                            {
                                allowanceChargeType = allowanceChargeType,
                                monetaryAmountOrPercentage = new detallistaLineItemAllowanceChargeMonetaryAmountOrPercentage
                                                             {
                                                                 percentagePerUnit = porcentajePorUnidad,
                                                                 ratePerUnit = new detallistaLineItemAllowanceChargeMonetaryAmountOrPercentageRatePerUnit
                                                                               {
                                                                                   amountPerUnit = cantidadPorUnidad
                                                                               }
                                                             },
                                sequenceNumber = numeroSecuencial,
                                settlementType = tipoCargoSolucion,
                                settlementTypeSpecified = tipoCargoSolucionEspecificado,
                                specialServicesType = tipoServicioEspecial,
                                specialServicesTypeSpecified = tipoServicioEspecialEspecificado
                            };
                // Appended, so an item can carry several allowances or charges in call order.
                if (articulo.allowanceCharge == null)
                {
                    articulo.allowanceCharge = new[] { nueva };
                }
                else
                {
                    var lista = articulo.allowanceCharge.ToList();
                    lista.Add(nueva);
                    articulo.allowanceCharge = lista.ToArray();
                }
            }
        }

        /// <summary>
        /// Fase 13.3 Opcional
        /// </summary>
        /// <param name="textos"></param>
        /// <param name="tipoIdenteificacion"></param>
        public void ComplementoDetallista25_LineItem_AlternateTradeItemIdentification
            (string textos, detallistaLineItemAlternateTradeItemIdentificationType tipoIdenteificacion)
        {
            if (this.mComplemento == null)
            {
                return;
            }

            if (this.mComplementoLineItem != null && this.mComplementoLineItem.Count > 0)
            {
                var articulo = this.mComplementoLineItem[this.mComplementoLineItem.Count - 1];
                // Same '|' split as the other text fields; the argument must not be null.
                var nuevo = new detallistaLineItemAlternateTradeItemIdentification
                            {
                                Text = textos.Split('|'),
                                type = tipoIdenteificacion
                            };
                if (articulo.alternateTradeItemIdentification == null)
                {
                    articulo.alternateTradeItemIdentification = new[] { nuevo };
                }
                else
                {
                    var lista = articulo.alternateTradeItemIdentification.ToList();
                    lista.Add(nuevo);
                    articulo.alternateTradeItemIdentification = lista.ToArray();
                }
            }
        }

        /// <summary>
        /// Fase 13.5 Opcional
        /// </summary>
        /// <param name="tipoIdentificacion"></param>
        /// <param name="partyIdentificacionValue"></param>
        /// <param name="numeroDeLocalizacionGlobal"></param>
        /// <param name="nombre"></param>
        /// <param name="fechaReferencia"></param>
        public void ComplementoDetallista26_LineItem_Customs
                (detallistaLineItemCustomsAlternatePartyIdentificationType tipoIdentificacion,
                string partyIdentificacionValue,
                string numeroDeLocalizacionGlobal,
                string nombre,
                string fechaReferencia)
        {
            if (this.mComplemento == null)
            {
                return;
            }

            if (this.mComplementoLineItem != null && this.mComplementoLineItem.Count > 0)
            {
                var articulo = this.mComplementoLineItem[this.mComplementoLineItem.Count - 1];
                // The reference date is parsed with Convert.ToDateTime without a null check: null
                // gives DateTime.MinValue, and text the current culture cannot read throws
                // FormatException before anything is added to the item.
                var nueva = new detallistaLineItemCustoms
                            {
                                alternatePartyIdentification = new detallistaLineItemCustomsAlternatePartyIdentification
                                                                {
                                                                    type = tipoIdentificacion,
                                                                    Value = partyIdentificacionValue
                                                                },
                                gln = numeroDeLocalizacionGlobal,
                                nameAndAddress = new detallistaLineItemCustomsNameAndAddress
                                                 {
                                                     name = nombre
                                                 },
                                ReferenceDate = Convert.ToDateTime(fechaReferencia)
                            };
                //Se pasa un 2014-10-24 a Fecha.
                if (articulo.Customs == null)
                {
                    // Appended as another customs entry for the current item.
                    articulo.Customs = new[] { nueva };
                }
                else
                {
                    var lista = articulo.Customs.ToList();
                    lista.Add(nueva);
                    articulo.Customs = lista.ToArray();
                }
            }
        }

        /// <summary>
        /// Fase 13.6 Opcional
        /// </summary>
        /// <param name="fechaProduccion"></param>
        /// <param name="fechaProduccionEspecificada"></param>
        /// <param name="valor"></param>
        public void ComplementoDetallista27_LineItem_ExtendedAttributes(string fechaProduccion, bool fechaProduccionEspecificada, string valor)
        {
            if (this.mComplemento == null)
            {
                return;
            }

            if (this.mComplementoLineItem != null && this.mComplementoLineItem.Count > 0)
            {
                var articulo = this.mComplementoLineItem[this.mComplementoLineItem.Count - 1];
                // The date is parsed even when fechaProduccionEspecificada is false, so the text
                // must still be null or readable by Convert.ToDateTime.
                var nuevo = new detallistaLineItemLotNumber
                            {
                                productionDate = Convert.ToDateTime(fechaProduccion),
                                productionDateSpecified = fechaProduccionEspecificada,
                                Value = valor
                            };
                // Appended to the item's extended attributes in call order.
                if (articulo.extendedAttributes == null)
                {
                    articulo.extendedAttributes = new[] { nuevo };
                }
                else
                {
                    var lista = articulo.extendedAttributes.ToList();
                    lista.Add(nuevo);
                    articulo.extendedAttributes = lista.ToArray();
                }
            }
        }

        /// <summary>
        /// Fase 13.7
        /// </summary>
        /// <param name="invoicedQuantityText"></param>
        /// <param name="invoicedQuantityUniteOfMeasure"></param>
        public void ComplementoDetallista28_LineItem_InvoicedQuantity(string invoicedQuantityText, string invoicedQuantityUniteOfMeasure)
        {
            if (this.mComplemento == null)
            {
                return;
            }

            if (this.mComplementoLineItem != null && this.mComplementoLineItem.Count > 0)
            {
                var articulo = this.mComplementoLineItem[this.mComplementoLineItem.Count - 1];
                // The quantity text is split on '|'. Unlike the appended elements,
                // invoicedQuantity is single, so a second call replaces it.
                var complementoCantidad = new detallistaLineItemInvoicedQuantity
                                          {
                                              Text = invoicedQuantityText.Split('|'),
                                              unitOfMeasure = invoicedQuantityUniteOfMeasure
                                          };
                articulo.invoicedQuantity = complementoCantidad;
            }
        }

        /// <summary>
        /// Fase 13.8 Opcional
        /// </summary>
        /// <param name="serialShippingContainerCode"></param>
        /// <param name="serialShippingContainerCodeType"></param>
        public void ComplementoDetallista29_LineItem_LogisticUnits(string serialShippingContainerCode,
            detallistaLineItemLogisticUnitsSerialShippingContainerCodeType serialShippingContainerCodeType)
        {
            if (this.mComplemento == null)
            {
                return;
            }

            if (this.mComplementoLineItem != null && this.mComplementoLineItem.Count > 0)
            {
                var articulo = this.mComplementoLineItem[this.mComplementoLineItem.Count - 1];
                // Single element; a later call replaces the earlier logistic units of the same
                // item.
                articulo.LogisticUnits = new detallistaLineItemLogisticUnits
                                         {
                                             serialShippingContainerCode = new detallistaLineItemLogisticUnitsSerialShippingContainerCode
                                                                           {
                                                                               type = serialShippingContainerCodeType,
                                                                               Value = serialShippingContainerCode
                                                                           }
                                         };
            }
        }

        /// <summary>
        /// Fase 13.9 Opcional
        /// </summary>
        /// <param name="descripcion"></param>
        /// <param name="cantidad"></param>
        /// <param name="tipo"></param>
        public void ComplementoDetallista30_LineItem_PalletInformation
            (string descripcion, string cantidad, detallistaLineItemPalletInformationTransportMethodOfPayment tipo)
        {
            if (this.mComplemento == null)
            {
                return;
            }

            if (this.mComplementoLineItem != null && this.mComplementoLineItem.Count > 0)
            {
                var articulo = this.mComplementoLineItem[this.mComplementoLineItem.Count - 1];
                // The description text is split on '|' and must not be null; the pallet quantity
                // stays text.
                var complemento = new detallistaLineItemPalletInformation
                                  {
                                      description = new detallistaLineItemPalletInformationDescription
                                                    {
                                                        Text = descripcion.Split('|')
                                                    },
                                      palletQuantity = cantidad,
                                      transport = new detallistaLineItemPalletInformationTransport
                                                  {
                                                      methodOfPayment = tipo
                                                  }
                                  };
                // Replaces any earlier pallet information on the item.
                articulo.palletInformation = complemento;
            }
        }

        /// <summary>
        /// Fase 14
        /// </summary>
        /// <param name="grossAmount"></param>
        /// <param name="netAmount"></param>
        public void ComplementoDetallista31_LineItem_TotalLineAmount(decimal grossAmount, decimal netAmount)
        {
            if (this.mComplemento == null)
            {
                return;
            }

            if (this.mComplementoLineItem != null && this.mComplementoLineItem.Count > 0)
            {
                var articulo = this.mComplementoLineItem[this.mComplementoLineItem.Count - 1];
                // Gross and net amounts are stored as given; nothing checks that net relates to
                // gross or to the item prices.
                articulo.totalLineAmount = new detallistaLineItemTotalLineAmount
                                           {
                                               grossAmount = new detallistaLineItemTotalLineAmountGrossAmount
                                                             {
                                                                 Amount = grossAmount
                                                             },
                                               netAmount = new detallistaLineItemTotalLineAmountNetAmount
                                                           {
                                                               Amount = netAmount
                                                           }
                                           };
            }
        }

        /// <summary>
        /// Fase 15
        /// </summary>
        /// <param name="language"></param>
        /// <param name="languageEspecified"></param>
        /// <param name="longText"></param>
        public void ComplementoDetallista32_LineItem_TradeItemDescriptionInformation
            (detallistaLineItemTradeItemDescriptionInformationLanguage language, bool languageEspecified, string longText)
        {
            if (this.mComplemento == null)
            {
                return;
            }

            if (this.mComplementoLineItem != null && this.mComplementoLineItem.Count > 0)
            {
                var articulo = this.mComplementoLineItem[this.mComplementoLineItem.Count - 1];
                // Replaces any earlier description; languageEspecified decides whether the
                // language counts as present.
                articulo.tradeItemDescriptionInformation = new detallistaLineItemTradeItemDescriptionInformation
                                                            {
                                                                language = language,
                                                                languageSpecified = languageEspecified,
                                                                longText = longText
                                                            };
            }
        }

        /// <summary>
        /// Fase 16
        /// </summary>
        /// <param name="gtin"></param>
        public void ComplementoDetallista33_LineItem_TradeItemIdentification(string gtin)
        {
            if (this.mComplemento == null)
            {
                return;
            }

            if (this.mComplementoLineItem != null && this.mComplementoLineItem.Count > 0)
            {
                var articulo = this.mComplementoLineItem[this.mComplementoLineItem.Count - 1];
                // The GTIN is stored as given, without validation, replacing any earlier one.
                articulo.tradeItemIdentification = new detallistaLineItemTradeItemIdentification
                                                   {
                                                       gtin = gtin
                                                   };
            }
        }

        /// <summary>
        /// Fase 17
        /// </summary>
        /// <param name="referenceNumber"></param>
        /// <param name="taxCategoria"></param>
        /// <param name="taxCategorySpecified"></param>
        /// <param name="taxTypeDescription"></param>
        /// <param name="taxAmount"></param>
        /// <param name="taxPercentage"></param>
        public void ComplementoDetallista34_LineItem_TradeItemTaxInformation
            (string referenceNumber, detallistaLineItemTradeItemTaxInformationTaxCategory taxCategoria,
                bool taxCategorySpecified, detallistaLineItemTradeItemTaxInformationTaxTypeDescription taxTypeDescription,
                decimal taxAmount, decimal taxPercentage)
        {
            if (this.mComplemento == null)
            {
                return;
            }

            if (this.mComplementoLineItem != null && this.mComplementoLineItem.Count > 0)
            {
                var articulo = this.mComplementoLineItem[this.mComplementoLineItem.Count - 1];
                // The amount and percentage are independent inputs; nothing derives one from the
                // other or from the line totals.
                var complemento = new detallistaLineItemTradeItemTaxInformation
                                  {
                                      referenceNumber = referenceNumber,
                                      taxCategory = taxCategoria,
                                      taxCategorySpecified = taxCategorySpecified,
                                      taxTypeDescription = taxTypeDescription,
                                      tradeItemTaxAmount = new detallistaLineItemTradeItemTaxInformationTradeItemTaxAmount
                                                           {
                                                               taxAmount = taxAmount,
                                                               taxPercentage = taxPercentage
                                                           }
                                  };
                // Appended, so several taxes on one item keep their call order.
                if (articulo.tradeItemTaxInformation == null)
                {
                    articulo.tradeItemTaxInformation = new[] { complemento };
                }
                else
                {
                    var lista = articulo.tradeItemTaxInformation.ToList();
                    lista.Add(complemento);
                    articulo.tradeItemTaxInformation = lista.ToArray();
                }
            }
        }

        /// <summary>
        /// Fase 18
        /// </summary>
        /// <param name="valorEspecificacionReferencia"></param>
        /// <param name="tipoIdentificacionReferencia"></param>
        public void ComplementoDetallista35_LineItem_AdditionalInformation
            (string valorEspecificacionReferencia, detallistaLineItemAdditionalInformationReferenceIdentificationType tipoIdentificacionReferencia)
        {
            if (this.mComplemento == null)
            {
                return;
            }

            if (this.mComplementoLineItem != null && this.mComplementoLineItem.Count > 0)
            {
                var articulo = this.mComplementoLineItem[this.mComplementoLineItem.Count - 1];
                // Single element; replaces any earlier additional information on the item.
                articulo.AdditionalInformation = new detallistaLineItemAdditionalInformation
                                                 {
                                                     referenceIdentification = new detallistaLineItemAdditionalInformationReferenceIdentification
                                                                               {
                                                                                   type = tipoIdentificacionReferencia,
                                                                                   Value = valorEspecificacionReferencia
                                                                               }
                                                 };
            }
        }

        /// <summary>
        /// Fase 19
        /// </summary>
        /// <param name="grossPriceAmount"></param>
        public void ComplementoDetallista36_LineItem_GrossPrice(decimal grossPriceAmount)
        {
            if (this.mComplemento == null)
            {
                return;
            }

            if (this.mComplementoLineItem != null && this.mComplementoLineItem.Count > 0)
            {
                var articulo = this.mComplementoLineItem[this.mComplementoLineItem.Count - 1];
                // Replaces the item's gross price; it is not compared with the net price or the
                // totals.
                articulo.grossPrice = new detallistaLineItemGrossPrice
                                      {
                                          Amount = grossPriceAmount
                                      };
            }
        }

        /// <summary>
        /// Fase 20
        /// </summary>
        /// <param name="netPriceAmount"></param>
        public void ComplementoDetallista37_LineItem_NetPrice(decimal netPriceAmount)
        {
            if (this.mComplemento == null)
            {
                return;
            }

            if (this.mComplementoLineItem != null && this.mComplementoLineItem.Count > 0)
            {
                var articulo = this.mComplementoLineItem[this.mComplementoLineItem.Count - 1];
                // Replaces the item's net price.
                articulo.netPrice = new detallistaLineItemNetPrice
                                    {
                                        Amount = netPriceAmount
                                    };
            }
        }

        /// <summary>
        /// Fase 21
        /// </summary>
        /// <param name="chargeType"></param>
        /// <param name="amount"></param>
        /// <param name="amountSpecified"></param>
        /// <param name="servicesType"></param>
        /// <param name="serviceTypeSpecified"></param>
        public void ComplementoDetallista38_TotalAllowanceCharge
            (detallistaTotalAllowanceChargeAllowanceOrChargeType chargeType, decimal amount, bool amountSpecified,
            detallistaTotalAllowanceChargeSpecialServicesType servicesType, bool serviceTypeSpecified)
        {
            if (this.mComplemento == null)
            {
                return;
            }
            // Written straight onto the root instead of being buffered, so calling method 01 again
            // discards these entries.
            var nuevo = new detallistaTotalAllowanceCharge
                        {
                            allowanceOrChargeType = chargeType,
                            Amount = amount,
                            AmountSpecified = amountSpecified,
                            specialServicesType = servicesType,
                            specialServicesTypeSpecified = serviceTypeSpecified
                        };
            // Appended with the same copy, extend and copy-back pattern used for the other arrays.
            if (this.mComplemento.TotalAllowanceCharge == null)
            {
                this.mComplemento.TotalAllowanceCharge = new[] { nuevo };
            }
            else
            {
                var lista = this.mComplemento.TotalAllowanceCharge.ToList();
                lista.Add(nuevo);
                this.mComplemento.TotalAllowanceCharge = lista.ToArray();
            }
        }

        /// <summary>
        /// Fase 22
        /// </summary>
        /// <param name="cantidad"></param>
        public void ComplementoDetallista38_TotalAmount(decimal cantidad)
        {
            if (this.mComplemento == null)
            {
                return;
            }

            // Replaces any earlier total; nothing compares it with the line amounts.
            this.mComplemento.totalAmount = new detallistaTotalAmount
                                            {
                                                Amount = cantidad
                                            };
        }

        /// <summary>
        /// Integra el complemento generado en el comprobante
        /// </summary>
        /// <param name="cfd"></param>
        public void ComplementoDetallista39_Cerrar33(FenlaTix.CfdV40.Comprobante cfd)
        {
            // Without a root, the comprobante is left untouched.
            if (this.mComplemento == null)
            {
                return;
            }
            // Each buffered list is copied only if it was ever created, so a list that was never
            // started leaves its element unset on the root.
            if (this.mComplementoInstruccionEspecial != null)
            {
                this.mComplemento.specialInstruction = this.mComplementoInstruccionEspecial.ToArray();
            }

            if (this.mComplementoIdentificacionOrdenReferencia != null)
            {
                // Reference identifications need a parent; when method 03 was never called, an
                // orderIdentification without a date is created to hold them.
                if (this.mComplemento.orderIdentification == null)
                {
                    this.mComplemento.orderIdentification = new detallistaOrderIdentification();
                }

                this.mComplemento.orderIdentification.referenceIdentification = this.mComplementoIdentificacionOrdenReferencia.ToArray();
            }

            if (this.mComplementoInformacionAdicional != null)
            {
                this.mComplemento.AdditionalInformation = this.mComplementoInformacionAdicional.ToArray();
            }

            if (this.mComplementoNotasDeEntrega_referencias != null)
            {
                // Same as above for delivery note references added without method 06.
                if (this.mComplemento.DeliveryNote == null)
                {
                    this.mComplemento.DeliveryNote = new detallistaDeliveryNote();
                }

                this.mComplemento.DeliveryNote.referenceIdentification = this.mComplementoNotasDeEntrega_referencias.ToArray();
            }

            if (this.mComplementoEnvioA_valores != null)
            {
                // Gives nameAndAddress a parent when no shipTo exists on the current root.
                if (this.mComplemento.shipTo == null)
                {
                    this.mComplemento.shipTo = new detallistaShipTo();
                }

                // Both arrays are built from the parallel lists in the same order, keeping each
                // type beside its value.
                this.mComplemento.shipTo.nameAndAddress = new detallistaShipToNameAndAddress
                                                          {
                                                              Items = this.mComplementoEnvioA_valores.ToArray(),
                                                              ItemsElementName = this.mComplementoEnvioA_tipos.ToArray()
                                                          };
            }
            if (this.mComplementoCustoms != null)
            {
                this.mComplemento.Customs = this.mComplementoCustoms.ToArray();
            }
            if (this.mComplementoCurrency != null)
            {
                this.mComplemento.currency = this.mComplementoCurrency.ToArray();
            }
            if (this.mComplementoCargosDescuentos != null)
            {
                this.mComplemento.allowanceCharge = this.mComplementoCargosDescuentos.ToArray();
            }
            // Line items were filled in place while in the list; this copy sets which items are
            // serialized.
            if (this.mComplementoLineItem != null)
            {
                this.mComplemento.lineItem = this.mComplementoLineItem.ToArray();
            }

            // Serializes the finished root and passes it to the comprobante with the prefix
            // "detallista", its namespace URI and its schema location. This is the only place
            // where the complement reaches the comprobante, so every part must be set before this
            // call.
            cfd.IntegrarComplemento(this.mComplemento.Serialize(), "detallista", "http://www.sat.gob.mx/detallista",
                @"http://www.sat.gob.mx/sitio_internet/cfd/detallista/detallista.xsd");
        }

        #endregion Complemento Detallista (Ok)

        #endregion Metodos Publicos
    }
}
