/*
 * Builds one RequestForPayment addenda step by step and then attaches it to an existing CFDI 3.3
 * comprobante file. The numbered P01 to P20 methods each fill one section of the shared rfp
 * object. Most have a string overload that turns text into the matching enum or decimal through
 * CGlobal helpers and then calls the typed overload, so each section has one place where it is
 * actually built. P03, P05 and P15 append to lists, so repeated calls add entries; every other
 * method replaces its section on each call. P99 must come last: it serializes whatever rfp holds
 * at that moment, loads the source comprobante, sets that tree as its Addenda and saves the result
 * to the destination path.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using QuasaRo.Cfdv33;

namespace QuasaRo.Addendas.BRIDATO {
    /// <summary>
    /// Setter calls may come in any order, since each one touches only its own section. Sections
    /// that are never called stay unset in rfp and so are missing from what P99 serializes.
    /// </summary>
    public class FachadaBRIDATO {
        /// <summary>
        /// The single document under construction, shared by all methods. Nothing clears it, so one
        /// facade instance produces one addenda, and calling P99 twice writes the same accumulated
        /// content both times.
        /// </summary>
        private RequestForPayment rfp;

        /// <summary>
        /// Starts from an empty RequestForPayment, so every section is unset until its P-method is
        /// called.
        /// </summary>
        public FachadaBRIDATO() {
            rfp = new RequestForPayment();
        }

        public void P01_requestForPayment(DateTime deliveryDate, string documentStatus) {
            // Text form of the status. It is converted with CGlobal.GetSafeEnumParse, and then the
            // typed overload below does the assignment.
            P01_requestForPayment(deliveryDate, CGlobal.GetSafeEnumParse<RequestForPaymentDocumentStatus>(documentStatus));
        }

        /// <summary>
        /// Sets the header: the two caller values plus three fixed attributes. Calling it again
        /// overwrites all five.
        /// </summary>
        public void P01_requestForPayment(DateTime deliveryDate, RequestForPaymentDocumentStatus documentStatus) {
            rfp.DeliveryDate = deliveryDate;
            rfp.documentStatus = documentStatus;
            // The structure version, type and content version come from fm.arn with constant
            // arguments. They are therefore the same for every document, and the caller cannot
            // change them.
            rfp.documentStructureVersion = fm.arn(927065600);
            rfp.type = fm.arn(927065629);
            rfp.contentVersion = fm.arn(927065701);
        }

        /// <summary>
        /// Converts entityType from text, then delegates to the typed overload.
        /// </summary>
        public void P02_requestForPaymentIdentification(string entityType, string uniqueCreatorIdentification) {
            P02_requestForPaymentIdentification(CGlobal.GetSafeEnumParse<RequestForPaymentRequestForPaymentIdentificationEntityType>(entityType), uniqueCreatorIdentification);
        }

        public void P02_requestForPaymentIdentification(RequestForPaymentRequestForPaymentIdentificationEntityType entityType, string uniqueCreatorIdentification) {
            // Replaces any earlier identification. Only uniqueCreatorIdentification passes through
            // CGlobal.GetSafeString; the enum is stored exactly as given.
            rfp.requestForPaymentIdentification = new RequestForPaymentRequestForPaymentIdentification {
                entityType = entityType,
                uniqueCreatorIdentification = CGlobal.GetSafeString(uniqueCreatorIdentification)
            };
        }

        /// <summary>
        /// Converts the instruction code from text, then delegates; the value text is passed
        /// through unchanged.
        /// </summary>
        public void P03_specialInstruction(string codigo, string valor) {
            P03_specialInstruction(CGlobal.GetSafeEnumParse<RequestForPaymentSpecialInstructionCode>(codigo), valor);
        }

        public void P03_specialInstruction(RequestForPaymentSpecialInstructionCode codigo, string valor) {
            // The list is created on first use. Each call then appends one instruction with no
            // duplicate check, so calling twice with the same code and value yields two identical
            // entries.
            if (rfp.specialInstruction == null) {
                rfp.specialInstruction = new List<RequestForPaymentSpecialInstruction>();
            }

            rfp.specialInstruction.Add(new RequestForPaymentSpecialInstruction {
                code = codigo,
                Value = valor
            });
        }

        /// <summary>
        /// Only the reference type is converted from text; the value and the date go straight to
        /// the typed overload.
        /// </summary>
        public void P04_orderIdentification(string referenceIdentificationType, string referenceIdentificationValue, DateTime ReferenceDate) {
            P04_orderIdentification(CGlobal.GetSafeEnumParse<RequestForPaymentOrderIdentificationReferenceIdentificationType>(referenceIdentificationType), referenceIdentificationValue, ReferenceDate);
        }

        public void P04_orderIdentification(RequestForPaymentOrderIdentificationReferenceIdentificationType referenceIdentificationType, string referenceIdentificationValue, DateTime ReferenceDate) {
            // Holds exactly one reference identification. A second call replaces the whole
            // orderIdentification instead of adding a reference to the list.
            rfp.orderIdentification = new RequestForPaymentOrderIdentification {
                referenceIdentification = new List<RequestForPaymentOrderIdentificationReferenceIdentification> {
                    new RequestForPaymentOrderIdentificationReferenceIdentification {
                        type = referenceIdentificationType,
                        Value = referenceIdentificationValue
                    }
                },
                ReferenceDate = ReferenceDate
            };
        }

        /// <summary>
        /// Converts the reference type from text, then delegates to the appending overload.
        /// </summary>
        public void P05_AdditionalInformation(string referenceIdentificationType, string referenceIdentificationValue) {
            P05_AdditionalInformation(CGlobal.GetSafeEnumParse<RequestForPaymentReferenceIdentificationType>(referenceIdentificationType), referenceIdentificationValue);
        }

        public void P05_AdditionalInformation(RequestForPaymentReferenceIdentificationType referenceIdentificationType, string referenceIdentificationValue) {
            // Lazily creates the list and appends, like P03. Each call adds one
            // AdditionalInformation entry in call order.
            if (rfp.AdditionalInformation == null) {
                rfp.AdditionalInformation = new List<RequestForPaymentReferenceIdentification>();
            }

            rfp.AdditionalInformation.Add(new RequestForPaymentReferenceIdentification {
                type = referenceIdentificationType,
                Value = referenceIdentificationValue
            });
        }

        /// <summary>
        /// There is no conversion step here: both values are stored as given, and any earlier
        /// delivery note is replaced.
        /// </summary>
        public void P06_DeliveryNote(string referenceIdentification, DateTime ReferenceDate) {
            rfp.DeliveryNote = new RequestForPaymentDeliveryNote {
                referenceIdentification = referenceIdentification,
                ReferenceDate = ReferenceDate
            };
        }

        /// <summary>
        /// Sets the buyer from a GLN and an optional contact name, replacing any earlier buyer.
        /// </summary>
        public void P07_buyer(string gln, string contactInformationPersonOrDepartmentName) {
            rfp.buyer = new RequestForPaymentBuyer {
                gln = gln
            };

            // Contact information is added only for a non-empty name. For example, a null or ""
            // name leaves buyer.contactInformation unset, while "Compras" creates the nested
            // personOrDepartmentName with that text.
            if (!string.IsNullOrEmpty(contactInformationPersonOrDepartmentName)) {
                rfp.buyer.contactInformation = new RequestForPaymentBuyerContactInformation {
                    personOrDepartmentName = new RequestForPaymentBuyerContactInformationPersonOrDepartmentName {
                        text = contactInformationPersonOrDepartmentName
                    }
                };
            }
        }

        /// <summary>
        /// Converts the alternate party identification type from text, then delegates.
        /// </summary>
        public void P08_seller(string gln, string alternatePartyIdentificationType, string alternatePartyIdentificationValue) {
            P08_seller(gln, CGlobal.GetSafeEnumParse<RequestForPaymentSellerAlternatePartyIdentificationType>(alternatePartyIdentificationType), alternatePartyIdentificationValue);
        }

        public void P08_seller(string gln, RequestForPaymentSellerAlternatePartyIdentificationType alternatePartyIdentificationType, string alternatePartyIdentificationValue) {
            // Replaces the seller. The alternate party identification is always created, even if
            // its value is null.
            rfp.seller = new RequestForPaymentSeller {
                gln = gln,
                alternatePartyIdentification = new RequestForPaymentSellerAlternatePartyIdentification {
                    type = alternatePartyIdentificationType,
                    Value = alternatePartyIdentificationValue
                }
            };
        }

        /// <summary>
        /// Sets the ship-to party; the GLN and all address parts pass through
        /// CGlobal.GetSafeString.
        /// </summary>
        public void P09_shipTo(string gln, string name, string streetAddressOne, string city, string postalCode) {
            // Unlike P07 and P10, the ship-to GLN is wrapped by CGlobal.GetSafeString before
            // storage.
            rfp.shipTo = new RequestForPaymentShipTo {
                gln = CGlobal.GetSafeString(gln)
            };

            // The address block is built when any one of the four parts is non-empty. For example,
            // city "Monterrey" alone creates nameAndAddress, with the other three parts passed
            // through CGlobal.GetSafeString; with all four null or "", nameAndAddress stays unset.
            if (!string.IsNullOrEmpty(name) ||
                !string.IsNullOrEmpty(streetAddressOne) ||
                !string.IsNullOrEmpty(city) ||
                !string.IsNullOrEmpty(postalCode)) {
                rfp.shipTo.nameAndAddress = new RequestForPaymentShipToNameAndAddress {
                    name = CGlobal.GetSafeString(name),
                    streetAddressOne = CGlobal.GetSafeString(streetAddressOne),
                    city = CGlobal.GetSafeString(city),
                    postalCode = CGlobal.GetSafeString(postalCode)
                };
            }
        }

        /// <summary>
        /// Converts the alternate party identification type from text and passes every other
        /// argument through unchanged.
        /// </summary>
        public void P10_InvoiceCreator(string gln, string alternatePartyIdentificationType, string alternatePartyIdentificationValue, string name, string streetAddressOne, string city, string postalCode) {
            P10_InvoiceCreator(gln, CGlobal.GetSafeEnumParse<RequestForPaymentInvoiceCreatorAlternatePartyIdentificationType>(alternatePartyIdentificationType), alternatePartyIdentificationValue, name, streetAddressOne, city, postalCode);
        }

        public void P10_InvoiceCreator(string gln, RequestForPaymentInvoiceCreatorAlternatePartyIdentificationType alternatePartyIdentificationType, string alternatePartyIdentificationValue, string name, string streetAddressOne, string city, string postalCode) {
            // Replaces the invoice creator; the GLN and the alternate identification value are
            // stored without CGlobal.GetSafeString.
            rfp.InvoiceCreator = new RequestForPaymentInvoiceCreator {
                gln = gln,
                alternatePartyIdentification = new RequestForPaymentInvoiceCreatorAlternatePartyIdentification {
                    type = alternatePartyIdentificationType,
                    Value = alternatePartyIdentificationValue
                }
            };

            // Same rule as the ship-to address: any one non-empty part creates the whole
            // nameAndAddress block, and all empty parts leave it unset.
            if (!string.IsNullOrEmpty(name) ||
                !string.IsNullOrEmpty(streetAddressOne) ||
                !string.IsNullOrEmpty(city) ||
                !string.IsNullOrEmpty(postalCode)) {
                rfp.InvoiceCreator.nameAndAddress = new RequestForPaymentInvoiceCreatorNameAndAddress() {
                    name = CGlobal.GetSafeString(name),
                    streetAddressOne = CGlobal.GetSafeString(streetAddressOne),
                    city = CGlobal.GetSafeString(city),
                    postalCode = CGlobal.GetSafeString(postalCode)
                };
            }
        }

        /// <summary>
        /// Has only a typed overload. Each call replaces Customs with a one-element list, so a
        /// document can carry only the most recent customs entry. Name and city are stored as
        /// given, and the nameAndAddress block is always created.
        /// </summary>
        public void P11_Customs_Aduana(string gln, RequestForPaymentCustomsAlternatePartyIdentificationType alternatePartyIdentificationType, string alternatePartyIdentificationValue, DateTime ReferenceDate, string name, string city) {
            rfp.Customs = new List<RequestForPaymentCustoms> {
                new RequestForPaymentCustoms {
                    gln = gln,
                    alternatePartyIdentification = new RequestForPaymentCustomsAlternatePartyIdentification {
                        type = alternatePartyIdentificationType,
                        Value = alternatePartyIdentificationValue
                    },
                    ReferenceDate = ReferenceDate,
                    nameAndAddress = new RequestForPaymentCustomsNameAndAddress {
                        name = name,
                        city = city
                    }
                }
            };
        }

        /// <summary>
        /// First step of a three-step chain: the rate text becomes a decimal through
        /// CGlobal.GetSafeDecimal, then the next overload converts the two enum strings.
        /// </summary>
        public void P12_currency(string currencyISOCode, string currencyFunction, string rateOfChange) {
            P12_currency(currencyISOCode, currencyFunction, CGlobal.GetSafeDecimal(rateOfChange));
        }

        public void P12_currency(string currencyISOCode, string currencyFunction, decimal rateOfChange) {
            // The enum conversions are wrapped here, unlike the other string overloads. Any
            // exception is passed through CGlobal.EnvuelveException, and whatever that call
            // returns is thrown.
            try {
                P12_currency(CGlobal.GetSafeEnumParse<RequestForPaymentCurrencyCurrencyISOCode>(currencyISOCode),
                             CGlobal.GetSafeEnumParse<RequestForPaymentCurrencyCurrencyFunction>(currencyFunction),
                             rateOfChange);
            } catch (Exception ex) {
                throw CGlobal.EnvuelveException(ex);
            }
        }

        /// <summary>
        /// Replaces the currency section with one currency that carries one currency function.
        /// </summary>
        public void P12_currency(RequestForPaymentCurrencyCurrencyISOCode currencyISOCode, RequestForPaymentCurrencyCurrencyFunction currencyFunction, decimal rateOfChange) {
            // Although both currency and currencyFunction are lists, this builds exactly one of
            // each, so a second call discards the earlier currency.
            rfp.currency = new List<RequestForPaymentCurrency> {
                new RequestForPaymentCurrency {
                    currencyISOCode = currencyISOCode,
                    currencyFunction = new List<RequestForPaymentCurrencyCurrencyFunction> {
                        currencyFunction
                    },
                    rateOfChange = rateOfChange
                }
            };
        }

        /// <summary>
        /// Converts five enum arguments from text. timePeriodValue and percentage stay strings
        /// throughout, because the target fields hold them as text.
        /// </summary>
        public void P13_paymentTerms(string paymentTermsEvent, string PaymentTermsRelationTime, string netPaymentTermsType, string timePeriod, string timePeriodValue, string discountType, string percentage) {
            P13_paymentTerms(CGlobal.GetSafeEnumParse<RequestForPaymentPaymentTermsPaymentTermsEvent>(paymentTermsEvent), CGlobal.GetSafeEnumParse<RequestForPaymentPaymentTermsPaymentTermsRelationTime>(PaymentTermsRelationTime), CGlobal.GetSafeEnumParse<RequestForPaymentPaymentTermsNetPaymentNetPaymentTermsType>(netPaymentTermsType), CGlobal.GetSafeEnumParse<RequestForPaymentPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDueTimePeriod>(timePeriod), timePeriodValue, CGlobal.GetSafeEnumParse<RequestForPaymentPaymentTermsDiscountPaymentDiscountType>(discountType), percentage);
        }

        public void P13_paymentTerms(RequestForPaymentPaymentTermsPaymentTermsEvent paymentTermsEvent, RequestForPaymentPaymentTermsPaymentTermsRelationTime PaymentTermsRelationTime, RequestForPaymentPaymentTermsNetPaymentNetPaymentTermsType netPaymentTermsType, RequestForPaymentPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDueTimePeriod timePeriod, string timePeriodValue, RequestForPaymentPaymentTermsDiscountPaymentDiscountType discountType, string percentage) {
            // Always builds the full nested tree, including netPayment, paymentTimePeriod,
            // timePeriodDue and discountPayment, whatever values are passed. Any earlier payment
            // terms are replaced.
            rfp.paymentTerms = new RequestForPaymentPaymentTerms {
                paymentTermsEvent = paymentTermsEvent,
                PaymentTermsRelationTime = PaymentTermsRelationTime,
                netPayment = new RequestForPaymentPaymentTermsNetPayment {
                    netPaymentTermsType = netPaymentTermsType,
                    paymentTimePeriod = new RequestForPaymentPaymentTermsNetPaymentPaymentTimePeriod {
                        timePeriodDue = new RequestForPaymentPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDue {
                            timePeriod = timePeriod,
                            value = timePeriodValue
                        }
                    }
                },
                discountPayment = new RequestForPaymentPaymentTermsDiscountPayment {
                    discountType = discountType,
                    percentage = percentage
                }
            };
        }

        /// <summary>
        /// Converts the amount text to a decimal and hands on to the overload that converts the
        /// enums.
        /// </summary>
        public void P14_allowanceCharge(string allowanceChargeType, string settlementType, string specialServicesType, string monetaryAmountOrPercentageP) {
            P14_allowanceCharge(allowanceChargeType, settlementType, specialServicesType, CGlobal.GetSafeDecimal(monetaryAmountOrPercentageP));
        }

        /// <summary>
        /// Converts the three enum strings, then calls the typed overload.
        /// </summary>
        public void P14_allowanceCharge(string allowanceChargeType, string settlementType, string specialServicesType, decimal monetaryAmountOrPercentageP) {
            P14_allowanceCharge(CGlobal.GetSafeEnumParse<RequestForPaymentAllowanceChargeAllowanceChargeType>(allowanceChargeType),
                                CGlobal.GetSafeEnumParse<RequestForPaymentAllowanceChargeSettlementType>(settlementType),
                                CGlobal.GetSafeEnumParse<RequestForPaymentAllowanceChargeSpecialServicesType>(specialServicesType),
                                monetaryAmountOrPercentageP);
        }

        /// <summary>
        /// Replaces the document-level allowance/charge list with a single entry.
        /// </summary>
        public void P14_allowanceCharge(RequestForPaymentAllowanceChargeAllowanceChargeType allowanceChargeType, RequestForPaymentAllowanceChargeSettlementType settlementType, RequestForPaymentAllowanceChargeSpecialServicesType specialServicesType, decimal monetaryAmountOrPercentageP) {
            rfp.allowanceCharge = new List<RequestForPaymentAllowanceCharge> {
                new RequestForPaymentAllowanceCharge {
                    // The decimal is always stored as a percentage rate, with @base fixed to
                    // INVOICE_VALUE. This method has no path that writes a fixed monetary amount,
                    // whatever the parameter name suggests.
                    allowanceChargeType = allowanceChargeType,
                    settlementType = settlementType,
                    specialServicesType = specialServicesType,
                    monetaryAmountOrPercentage = new RequestForPaymentAllowanceChargeMonetaryAmountOrPercentage {
                        rate = new RequestForPaymentAllowanceChargeMonetaryAmountOrPercentageRate {
                            @base = RequestForPaymentAllowanceChargeMonetaryAmountOrPercentageRateBase.INVOICE_VALUE,
                            percentage = monetaryAmountOrPercentageP
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Outermost line-item overload: every argument arrives as text.
        /// </summary>
        public void P15_lineItem(string gtin, string alternateTradeItemIdentificationType, string alternateTradeItemIdentificationCode, string language, string description, string unitOfMeasure, string cantidad, string aditionalQuantityQuantityType, string aditionalQuantity, string grossPrice, string netPrice, string referenceIdentification, string palletQuantity, string palletDescription, string palletInformationDescriptionType, string methodOfPayment,
                                 string allowanceChargeType, string percentagePerUnit, string amountPerUnit, string taxTypeDescription, string referenceNumber, string taxPercentage, string taxAmount, string taxCategory, string grossAmount, string netAmount) {
            // Converts the six monetary and percentage texts (grossPrice, netPrice, taxPercentage,
            // taxAmount, grossAmount, netAmount) to decimals. Every other text is passed on
            // unchanged for the next overload to handle.
            P15_lineItem(gtin, alternateTradeItemIdentificationType, alternateTradeItemIdentificationCode, language, description, unitOfMeasure, cantidad, aditionalQuantityQuantityType, aditionalQuantity, CGlobal.GetSafeDecimal(grossPrice), CGlobal.GetSafeDecimal(netPrice), referenceIdentification, palletQuantity, palletDescription, palletInformationDescriptionType, methodOfPayment,
                         allowanceChargeType, percentagePerUnit, amountPerUnit, taxTypeDescription, referenceNumber, CGlobal.GetSafeDecimal(taxPercentage), CGlobal.GetSafeDecimal(taxAmount), taxCategory, CGlobal.GetSafeDecimal(grossAmount), CGlobal.GetSafeDecimal(netAmount));
        }

        /// <summary>
        /// Fills defaults for three optional enum texts, then converts all enum texts and calls the
        /// typed overload.
        /// </summary>
        public void P15_lineItem(string gtin, string alternateTradeItemIdentificationType, string alternateTradeItemIdentificationCode, string language, string description, string unitOfMeasure, string cantidad, string aditionalQuantityQuantityType, string aditionalQuantity, decimal grossPrice, decimal netPrice, string referenceIdentification, string palletQuantity, string palletDescription, string palletInformationDescriptionType, string methodOfPayment,
                                 string allowanceChargeType, string percentagePerUnit, string amountPerUnit, string taxTypeDescription, string referenceNumber, decimal taxPercentage, decimal taxAmount, string taxCategory, decimal grossAmount, decimal netAmount) {
            // If CGlobal.ComprobarCampo rejects the value, it is replaced with a fixed default
            // from fm.arn before enum parsing. Only this field, language and the additional
            // quantity type get defaults; the pallet, payment, allowance and tax enum texts are
            // parsed as received.
            if (!CGlobal.ComprobarCampo(alternateTradeItemIdentificationType)) {
                alternateTradeItemIdentificationType = fm.arn(927065713);
            }

            // The language falls back to a fixed fm.arn default in the same way.
            if (!CGlobal.ComprobarCampo(language)) {
                language = fm.arn(927065670);
            }

            // The additional quantity type falls back to a fixed fm.arn default in the same way.
            if (!CGlobal.ComprobarCampo(aditionalQuantityQuantityType)) {
                aditionalQuantityQuantityType = fm.arn(927065695);
            }

            // Nine enum texts are converted here. Decimals and plain strings are forwarded in the
            // same positions, so argument order must match the typed overload exactly.
            P15_lineItem(gtin,
                         CGlobal.GetSafeEnumParse<RequestForPaymentLineItemAlternateTradeItemIdentificationType>(alternateTradeItemIdentificationType),
                         alternateTradeItemIdentificationCode,
                         CGlobal.GetSafeEnumParse<RequestForPaymentLineItemTradeItemDescriptionInformationLanguage>(language),
                         description, unitOfMeasure, cantidad, CGlobal.GetSafeEnumParse<RequestForPaymentLineItemAditionalQuantityQuantityType>(aditionalQuantityQuantityType), aditionalQuantity,
                         grossPrice, netPrice, referenceIdentification, palletQuantity, palletDescription,
                         CGlobal.GetSafeEnumParse<RequestForPaymentLineItemPalletInformationDescriptionType>(palletInformationDescriptionType),
                         CGlobal.GetSafeEnumParse<RequestForPaymentLineItemPalletInformationTransportMethodOfPayment>(methodOfPayment),
                         CGlobal.GetSafeEnumParse<RequestForPaymentLineItemAllowanceChargeAllowanceChargeType>(allowanceChargeType),
                         percentagePerUnit, amountPerUnit,
                         CGlobal.GetSafeEnumParse<RequestForPaymentLineItemTradeItemTaxInformationTaxTypeDescription>(taxTypeDescription),
                         referenceNumber, taxPercentage, taxAmount,
                         CGlobal.GetSafeEnumParse<RequestForPaymentLineItemTradeItemTaxInformationTaxCategory>(taxCategory),
                         grossAmount, netAmount);
        }

        /// <summary>
        /// Appends one fully populated line item to rfp.lineItem.
        /// </summary>
        public void P15_lineItem(string gtin, RequestForPaymentLineItemAlternateTradeItemIdentificationType alternateTradeItemIdentificationType, string alternateTradeItemIdentificationCode, RequestForPaymentLineItemTradeItemDescriptionInformationLanguage language, string description, string unitOfMeasure, string cantidad, RequestForPaymentLineItemAditionalQuantityQuantityType aditionalQuantityQuantityType, string aditionalQuantity,
            decimal grossPrice, decimal netPrice, string referenceIdentification,
            string palletQuantity, string palletDescription, RequestForPaymentLineItemPalletInformationDescriptionType palletInformationDescriptionType, RequestForPaymentLineItemPalletInformationTransportMethodOfPayment methodOfPayment,
            RequestForPaymentLineItemAllowanceChargeAllowanceChargeType allowanceChargeType, string percentagePerUnit, string amountPerUnit,
            RequestForPaymentLineItemTradeItemTaxInformationTaxTypeDescription taxTypeDescription, string referenceNumber, decimal taxPercentage, decimal taxAmount, RequestForPaymentLineItemTradeItemTaxInformationTaxCategory taxCategory,
            decimal grossAmount, decimal netAmount) {
            // Created on first use, so the first call starts an empty list and every later call
            // appends to it.
            if (rfp.lineItem == null) {
                rfp.lineItem = new List<RequestForPaymentLineItem>();
            }

            // The line number is the count before adding plus one. For example, the first call
            // gives "1", and after two earlier calls the new item gets "3". Numbers therefore
            // follow call order and stay consecutive, because nothing removes items.
            var number = rfp.lineItem.Count + 1;

            // Each item's type comes from a fixed fm.arn value. Every optional sub-block is always
            // created with a single entry, and the AdditionalInformation reference type is fixed
            // to ON.
            rfp.lineItem.Add(new RequestForPaymentLineItem {
                type = fm.arn(927065784),
                number = number.ToString(),
                tradeItemIdentification = new RequestForPaymentLineItemTradeItemIdentification {
                    gtin = gtin
                },
                alternateTradeItemIdentification = new List<RequestForPaymentLineItemAlternateTradeItemIdentification> {
                    new RequestForPaymentLineItemAlternateTradeItemIdentification {
                        // Each item carries exactly one alternate identification, using the type
                        // and code supplied by the caller.
                        type = alternateTradeItemIdentificationType,
                        Text = alternateTradeItemIdentificationCode
                    }
                },
                tradeItemDescriptionInformation = new RequestForPaymentLineItemTradeItemDescriptionInformation {
                    language = language,
                    longText = description
                },
                invoicedQuantity = new RequestForPaymentLineItemInvoicedQuantity {
                    unitOfMeasure = unitOfMeasure,
                    Text = cantidad
                },
                aditionalQuantity = new List<RequestForPaymentLineItemAditionalQuantity> {
                    new RequestForPaymentLineItemAditionalQuantity {
                        // Exactly one additional quantity is written per item, even when the
                        // quantity text is empty.
                        QuantityType = aditionalQuantityQuantityType,
                        Text = aditionalQuantity
                    }
                },
                grossPrice = new RequestForPaymentLineItemGrossPrice {
                      Amount = grossPrice
                },
                netPrice = new RequestForPaymentLineItemNetPrice {
                     Amount = netPrice
                },
                AdditionalInformation = new RequestForPaymentLineItemAdditionalInformation {
                    referenceIdentification = new RequestForPaymentLineItemAdditionalInformationReferenceIdentification {
                        type = RequestForPaymentLineItemAdditionalInformationReferenceIdentificationType.ON,
                        Value = referenceIdentification
                    }
                },
                allowanceCharge = new List<RequestForPaymentLineItemAllowanceCharge> {
                    new RequestForPaymentLineItemAllowanceCharge {
                        // Each item gets a single allowance/charge. The per-unit percentage and
                        // amount are kept as text, with no conversion.
                        allowanceChargeType = allowanceChargeType,
                        monetaryAmountOrPercentage = new RequestForPaymentLineItemAllowanceChargeMonetaryAmountOrPercentage {
                            percentagePerUnit = percentagePerUnit,
                            ratePerUnit = new RequestForPaymentLineItemAllowanceChargeMonetaryAmountOrPercentageRatePerUnit {
                                amountPerUnit = amountPerUnit
                            }
                        }
                    }
                },
                tradeItemTaxInformation = new List<RequestForPaymentLineItemTradeItemTaxInformation> {
                    new RequestForPaymentLineItemTradeItemTaxInformation {
                        // Each item gets one tax entry. Only referenceNumber passes through
                        // CGlobal.GetSafeString; the amounts are the decimals converted earlier.
                        taxTypeDescription = taxTypeDescription,
                        referenceNumber = CGlobal.GetSafeString(referenceNumber),
                        tradeItemTaxAmount = new RequestForPaymentLineItemTradeItemTaxInformationTradeItemTaxAmount {
                            taxPercentage = taxPercentage,
                            taxAmount = taxAmount
                        },
                        taxCategory = taxCategory
                    }
                },
                totalLineAmount = new RequestForPaymentLineItemTotalLineAmount {
                    grossAmount = new RequestForPaymentLineItemTotalLineAmountGrossAmount {
                        Amount = grossAmount
                    },
                    netAmount = new RequestForPaymentLineItemTotalLineAmountNetAmount {
                        Amount = netAmount
                    }
                }
            });
        }

        /// <summary>
        /// Replaces the total amount. It is not computed from or checked against the line items.
        /// </summary>
        public void P16_totalAmount(decimal amount) {
            rfp.totalAmount = new RequestForPaymentTotalAmount {
                Amount = amount
            };
        }

        /// <summary>
        /// Converts both enum texts, then delegates to the typed overload.
        /// </summary>
        public void P17_TotalAllowanceCharge(string allowanceOrChargeType, string specialServicesType, decimal amount) {
            P17_TotalAllowanceCharge(CGlobal.GetSafeEnumParse<RequestForPaymentTotalAllowanceChargeAllowanceOrChargeType>(allowanceOrChargeType), CGlobal.GetSafeEnumParse<RequestForPaymentTotalAllowanceChargeSpecialServicesType>(specialServicesType), amount);
        }

        public void P17_TotalAllowanceCharge(RequestForPaymentTotalAllowanceChargeAllowanceOrChargeType allowanceOrChargeType, RequestForPaymentTotalAllowanceChargeSpecialServicesType specialServicesType, decimal amount) {
            // Replaces the list with one total allowance/charge entry, so only the last call
            // survives.
            rfp.TotalAllowanceCharge = new List<RequestForPaymentTotalAllowanceCharge> {
                new RequestForPaymentTotalAllowanceCharge {
                    allowanceOrChargeType = allowanceOrChargeType,
                    specialServicesType = specialServicesType,
                    Amount = amount
                }
            };
        }

        /// <summary>
        /// Replaces the base amount with the value given. Nothing compares it with the line totals.
        /// </summary>
        public void P18_baseAmount(decimal amount) {
            rfp.baseAmount = new RequestForPaymentBaseAmount {
                Amount = amount
            };
        }

        /// <summary>
        /// Converts the tax type and category from text; the two decimals pass through unchanged.
        /// </summary>
        public void P19_tax(string taxType, decimal taxPercentage, decimal taxAmount, string taxCategory) {
            P19_tax(CGlobal.GetSafeEnumParse<RequestForPaymentTaxType>(taxType), taxPercentage, taxAmount, CGlobal.GetSafeEnumParse<RequestForPaymentTaxTaxCategory>(taxCategory));
        }

        public void P19_tax(RequestForPaymentTaxType taxType, decimal taxPercentage, decimal taxAmount, RequestForPaymentTaxTaxCategory taxCategory) {
            // Replaces the tax list with one entry, so a document carries a single document-level
            // tax line.
            rfp.tax = new List<RequestForPaymentTax> {
                new RequestForPaymentTax {
                    type = taxType,
                    taxPercentage = taxPercentage,
                    taxAmount = taxAmount,
                    taxCategory = taxCategory
                }
            };
        }

        /// <summary>
        /// Replaces the payable amount as given, with no arithmetic against the other totals.
        /// </summary>
        public void P20_payableAmount(decimal amount) {
            rfp.payableAmount = new RequestForPaymentPayableAmount {
                Amount = amount
            };
        }

        /// <summary>
        /// Final step. It serializes rfp as it stands, embeds it as the addenda of the comprobante
        /// read from xmlOrigen, and writes the result to xmmlDestino.
        /// </summary>
        public void P99(string xmlOrigen, string xmmlDestino) {
            try {
                // Container whose Any array holds the raw addenda XML.
                var anyEle = new QuasaRo.Cfdv33.ComprobanteAddenda();
                // Serialization happens here, so only sections set before this call appear in the
                // output.
                var s = rfp.Serialize();

                // The serialized text is parsed back into a DOM so that its root element can be
                // placed into the Any array.
                var xmlDo = new XmlDocument { InnerXml = s };
                // The addenda holds exactly one element: the RequestForPayment root.
                anyEle.Any = new XmlElement[] { xmlDo.DocumentElement };

                // The source comprobante is read only after rfp has serialized, so a serialization
                // failure leaves both files untouched.
                var comprobante = QuasaRo.Cfdv33.Comprobante.LoadFromFile(xmlOrigen);
                // Assigning Addenda replaces any addenda already present in the source document
                // instead of merging with it.
                comprobante.Addenda = anyEle;
                // The second argument to SaveToFile is a fixed value obtained from fm.arn.
                comprobante.SaveToFile(xmmlDestino, fm.arn(927065348));
            } catch (Exception ex) {
                // Callers receive a plain Exception that carries only the message of the exception
                // CGlobal.EnvuelveException returns. They cannot catch the original exception type
                // here.
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }
    }
}
