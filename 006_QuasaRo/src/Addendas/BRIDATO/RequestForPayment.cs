namespace QuasaRo.Addendas.BRIDATO {
    using System.Collections.Generic;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    [System.Xml.Serialization.XmlRootAttribute("requestForPayment", Namespace="", IsNullable=false)]
    public partial class RequestForPayment {

        private static System.Xml.Serialization.XmlSerializer serializer;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestForPaymentRequestForPaymentIdentification requestForPaymentIdentification { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("specialInstruction", Order=1)]
        public List<RequestForPaymentSpecialInstruction> specialInstruction { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RequestForPaymentOrderIdentification orderIdentification { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("referenceIdentification", IsNullable=false)]
        public List<RequestForPaymentReferenceIdentification> AdditionalInformation { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public RequestForPaymentDeliveryNote DeliveryNote { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public RequestForPaymentBuyer buyer { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public RequestForPaymentSeller seller { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public RequestForPaymentShipTo shipTo { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public RequestForPaymentInvoiceCreator InvoiceCreator { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Customs", Order=9)]
        public List<RequestForPaymentCustoms> Customs { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("currency", Order=10)]
        public List<RequestForPaymentCurrency> currency { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public RequestForPaymentPaymentTerms paymentTerms { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("allowanceCharge", Order=12)]
        public List<RequestForPaymentAllowanceCharge> allowanceCharge { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lineItem", Order=13)]
        public List<RequestForPaymentLineItem> lineItem { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public RequestForPaymentTotalAmount totalAmount { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalAllowanceCharge", Order=15)]
        public List<RequestForPaymentTotalAllowanceCharge> TotalAllowanceCharge { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public RequestForPaymentBaseAmount baseAmount { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tax", Order=17)]
        public List<RequestForPaymentTax> tax { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public RequestForPaymentPayableAmount payableAmount { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string contentVersion { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string documentStructureVersion { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestForPaymentDocumentStatus documentStatus { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime DeliveryDate { get; set; }

        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(RequestForPayment));
                }
                return serializer;
            }
        }

        public string Serialize() {
            System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                var xmlWriter = System.Xml.XmlWriter.Create(ms, new System.Xml.XmlWriterSettings { Encoding = System.Text.Encoding.UTF8 });
                Serializer.Serialize(xmlWriter, this, ns);
                xmlWriter.Flush();
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                using (System.IO.StreamReader reader = new System.IO.StreamReader(ms)) {
                    return reader.ReadToEnd();
                }
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentDocumentStatus {
        /// <remarks/>
        ORIGINAL,
        /// <remarks/>
        COPY,
        /// <remarks/>
        REEMPLAZA,
        /// <remarks/>
        DELETE,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentRequestForPaymentIdentification {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestForPaymentRequestForPaymentIdentificationEntityType entityType { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string uniqueCreatorIdentification { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentRequestForPaymentIdentificationEntityType {
        /// <remarks/>
        INVOICE,
        /// <remarks/>
        DEBIT_NOTE,
        /// <remarks/>
        CREDIT_NOTE,
        /// <remarks/>
        LEASE_RECEIPT,
        /// <remarks/>
        HONORARY_RECEIPT,
        /// <remarks/>
        PARTIAL_INVOICE,
        /// <remarks/>
        TRANSPORT_DOCUMENT,
        /// <remarks/>
        AUTO_INVOICE,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentSpecialInstruction {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("text", Order=0)]
        public string Value { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestForPaymentSpecialInstructionCode code { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentSpecialInstructionCode {
        /// <remarks/>
        AAB,
        /// <remarks/>
        DUT,
        /// <remarks/>
        PUR,
        /// <remarks/>
        ZZZ,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentOrderIdentification {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("referenceIdentification", Order=0)]
        public List<RequestForPaymentOrderIdentificationReferenceIdentification> referenceIdentification { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="date")]
        public System.DateTime ReferenceDate { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentOrderIdentificationReferenceIdentification {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestForPaymentOrderIdentificationReferenceIdentificationType type { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentOrderIdentificationReferenceIdentificationType {
        /// <remarks/>
        ON,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentReferenceIdentification {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestForPaymentReferenceIdentificationType type { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentReferenceIdentificationType {
        /// <remarks/>
        AAE,
        /// <remarks/>
        CK,
        /// <remarks/>
        ACE,
        /// <remarks/>
        ATZ,
        /// <remarks/>
        AWR,
        /// <remarks/>
        ON,
        /// <remarks/>
        DQ,
        /// <remarks/>
        IV,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentDeliveryNote {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string referenceIdentification { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="date")]
        public System.DateTime ReferenceDate { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentBuyer {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string gln { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestForPaymentBuyerContactInformation contactInformation { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentBuyerContactInformation {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestForPaymentBuyerContactInformationPersonOrDepartmentName personOrDepartmentName { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentBuyerContactInformationPersonOrDepartmentName {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentSeller {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string gln { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestForPaymentSellerAlternatePartyIdentification alternatePartyIdentification { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentSellerAlternatePartyIdentification {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestForPaymentSellerAlternatePartyIdentificationType type { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentSellerAlternatePartyIdentificationType {
        /// <remarks/>
        SELLER_ASSIGNED_IDENTIFIER_FOR_A_PARTY,
        /// <remarks/>
        IEPS_REFERENCE,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentShipTo {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string gln { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestForPaymentShipToNameAndAddress nameAndAddress { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentShipToNameAndAddress {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string streetAddressOne { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string city { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string postalCode { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentInvoiceCreator {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string gln { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestForPaymentInvoiceCreatorAlternatePartyIdentification alternatePartyIdentification { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RequestForPaymentInvoiceCreatorNameAndAddress nameAndAddress { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentInvoiceCreatorAlternatePartyIdentification {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestForPaymentInvoiceCreatorAlternatePartyIdentificationType type { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentInvoiceCreatorAlternatePartyIdentificationType {
        /// <remarks/>
        VA,
        /// <remarks/>
        IA,
        /// <remarks/>
        IT,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentInvoiceCreatorNameAndAddress {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string streetAddressOne { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string city { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string postalCode { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentCustoms {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string gln { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestForPaymentCustomsAlternatePartyIdentification alternatePartyIdentification { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="date")]
        public System.DateTime ReferenceDate { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public RequestForPaymentCustomsNameAndAddress nameAndAddress { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentCustomsAlternatePartyIdentification {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestForPaymentCustomsAlternatePartyIdentificationType type { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentCustomsAlternatePartyIdentificationType {
        /// <remarks/>
        TN,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentCustomsNameAndAddress {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string city { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentCurrency {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("currencyFunction", Order=0)]
        public List<RequestForPaymentCurrencyCurrencyFunction> currencyFunction { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal rateOfChange { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestForPaymentCurrencyCurrencyISOCode currencyISOCode { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentCurrencyCurrencyFunction {
        /// <remarks/>
        BILLING_CURRENCY,
        /// <remarks/>
        PRICE_CURRENCY,
        /// <remarks/>
        PAYMENT_CURRENCY,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentCurrencyCurrencyISOCode {
        /// <remarks/>
        MXN,
        /// <remarks/>
        XEU,
        /// <remarks/>
        USD,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentPaymentTerms {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestForPaymentPaymentTermsNetPayment netPayment { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestForPaymentPaymentTermsDiscountPayment discountPayment { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestForPaymentPaymentTermsPaymentTermsEvent paymentTermsEvent { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestForPaymentPaymentTermsPaymentTermsRelationTime PaymentTermsRelationTime { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentPaymentTermsPaymentTermsEvent {
        /// <remarks/>
        DATE_OF_INVOICE,
        /// <remarks/>
        EFFECTIVE_DATE,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentPaymentTermsPaymentTermsRelationTime {
        /// <remarks/>
        REFERENCE_AFTER,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentPaymentTermsNetPayment {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestForPaymentPaymentTermsNetPaymentPaymentTimePeriod paymentTimePeriod { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestForPaymentPaymentTermsNetPaymentNetPaymentTermsType netPaymentTermsType { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentPaymentTermsNetPaymentNetPaymentTermsType {
        /// <remarks/>
        BASIC_NET,
        /// <remarks/>
        END_OF_MONTH,
        /// <remarks/>
        BASIC_DISCOUNT_OFFERED,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentPaymentTermsNetPaymentPaymentTimePeriod {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestForPaymentPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDue timePeriodDue { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDue {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string value { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestForPaymentPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDueTimePeriod timePeriod { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDueTimePeriod {
        /// <remarks/>
        DAYS,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentPaymentTermsDiscountPayment {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string percentage { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestForPaymentPaymentTermsDiscountPaymentDiscountType discountType { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentPaymentTermsDiscountPaymentDiscountType {
        /// <remarks/>
        ALLOWANCE_BY_PAYMENT_ON_TIME,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentAllowanceCharge {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestForPaymentAllowanceChargeSpecialServicesType specialServicesType { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestForPaymentAllowanceChargeMonetaryAmountOrPercentage monetaryAmountOrPercentage { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestForPaymentAllowanceChargeAllowanceChargeType allowanceChargeType { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestForPaymentAllowanceChargeSettlementType settlementType { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentAllowanceChargeAllowanceChargeType {
        /// <remarks/>
        ALLOWANCE_GLOBAL,
        /// <remarks/>
        CHARGE_GLOBAL,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentAllowanceChargeSettlementType {
        /// <remarks/>
        BILL_BACK,
        /// <remarks/>
        OFF_INVOICE,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentAllowanceChargeSpecialServicesType {
        /// <remarks/>
        AA,
        /// <remarks/>
        AAA,
        /// <remarks/>
        ABZ,
        /// <remarks/>
        ADS,
        /// <remarks/>
        ADO,
        /// <remarks/>
        ADT,
        /// <remarks/>
        ADY,
        /// <remarks/>
        AJ,
        /// <remarks/>
        CAC,
        /// <remarks/>
        COD,
        /// <remarks/>
        DA,
        /// <remarks/>
        DI,
        /// <remarks/>
        EAB,
        /// <remarks/>
        FA,
        /// <remarks/>
        FC,
        /// <remarks/>
        FG,
        /// <remarks/>
        FI,
        /// <remarks/>
        HD,
        /// <remarks/>
        PAD,
        /// <remarks/>
        PI,
        /// <remarks/>
        QD,
        /// <remarks/>
        RAA,
        /// <remarks/>
        SAB,
        /// <remarks/>
        TAE,
        /// <remarks/>
        TD,
        /// <remarks/>
        TS,
        /// <remarks/>
        TX,
        /// <remarks/>
        UM,
        /// <remarks/>
        VAB,
        /// <remarks/>
        ZZZ,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentAllowanceChargeMonetaryAmountOrPercentage {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestForPaymentAllowanceChargeMonetaryAmountOrPercentageRate rate { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentAllowanceChargeMonetaryAmountOrPercentageRate {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal percentage { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestForPaymentAllowanceChargeMonetaryAmountOrPercentageRateBase @base { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentAllowanceChargeMonetaryAmountOrPercentageRateBase {
        /// <remarks/>
        INVOICE_VALUE,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentLineItem {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestForPaymentLineItemTradeItemIdentification tradeItemIdentification { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("alternateTradeItemIdentification", Order=1)]
        public List<RequestForPaymentLineItemAlternateTradeItemIdentification> alternateTradeItemIdentification { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RequestForPaymentLineItemTradeItemDescriptionInformation tradeItemDescriptionInformation { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public RequestForPaymentLineItemInvoicedQuantity invoicedQuantity { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("aditionalQuantity", Order=4)]
        public List<RequestForPaymentLineItemAditionalQuantity> aditionalQuantity { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public RequestForPaymentLineItemGrossPrice grossPrice { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public RequestForPaymentLineItemNetPrice netPrice { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public RequestForPaymentLineItemAdditionalInformation AdditionalInformation { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("allowanceCharge", Order=8)]
        public List<RequestForPaymentLineItemAllowanceCharge> allowanceCharge { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tradeItemTaxInformation", Order=9)]
        public List<RequestForPaymentLineItemTradeItemTaxInformation> tradeItemTaxInformation { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public RequestForPaymentLineItemTotalLineAmount totalLineAmount { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentLineItemTradeItemIdentification {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string gtin { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentLineItemAlternateTradeItemIdentification {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestForPaymentLineItemAlternateTradeItemIdentificationType type { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentLineItemAlternateTradeItemIdentificationType {
        /// <remarks/>
        BUYER_ASSIGNED,
        /// <remarks/>
        SUPPLIER_ASSIGNED,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentLineItemTradeItemDescriptionInformation {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string longText { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestForPaymentLineItemTradeItemDescriptionInformationLanguage language { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentLineItemTradeItemDescriptionInformationLanguage {
        /// <remarks/>
        ES,
        /// <remarks/>
        EN,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentLineItemInvoicedQuantity {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string unitOfMeasure { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentLineItemAditionalQuantity {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestForPaymentLineItemAditionalQuantityQuantityType QuantityType { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentLineItemAditionalQuantityQuantityType {
        /// <remarks/>
        NUM_CONSUMER_UNITS,
        /// <remarks/>
        FREE_GOODS,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentLineItemGrossPrice {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal Amount { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentLineItemNetPrice {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal Amount { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentLineItemAdditionalInformation {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestForPaymentLineItemAdditionalInformationReferenceIdentification referenceIdentification { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentLineItemAdditionalInformationReferenceIdentification {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestForPaymentLineItemAdditionalInformationReferenceIdentificationType type { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentLineItemAdditionalInformationReferenceIdentificationType {
        /// <remarks/>
        ON,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentLineItemPalletInformationDescriptionType {
        /// <remarks/>
        EXCHANGE_PALLETS,
        /// <remarks/>
        RETURN_PALLETS,
        /// <remarks/>
        PALLET_80x100,
        /// <remarks/>
        CASE,
        /// <remarks/>
        BOX,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentLineItemPalletInformationTransportMethodOfPayment {
        /// <remarks/>
        PREPAID_BY_SELLER,
        /// <remarks/>
        PAID_BY_BUYER,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentLineItemAllowanceCharge {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestForPaymentLineItemAllowanceChargeMonetaryAmountOrPercentage monetaryAmountOrPercentage { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestForPaymentLineItemAllowanceChargeAllowanceChargeType allowanceChargeType { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentLineItemAllowanceChargeAllowanceChargeType {
        /// <remarks/>
        ALLOWANCE_GLOBAL,
        /// <remarks/>
        CHARGE_GLOBAL,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentLineItemAllowanceChargeMonetaryAmountOrPercentage {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string percentagePerUnit { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestForPaymentLineItemAllowanceChargeMonetaryAmountOrPercentageRatePerUnit ratePerUnit { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentLineItemAllowanceChargeMonetaryAmountOrPercentageRatePerUnit {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string amountPerUnit { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentLineItemTradeItemTaxInformation {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestForPaymentLineItemTradeItemTaxInformationTaxTypeDescription taxTypeDescription { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string referenceNumber { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RequestForPaymentLineItemTradeItemTaxInformationTradeItemTaxAmount tradeItemTaxAmount { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public RequestForPaymentLineItemTradeItemTaxInformationTaxCategory taxCategory { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentLineItemTradeItemTaxInformationTaxTypeDescription {
        /// <remarks/>
        GST,
        /// <remarks/>
        VAT,
        /// <remarks/>
        LAC,
        /// <remarks/>
        AAA,
        /// <remarks/>
        ADD,
        /// <remarks/>
        FRE,
        /// <remarks/>
        LOC,
        /// <remarks/>
        STT,
        /// <remarks/>
        OTH,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentLineItemTradeItemTaxInformationTaxCategory {
        /// <remarks/>
        TRANSFERIDO,
        /// <remarks/>
        RETENIDO,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentLineItemTradeItemTaxInformationTradeItemTaxAmount {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal taxPercentage { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal taxAmount { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentLineItemTotalLineAmount {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestForPaymentLineItemTotalLineAmountGrossAmount grossAmount { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestForPaymentLineItemTotalLineAmountNetAmount netAmount { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentLineItemTotalLineAmountGrossAmount {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal Amount { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentLineItemTotalLineAmountNetAmount {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal Amount { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentTotalAmount {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal Amount { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentTotalAllowanceCharge {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestForPaymentTotalAllowanceChargeSpecialServicesType specialServicesType { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal Amount { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestForPaymentTotalAllowanceChargeAllowanceOrChargeType allowanceOrChargeType { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentTotalAllowanceChargeAllowanceOrChargeType {
        /// <remarks/>
        ALLOWANCE,
        /// <remarks/>
        CHARGE,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentTotalAllowanceChargeSpecialServicesType {
        /// <remarks/>
        AA,
        /// <remarks/>
        AAA,
        /// <remarks/>
        ABZ,
        /// <remarks/>
        ADS,
        /// <remarks/>
        ADO,
        /// <remarks/>
        ADT,
        /// <remarks/>
        ADY,
        /// <remarks/>
        AJ,
        /// <remarks/>
        CAC,
        /// <remarks/>
        COD,
        /// <remarks/>
        DA,
        /// <remarks/>
        DI,
        /// <remarks/>
        EAB,
        /// <remarks/>
        FA,
        /// <remarks/>
        FC,
        /// <remarks/>
        FG,
        /// <remarks/>
        FI,
        /// <remarks/>
        HD,
        /// <remarks/>
        PAD,
        /// <remarks/>
        PI,
        /// <remarks/>
        QD,
        /// <remarks/>
        RAA,
        /// <remarks/>
        SAB,
        /// <remarks/>
        TAE,
        /// <remarks/>
        TD,
        /// <remarks/>
        TS,
        /// <remarks/>
        TX,
        /// <remarks/>
        UM,
        /// <remarks/>
        VAB,
        /// <remarks/>
        ZZZ,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentBaseAmount {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal Amount { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentTax {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal taxPercentage { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal taxAmount { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RequestForPaymentTaxTaxCategory taxCategory { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestForPaymentTaxType type { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentTaxType {
        /// <remarks/>
        GST,
        /// <remarks/>
        VAT,
        /// <remarks/>
        LAC,
        /// <remarks/>
        AAA,
        /// <remarks/>
        ADD,
        /// <remarks/>
        FRE,
        /// <remarks/>
        LOC,
        /// <remarks/>
        STT,
        /// <remarks/>
        OTH,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public enum RequestForPaymentTaxTaxCategory {
        /// <remarks/>
        TRANSFERIDO,
        /// <remarks/>
        RETENIDO,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public partial class RequestForPaymentPayableAmount {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal Amount { get; set; }
    }

}
