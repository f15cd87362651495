// Detallista complement classes (http://www.sat.gob.mx/detallista), laid out in the namespaces FachadaDetallista imports.
namespace Complementos33.Detallista {
    using System.Collections.Generic;
    using Complementos33.Detallista.detallistaAllowanceCharge;
    using Complementos33.Detallista.detallistaLineItem;
    using Complementos33.Detallista.detallistaLineItem.AdditionalInformation;
    using Complementos33.Detallista.detallistaLineItem.AllowanceCharge;
    using Complementos33.Detallista.detallistaLineItem.TradeItemIdentification;
    using Complementos33.Detallista.detallistaLineItem.TradeItemTaxInformation;
    using Complementos33.Detallista.detallistaTotalAllowanceCharge;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sat.gob.mx/detallista", IsNullable=false)]
    public partial class detallista {

        private static System.Xml.Serialization.XmlSerializer serializer;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public detallistaRequestForPaymentIdentification requestForPaymentIdentification { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("specialInstruction", Order=1)]
        public detallistaSpecialInstruction[] specialInstruction { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public detallistaOrderIdentification orderIdentification { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("referenceIdentification", IsNullable=false)]
        public detallistaReferenceIdentification[] AdditionalInformation { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public detallistaDeliveryNote DeliveryNote { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public detallistaBuyer buyer { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public detallistaSeller seller { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public detallistaShipTo shipTo { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public detallistaInvoiceCreator InvoiceCreator { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Customs", Order=9)]
        public detallistaCustoms[] Customs { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("currency", Order=10)]
        public detallistaCurrency[] currency { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public detallistaPaymentTerms paymentTerms { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("allowanceCharge", Order=12)]
        public Complementos33.detallistaAllowanceCharge[] allowanceCharge { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lineItem", Order=13)]
        public Complementos33.detallistaLineItem[] lineItem { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public detallistaTotalAmount totalAmount { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalAllowanceCharge", Order=15)]
        public Complementos33.detallistaTotalAllowanceCharge[] TotalAllowanceCharge { get; set; }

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
        public detallistaDocumentStatus documentStatus { get; set; }

        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(detallista));
                }
                return serializer;
            }
        }

        public string Serialize() {
            System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            ns.Add("detallista", "http://www.sat.gob.mx/detallista");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaDocumentStatus {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaRequestForPaymentIdentification {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public detallistaRequestForPaymentIdentificationEntityType entityType { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaRequestForPaymentIdentificationEntityType {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaSpecialInstruction {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("text", Order=0)]
        public string[] text { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public detallistaSpecialInstructionCode code { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaSpecialInstructionCode {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaOrderIdentification {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("referenceIdentification", Order=0)]
        public detallistaOrderIdentificationReferenceIdentification[] referenceIdentification { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="date")]
        public System.DateTime ReferenceDate { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceDateSpecified { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaOrderIdentificationReferenceIdentification {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public detallistaOrderIdentificationReferenceIdentificationType type { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaOrderIdentificationReferenceIdentificationType {
        /// <remarks/>
        ON,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaReferenceIdentification {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public detallistaReferenceIdentificationType type { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaReferenceIdentificationType {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaDeliveryNote {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("referenceIdentification", Order=0)]
        public string[] referenceIdentification { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="date")]
        public System.DateTime ReferenceDate { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceDateSpecified { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaBuyer {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string gln { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public detallistaBuyerContactInformation contactInformation { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaBuyerContactInformation {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public detallistaBuyerContactInformationPersonOrDepartmentName personOrDepartmentName { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaBuyerContactInformationPersonOrDepartmentName {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaSeller {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string gln { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public detallistaSellerAlternatePartyIdentification alternatePartyIdentification { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaSellerAlternatePartyIdentification {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public detallistaSellerAlternatePartyIdentificationType type { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaSellerAlternatePartyIdentificationType {
        /// <remarks/>
        SELLER_ASSIGNED_IDENTIFIER_FOR_A_PARTY,
        /// <remarks/>
        IEPS_REFERENCE,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaShipTo {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string gln { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public detallistaShipToNameAndAddress nameAndAddress { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaShipToNameAndAddress {

        [System.Xml.Serialization.XmlElementAttribute("city", typeof(string), Order=0)] [System.Xml.Serialization.XmlElementAttribute("name", typeof(string), Order=0)] [System.Xml.Serialization.XmlElementAttribute("postalCode", typeof(string), Order=0)] [System.Xml.Serialization.XmlElementAttribute("streetAddressOne", typeof(string), Order=0)] [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")] public string[] Items { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)] [System.Xml.Serialization.XmlIgnoreAttribute()] public ItemsChoiceType[] ItemsElementName { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum ItemsChoiceType {
        /// <remarks/>
        city,
        /// <remarks/>
        name,
        /// <remarks/>
        postalCode,
        /// <remarks/>
        streetAddressOne,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaInvoiceCreator {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string gln { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public detallistaInvoiceCreatorAlternatePartyIdentification alternatePartyIdentification { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public detallistaInvoiceCreatorNameAndAddress nameAndAddress { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaInvoiceCreatorAlternatePartyIdentification {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public detallistaInvoiceCreatorAlternatePartyIdentificationType type { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaInvoiceCreatorAlternatePartyIdentificationType {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaInvoiceCreatorNameAndAddress {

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaCustoms {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string gln { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaCurrency {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("currencyFunction", Order=0)]
        public detallistaCurrencyCurrencyFunction[] currencyFunction { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal rateOfChange { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rateOfChangeSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public detallistaCurrencyCurrencyISOCode currencyISOCode { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaCurrencyCurrencyFunction {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaCurrencyCurrencyISOCode {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaPaymentTerms {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public detallistaPaymentTermsNetPayment netPayment { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public detallistaPaymentTermsDiscountPayment discountPayment { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public detallistaPaymentTermsPaymentTermsEvent paymentTermsEvent { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public detallistaPaymentTermsPaymentTermsRelationTime PaymentTermsRelationTime { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTermsRelationTimeSpecified { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaPaymentTermsPaymentTermsEvent {
        /// <remarks/>
        DATE_OF_INVOICE,
        /// <remarks/>
        EFFECTIVE_DATE,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaPaymentTermsPaymentTermsRelationTime {
        /// <remarks/>
        REFERENCE_AFTER,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaPaymentTermsNetPayment {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public detallistaPaymentTermsNetPaymentPaymentTimePeriod paymentTimePeriod { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public detallistaPaymentTermsNetPaymentNetPaymentTermsType netPaymentTermsType { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaPaymentTermsNetPaymentNetPaymentTermsType {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaPaymentTermsNetPaymentPaymentTimePeriod {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public detallistaPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDue timePeriodDue { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDue {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string value { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public detallistaPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDueTimePeriod timePeriod { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaPaymentTermsNetPaymentPaymentTimePeriodTimePeriodDueTimePeriod {
        /// <remarks/>
        DAYS,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaPaymentTermsDiscountPayment {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string percentage { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public detallistaPaymentTermsDiscountPaymentDiscountType discountType { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaPaymentTermsDiscountPaymentDiscountType {
        /// <remarks/>
        ALLOWANCE_BY_PAYMENT_ON_TIME,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaTotalAmount {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal Amount { get; set; }
    }
}

namespace Complementos33 {
    using System.Collections.Generic;
    using Complementos33.Detallista;
    using Complementos33.Detallista.detallistaAllowanceCharge;
    using Complementos33.Detallista.detallistaLineItem;
    using Complementos33.Detallista.detallistaLineItem.AdditionalInformation;
    using Complementos33.Detallista.detallistaLineItem.AllowanceCharge;
    using Complementos33.Detallista.detallistaLineItem.TradeItemIdentification;
    using Complementos33.Detallista.detallistaLineItem.TradeItemTaxInformation;
    using Complementos33.Detallista.detallistaTotalAllowanceCharge;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaAllowanceCharge {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public detallistaAllowanceChargeSpecialServicesType specialServicesType { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool specialServicesTypeSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public detallistaAllowanceChargeMonetaryAmountOrPercentage monetaryAmountOrPercentage { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public detallistaAllowanceChargeAllowanceChargeType allowanceChargeType { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public detallistaAllowanceChargeSettlementType settlementType { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sequenceNumber { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItem {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public detallistaLineItemTradeItemIdentification tradeItemIdentification { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("alternateTradeItemIdentification", IsNullable=false)]
        public detallistaLineItemAlternateTradeItemIdentification[] alternateTradeItemIdentification { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public detallistaLineItemTradeItemDescriptionInformation tradeItemDescriptionInformation { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public detallistaLineItemInvoicedQuantity invoicedQuantity { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("aditionalQuantity", Order=4)]
        public detallistaLineItemAditionalQuantity[] aditionalQuantity { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public detallistaLineItemGrossPrice grossPrice { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public detallistaLineItemNetPrice netPrice { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public detallistaLineItemAdditionalInformation AdditionalInformation { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Customs", Order=8)]
        public detallistaLineItemCustoms[] Customs { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public detallistaLineItemLogisticUnits LogisticUnits { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public detallistaLineItemPalletInformation palletInformation { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute("lotNumber", IsNullable=false)]
        public detallistaLineItemLotNumber[] extendedAttributes { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("allowanceCharge", Order=12)]
        public detallistaLineItemAllowanceCharge[] allowanceCharge { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tradeItemTaxInformation", Order=13)]
        public detallistaLineItemTradeItemTaxInformation[] tradeItemTaxInformation { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public detallistaLineItemTotalLineAmount totalLineAmount { get; set; }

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaTotalAllowanceCharge {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public detallistaTotalAllowanceChargeSpecialServicesType specialServicesType { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool specialServicesTypeSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal Amount { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public detallistaTotalAllowanceChargeAllowanceOrChargeType allowanceOrChargeType { get; set; }
    }
}

namespace Complementos33.Detallista.detallistaAllowanceCharge {
    using System.Collections.Generic;
    using Complementos33.Detallista.detallistaLineItem;
    using Complementos33.Detallista.detallistaLineItem.AdditionalInformation;
    using Complementos33.Detallista.detallistaLineItem.AllowanceCharge;
    using Complementos33.Detallista.detallistaLineItem.TradeItemIdentification;
    using Complementos33.Detallista.detallistaLineItem.TradeItemTaxInformation;
    using Complementos33.Detallista.detallistaTotalAllowanceCharge;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaAllowanceChargeAllowanceChargeType {
        /// <remarks/>
        ALLOWANCE_GLOBAL,
        /// <remarks/>
        CHARGE_GLOBAL,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaAllowanceChargeSettlementType {
        /// <remarks/>
        BILL_BACK,
        /// <remarks/>
        OFF_INVOICE,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaAllowanceChargeSpecialServicesType {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaAllowanceChargeMonetaryAmountOrPercentage {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public detallistaAllowanceChargeMonetaryAmountOrPercentageRate rate { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaAllowanceChargeMonetaryAmountOrPercentageRate {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal percentage { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public detallistaAllowanceChargeMonetaryAmountOrPercentageRateBase @base { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaAllowanceChargeMonetaryAmountOrPercentageRateBase {
        /// <remarks/>
        INVOICE_VALUE,
    }
}

namespace Complementos33.Detallista.detallistaLineItem.TradeItemIdentification {
    using System.Collections.Generic;
    using Complementos33.Detallista.detallistaAllowanceCharge;
    using Complementos33.Detallista.detallistaLineItem.AdditionalInformation;
    using Complementos33.Detallista.detallistaLineItem.AllowanceCharge;
    using Complementos33.Detallista.detallistaLineItem.TradeItemTaxInformation;
    using Complementos33.Detallista.detallistaTotalAllowanceCharge;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemTradeItemIdentification {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string gtin { get; set; }
    }
}

namespace Complementos33.Detallista.detallistaLineItem {
    using System.Collections.Generic;
    using Complementos33.Detallista.detallistaAllowanceCharge;
    using Complementos33.Detallista.detallistaLineItem.AdditionalInformation;
    using Complementos33.Detallista.detallistaLineItem.AllowanceCharge;
    using Complementos33.Detallista.detallistaLineItem.TradeItemIdentification;
    using Complementos33.Detallista.detallistaLineItem.TradeItemTaxInformation;
    using Complementos33.Detallista.detallistaTotalAllowanceCharge;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemAlternateTradeItemIdentification {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public detallistaLineItemAlternateTradeItemIdentificationType type { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemAlternateTradeItemIdentificationType {
        /// <remarks/>
        BUYER_ASSIGNED,
        /// <remarks/>
        SUPPLIER_ASSIGNED,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemTradeItemDescriptionInformation {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string longText { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public detallistaLineItemTradeItemDescriptionInformationLanguage language { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool languageSpecified { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemTradeItemDescriptionInformationLanguage {
        /// <remarks/>
        ES,
        /// <remarks/>
        EN,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemInvoicedQuantity {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string unitOfMeasure { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemAditionalQuantity {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public detallistaLineItemAditionalQuantityQuantityType QuantityType { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemAditionalQuantityQuantityType {
        /// <remarks/>
        NUM_CONSUMER_UNITS,
        /// <remarks/>
        FREE_GOODS,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemGrossPrice {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal Amount { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemNetPrice {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal Amount { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemCustoms {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string gln { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public detallistaLineItemCustomsAlternatePartyIdentification alternatePartyIdentification { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="date")]
        public System.DateTime ReferenceDate { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public detallistaLineItemCustomsNameAndAddress nameAndAddress { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemCustomsAlternatePartyIdentification {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public detallistaLineItemCustomsAlternatePartyIdentificationType type { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemCustomsAlternatePartyIdentificationType {
        /// <remarks/>
        TN,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemCustomsNameAndAddress {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemLogisticUnits {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public detallistaLineItemLogisticUnitsSerialShippingContainerCode serialShippingContainerCode { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemLogisticUnitsSerialShippingContainerCode {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public detallistaLineItemLogisticUnitsSerialShippingContainerCodeType type { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemLogisticUnitsSerialShippingContainerCodeType {
        /// <remarks/>
        BJ,
        /// <remarks/>
        SRV,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemPalletInformation {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string palletQuantity { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public detallistaLineItemPalletInformationDescription description { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public detallistaLineItemPalletInformationTransport transport { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemPalletInformationDescription {

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemPalletInformationTransport {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public detallistaLineItemPalletInformationTransportMethodOfPayment methodOfPayment { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemPalletInformationTransportMethodOfPayment {
        /// <remarks/>
        PREPAID_BY_SELLER,
        /// <remarks/>
        PAID_BY_BUYER,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemLotNumber {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime productionDate { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool productionDateSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemTotalLineAmount {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public detallistaLineItemTotalLineAmountGrossAmount grossAmount { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public detallistaLineItemTotalLineAmountNetAmount netAmount { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemTotalLineAmountGrossAmount {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal Amount { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemTotalLineAmountNetAmount {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal Amount { get; set; }
    }
}

namespace Complementos33.Detallista.detallistaLineItem.AdditionalInformation {
    using System.Collections.Generic;
    using Complementos33.Detallista.detallistaAllowanceCharge;
    using Complementos33.Detallista.detallistaLineItem.AllowanceCharge;
    using Complementos33.Detallista.detallistaLineItem.TradeItemIdentification;
    using Complementos33.Detallista.detallistaLineItem.TradeItemTaxInformation;
    using Complementos33.Detallista.detallistaTotalAllowanceCharge;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemAdditionalInformation {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public detallistaLineItemAdditionalInformationReferenceIdentification referenceIdentification { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemAdditionalInformationReferenceIdentification {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public detallistaLineItemAdditionalInformationReferenceIdentificationType type { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemAdditionalInformationReferenceIdentificationType {
        /// <remarks/>
        ON,
    }
}

namespace Complementos33.Detallista.detallistaLineItem.AllowanceCharge {
    using System.Collections.Generic;
    using Complementos33.Detallista.detallistaAllowanceCharge;
    using Complementos33.Detallista.detallistaLineItem.AdditionalInformation;
    using Complementos33.Detallista.detallistaLineItem.TradeItemIdentification;
    using Complementos33.Detallista.detallistaLineItem.TradeItemTaxInformation;
    using Complementos33.Detallista.detallistaTotalAllowanceCharge;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemAllowanceCharge {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public detallistaLineItemAllowanceChargeSpecialServicesType specialServicesType { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool specialServicesTypeSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public detallistaLineItemAllowanceChargeMonetaryAmountOrPercentage monetaryAmountOrPercentage { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public detallistaLineItemAllowanceChargeAllowanceChargeType allowanceChargeType { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public detallistaLineItemAllowanceChargeSettlementType settlementType { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool settlementTypeSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sequenceNumber { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemAllowanceChargeAllowanceChargeType {
        /// <remarks/>
        ALLOWANCE_GLOBAL,
        /// <remarks/>
        CHARGE_GLOBAL,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemAllowanceChargeSettlementType {
        /// <remarks/>
        OFF_INVOICE,
        /// <remarks/>
        CHARGE_TO_BE_PAID_BY_VENDOR,
        /// <remarks/>
        CHARGE_TO_BE_PAID_BY_CUSTOMER,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemAllowanceChargeSpecialServicesType {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemAllowanceChargeMonetaryAmountOrPercentage {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string percentagePerUnit { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public detallistaLineItemAllowanceChargeMonetaryAmountOrPercentageRatePerUnit ratePerUnit { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemAllowanceChargeMonetaryAmountOrPercentageRatePerUnit {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string amountPerUnit { get; set; }
    }
}

namespace Complementos33.Detallista.detallistaLineItem.TradeItemTaxInformation {
    using System.Collections.Generic;
    using Complementos33.Detallista.detallistaAllowanceCharge;
    using Complementos33.Detallista.detallistaLineItem.AdditionalInformation;
    using Complementos33.Detallista.detallistaLineItem.AllowanceCharge;
    using Complementos33.Detallista.detallistaLineItem.TradeItemIdentification;
    using Complementos33.Detallista.detallistaTotalAllowanceCharge;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemTradeItemTaxInformation {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public detallistaLineItemTradeItemTaxInformationTaxTypeDescription taxTypeDescription { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string referenceNumber { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public detallistaLineItemTradeItemTaxInformationTradeItemTaxAmount tradeItemTaxAmount { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public detallistaLineItemTradeItemTaxInformationTaxCategory taxCategory { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxCategorySpecified { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemTradeItemTaxInformationTaxTypeDescription {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaLineItemTradeItemTaxInformationTaxCategory {
        /// <remarks/>
        TRANSFERIDO,
        /// <remarks/>
        RETENIDO,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public partial class detallistaLineItemTradeItemTaxInformationTradeItemTaxAmount {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal taxPercentage { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal taxAmount { get; set; }
    }
}

namespace Complementos33.Detallista.detallistaTotalAllowanceCharge {
    using System.Collections.Generic;
    using Complementos33.Detallista.detallistaAllowanceCharge;
    using Complementos33.Detallista.detallistaLineItem;
    using Complementos33.Detallista.detallistaLineItem.AdditionalInformation;
    using Complementos33.Detallista.detallistaLineItem.AllowanceCharge;
    using Complementos33.Detallista.detallistaLineItem.TradeItemIdentification;
    using Complementos33.Detallista.detallistaLineItem.TradeItemTaxInformation;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaTotalAllowanceChargeAllowanceOrChargeType {
        /// <remarks/>
        ALLOWANCE,
        /// <remarks/>
        CHARGE,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/detallista")]
    public enum detallistaTotalAllowanceChargeSpecialServicesType {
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
}
