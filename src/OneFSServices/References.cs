#pragma warning disable 1591

namespace OneFSServices {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Order")]
    public class OrderStatusExtendedResponse {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private OrderStatusExtendedResult[] orderStatusExtendedResultsField;
        
        private ErrorRecord[] orderStatusErrorRecordsField;
        
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        public bool ServerError {
            get {
                return this.serverErrorField;
            }
            set {
                this.serverErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderStatusExtendedResults", IsNullable=true)]
        public OrderStatusExtendedResult[] OrderStatusExtendedResults {
            get {
                return this.orderStatusExtendedResultsField;
            }
            set {
                this.orderStatusExtendedResultsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderStatusErrorRecords", IsNullable=true)]
        public ErrorRecord[] OrderStatusErrorRecords {
            get {
                return this.orderStatusErrorRecordsField;
            }
            set {
                this.orderStatusErrorRecordsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Order")]
    public class OrderStatusesExtendedResponse {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private OrderStatusExtendedResponse[] orderStatusExtendedResponsesField;
        
        private ErrorRecord[] orderStatusesErrorRecordsField;
        
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        public bool ServerError {
            get {
                return this.serverErrorField;
            }
            set {
                this.serverErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderStatusExtendedResponses", IsNullable=true)]
        public OrderStatusExtendedResponse[] OrderStatusExtendedResponses {
            get {
                return this.orderStatusExtendedResponsesField;
            }
            set {
                this.orderStatusExtendedResponsesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderStatusesErrorRecords", IsNullable=true)]
        public ErrorRecord[] OrderStatusesErrorRecords {
            get {
                return this.orderStatusesErrorRecordsField;
            }
            set {
                this.orderStatusesErrorRecordsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Order")]
    public class UpdatePendingFraudOrderResponse {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private string errorCodeField;
        
        private string errorMessageField;
        
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        public bool ServerError {
            get {
                return this.serverErrorField;
            }
            set {
                this.serverErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://order.objects.generated.oe1fsweb.webservices.afd.rewards.example")]
    public class ResponseDataTransaction {
        
        private string actionTypeField;
        
        private string[] transactionDetailsField;

        public string actionType {
            get {
                return this.actionTypeField;
            }
            set {
                this.actionTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] transactionDetails {
            get {
                return this.transactionDetailsField;
            }
            set {
                this.transactionDetailsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Order")]
    public class responseData {
        
        private ResponseDataTransaction transactionField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ResponseDataTransaction transaction {
            get {
                return this.transactionField;
            }
            set {
                this.transactionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Order")]
    public class transactionResult {
        
        private string transactionIdField;
        
        private string crossReferenceField;
        
        private string rulesTrippedField;

        private System.Nullable<decimal> totalScoreField;

        private string recommendationCodeField;
        
        private string remarksField;
        
        private responseData responseDataField;
        
        public string transactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string crossReference {
            get {
                return this.crossReferenceField;
            }
            set {
                this.crossReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string rulesTripped {
            get {
                return this.rulesTrippedField;
            }
            set {
                this.rulesTrippedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> totalScore {
            get {
                return this.totalScoreField;
            }
            set {
                this.totalScoreField = value;
            }
        }
        
        public string recommendationCode {
            get {
                return this.recommendationCodeField;
            }
            set {
                this.recommendationCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
        public responseData responseData {
            get {
                return this.responseDataField;
            }
            set {
                this.responseDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Order")]
    public class UpdatePendingFraudOrderRequest {
        
        private WebServiceRequest webServiceRequestField;
        
        private transactionResult transactionResultsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WebServiceRequest WebServiceRequest {
            get {
                return this.webServiceRequestField;
            }
            set {
                this.webServiceRequestField = value;
            }
        }
        
        public transactionResult transactionResults {
            get {
                return this.transactionResultsField;
            }
            set {
                this.transactionResultsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Order")]
    public class ProcessPendingOrderResponse {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private ErrorRecord[] processPendingOrderErrorRecordsField;
        
        private OrderErrorSummary processPendingOrderErrorSummaryField;
        
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        public bool ServerError {
            get {
                return this.serverErrorField;
            }
            set {
                this.serverErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProcessPendingOrderErrorRecords", IsNullable=true)]
        public ErrorRecord[] ProcessPendingOrderErrorRecords {
            get {
                return this.processPendingOrderErrorRecordsField;
            }
            set {
                this.processPendingOrderErrorRecordsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OrderErrorSummary ProcessPendingOrderErrorSummary {
            get {
                return this.processPendingOrderErrorSummaryField;
            }
            set {
                this.processPendingOrderErrorSummaryField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Order")]
    public class OrderErrorSummary {
        
        private bool communicationErrorField;
        
        private bool requestErrorField;
        
        private bool systemErrorField;
        
        private bool clientSetupErrorField;
        
        private bool participantErrorField;
        
        private bool itemErrorField;
        
        private bool itemPriceErrorField;
        
        private bool shipErrorField;
        
        private bool shipAddressErrorField;
        
        private bool shipDestinationErrorField;
        
        private bool paymentErrorField;
        
        private bool paymentValueErrorField;
        
        private bool paymentDeniedErrorField;
        
        private bool orderErrorField;
        
        private bool orderTotalErrorField;
        
        private bool uncategorizedErrorField;
        
        public bool CommunicationError {
            get {
                return this.communicationErrorField;
            }
            set {
                this.communicationErrorField = value;
            }
        }
        
        public bool RequestError {
            get {
                return this.requestErrorField;
            }
            set {
                this.requestErrorField = value;
            }
        }
        
        public bool SystemError {
            get {
                return this.systemErrorField;
            }
            set {
                this.systemErrorField = value;
            }
        }
        
        public bool ClientSetupError {
            get {
                return this.clientSetupErrorField;
            }
            set {
                this.clientSetupErrorField = value;
            }
        }
        
        public bool ParticipantError {
            get {
                return this.participantErrorField;
            }
            set {
                this.participantErrorField = value;
            }
        }
        
        public bool ItemError {
            get {
                return this.itemErrorField;
            }
            set {
                this.itemErrorField = value;
            }
        }
        
        public bool ItemPriceError {
            get {
                return this.itemPriceErrorField;
            }
            set {
                this.itemPriceErrorField = value;
            }
        }
        
        public bool ShipError {
            get {
                return this.shipErrorField;
            }
            set {
                this.shipErrorField = value;
            }
        }
        
        public bool ShipAddressError {
            get {
                return this.shipAddressErrorField;
            }
            set {
                this.shipAddressErrorField = value;
            }
        }
        
        public bool ShipDestinationError {
            get {
                return this.shipDestinationErrorField;
            }
            set {
                this.shipDestinationErrorField = value;
            }
        }
        
        public bool PaymentError {
            get {
                return this.paymentErrorField;
            }
            set {
                this.paymentErrorField = value;
            }
        }
        
        public bool PaymentValueError {
            get {
                return this.paymentValueErrorField;
            }
            set {
                this.paymentValueErrorField = value;
            }
        }
        
        public bool PaymentDeniedError {
            get {
                return this.paymentDeniedErrorField;
            }
            set {
                this.paymentDeniedErrorField = value;
            }
        }
        
        public bool OrderError {
            get {
                return this.orderErrorField;
            }
            set {
                this.orderErrorField = value;
            }
        }
        
        public bool OrderTotalError {
            get {
                return this.orderTotalErrorField;
            }
            set {
                this.orderTotalErrorField = value;
            }
        }
        
        public bool UncategorizedError {
            get {
                return this.uncategorizedErrorField;
            }
            set {
                this.uncategorizedErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Order")]
    public class ProcessPendingOrderRequest {
        
        private WebServiceRequest webServiceRequestField;
        
        private string obvifenOrderNumberField;
        
        private string successOrderStatusField;
        
        private string failureOrderStatusField;
        
        private bool cancelPaymentsOnFailureField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WebServiceRequest WebServiceRequest {
            get {
                return this.webServiceRequestField;
            }
            set {
                this.webServiceRequestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ObvifenOrderNumber {
            get {
                return this.obvifenOrderNumberField;
            }
            set {
                this.obvifenOrderNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SuccessOrderStatus {
            get {
                return this.successOrderStatusField;
            }
            set {
                this.successOrderStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FailureOrderStatus {
            get {
                return this.failureOrderStatusField;
            }
            set {
                this.failureOrderStatusField = value;
            }
        }
        
        public bool CancelPaymentsOnFailure {
            get {
                return this.cancelPaymentsOnFailureField;
            }
            set {
                this.cancelPaymentsOnFailureField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Configuration")]
    public class ParticipantLoginResponse {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private bool validLoginField;
        
        private ParticipantConfiguration participantConfigurationField;
        
        private string participantConfigurationTokenField;
        
        private ErrorRecord[] participantLoginErrorRecordsField;
        
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        public bool ServerError {
            get {
                return this.serverErrorField;
            }
            set {
                this.serverErrorField = value;
            }
        }
        
        public bool ValidLogin {
            get {
                return this.validLoginField;
            }
            set {
                this.validLoginField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ParticipantConfiguration ParticipantConfiguration {
            get {
                return this.participantConfigurationField;
            }
            set {
                this.participantConfigurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParticipantConfigurationToken {
            get {
                return this.participantConfigurationTokenField;
            }
            set {
                this.participantConfigurationTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ParticipantLoginErrorRecords", IsNullable=true)]
        public ErrorRecord[] ParticipantLoginErrorRecords {
            get {
                return this.participantLoginErrorRecordsField;
            }
            set {
                this.participantLoginErrorRecordsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Configuration")]
    public class ParticipantConfiguration {
        
        private ParticipantDemographics participantDemographicsField;
        
        private ParticipantSetup participantSetupField;
        
        private ClientSetup clientSetupField;
        
        private ParticipantPointBalance[] participantPointBalancesField;
        
        private string configurationOriginationDateField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ParticipantDemographics ParticipantDemographics {
            get {
                return this.participantDemographicsField;
            }
            set {
                this.participantDemographicsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ParticipantSetup ParticipantSetup {
            get {
                return this.participantSetupField;
            }
            set {
                this.participantSetupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ClientSetup ClientSetup {
            get {
                return this.clientSetupField;
            }
            set {
                this.clientSetupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ParticipantPointBalances", IsNullable=true)]
        public ParticipantPointBalance[] ParticipantPointBalances {
            get {
                return this.participantPointBalancesField;
            }
            set {
                this.participantPointBalancesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ConfigurationOriginationDate {
            get {
                return this.configurationOriginationDateField;
            }
            set {
                this.configurationOriginationDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Configuration")]
    public class ParticipantDemographics {
        
        private ParticipantIdentification participantIdentificationField;
        
        private CustomParameter[] participantDemographicsCustomParametersField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ParticipantIdentification ParticipantIdentification {
            get {
                return this.participantIdentificationField;
            }
            set {
                this.participantIdentificationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ParticipantDemographicsCustomParameters", IsNullable=true)]
        public CustomParameter[] ParticipantDemographicsCustomParameters {
            get {
                return this.participantDemographicsCustomParametersField;
            }
            set {
                this.participantDemographicsCustomParametersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Configuration")]
    public class ParticipantSetup {
        
        private System.Nullable<bool> allowRedemptionField;
        
        private bool allowRedemptionFieldSpecified;
        
        private System.Nullable<bool> anonymousParticipantField;
        
        private bool anonymousParticipantFieldSpecified;
        
        private System.Nullable<bool> customerServiceSurrogateField;
        
        private bool customerServiceSurrogateFieldSpecified;

        private string customerServiceSurrogateTypeField;

        private string customerServiceSurrogateIDField;

        private System.Nullable<bool> collectUpdateDemographicsField;
        
        private bool collectUpdateDemographicsFieldSpecified;
        
        private System.Nullable<bool> addressRequiredField;
        
        private bool addressRequiredFieldSpecified;
        
        private System.Nullable<bool> addressEditableField;
        
        private bool addressEditableFieldSpecified;
        
        private System.Nullable<bool> emailRequiredField;

        private bool emailRequiredFieldSpecified;

        private System.Nullable<bool> emailEditableField;

        private bool emailEditableFieldSpecified;

        private System.Nullable<bool> phoneRequiredField;
        
        private bool phoneRequiredFieldSpecified;
        
        private System.Nullable<bool> phoneEditableField;
        
        private bool phoneEditableFieldSpecified;
        
        private string redirectorURLField;
        
        private RedirectorLocation[] redirectorLocationsField;
        
        private CustomParameter[] participantSetupCustomParametersField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> AllowRedemption {
            get {
                return this.allowRedemptionField;
            }
            set {
                this.allowRedemptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowRedemptionSpecified {
            get {
                return this.allowRedemptionFieldSpecified;
            }
            set {
                this.allowRedemptionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> AnonymousParticipant {
            get {
                return this.anonymousParticipantField;
            }
            set {
                this.anonymousParticipantField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnonymousParticipantSpecified {
            get {
                return this.anonymousParticipantFieldSpecified;
            }
            set {
                this.anonymousParticipantFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> CustomerServiceSurrogate {
            get {
                return this.customerServiceSurrogateField;
            }
            set {
                this.customerServiceSurrogateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomerServiceSurrogateSpecified {
            get {
                return this.customerServiceSurrogateFieldSpecified;
            }
            set {
                this.customerServiceSurrogateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CustomerServiceSurrogateType {
            get {
                return this.customerServiceSurrogateTypeField;
            }
            set {
                this.customerServiceSurrogateTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CustomerServiceSurrogateID {
            get {
                return this.customerServiceSurrogateIDField;
            }
            set {
                this.customerServiceSurrogateIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> CollectUpdateDemographics {
            get {
                return this.collectUpdateDemographicsField;
            }
            set {
                this.collectUpdateDemographicsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectUpdateDemographicsSpecified {
            get {
                return this.collectUpdateDemographicsFieldSpecified;
            }
            set {
                this.collectUpdateDemographicsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> AddressRequired {
            get {
                return this.addressRequiredField;
            }
            set {
                this.addressRequiredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddressRequiredSpecified {
            get {
                return this.addressRequiredFieldSpecified;
            }
            set {
                this.addressRequiredFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> AddressEditable {
            get {
                return this.addressEditableField;
            }
            set {
                this.addressEditableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddressEditableSpecified {
            get {
                return this.addressEditableFieldSpecified;
            }
            set {
                this.addressEditableFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> EmailRequired {
            get {
                return this.emailRequiredField;
            }
            set {
                this.emailRequiredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmailRequiredSpecified {
            get {
                return this.emailRequiredFieldSpecified;
            }
            set {
                this.emailRequiredFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> EmailEditable {
            get {
                return this.emailEditableField;
            }
            set {
                this.emailEditableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmailEditableSpecified {
            get {
                return this.emailEditableFieldSpecified;
            }
            set {
                this.emailEditableFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> PhoneRequired {
            get {
                return this.phoneRequiredField;
            }
            set {
                this.phoneRequiredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhoneRequiredSpecified {
            get {
                return this.phoneRequiredFieldSpecified;
            }
            set {
                this.phoneRequiredFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> PhoneEditable {
            get {
                return this.phoneEditableField;
            }
            set {
                this.phoneEditableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhoneEditableSpecified {
            get {
                return this.phoneEditableFieldSpecified;
            }
            set {
                this.phoneEditableFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RedirectorURL {
            get {
                return this.redirectorURLField;
            }
            set {
                this.redirectorURLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RedirectorLocations", IsNullable=true)]
        public RedirectorLocation[] RedirectorLocations {
            get {
                return this.redirectorLocationsField;
            }
            set {
                this.redirectorLocationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ParticipantSetupCustomParameters", IsNullable=true)]
        public CustomParameter[] ParticipantSetupCustomParameters {
            get {
                return this.participantSetupCustomParametersField;
            }
            set {
                this.participantSetupCustomParametersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Configuration")]
    public class RedirectorLocation {
        
        private string destinationKeyField;
        
        private string destinationLocationKeyField;
        
        private string destinationOverrideURLField;
        
        private CustomParameter[] destinationCustomParametersField;
        
        private System.Nullable<bool> homeLocationField;
        
        private bool homeLocationFieldSpecified;
        
        private System.Nullable<bool> loginLocationField;
        
        private bool loginLocationFieldSpecified;
        
        private System.Nullable<bool> returnLocationField;
        
        private bool returnLocationFieldSpecified;
        
        private string destinationDescriptionField;
        
        private string destinationLocationDescriptionField;
        
        private string directLinkURLField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DestinationKey {
            get {
                return this.destinationKeyField;
            }
            set {
                this.destinationKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DestinationLocationKey {
            get {
                return this.destinationLocationKeyField;
            }
            set {
                this.destinationLocationKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DestinationOverrideURL {
            get {
                return this.destinationOverrideURLField;
            }
            set {
                this.destinationOverrideURLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DestinationCustomParameters", IsNullable=true)]
        public CustomParameter[] DestinationCustomParameters {
            get {
                return this.destinationCustomParametersField;
            }
            set {
                this.destinationCustomParametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> HomeLocation {
            get {
                return this.homeLocationField;
            }
            set {
                this.homeLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HomeLocationSpecified {
            get {
                return this.homeLocationFieldSpecified;
            }
            set {
                this.homeLocationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> LoginLocation {
            get {
                return this.loginLocationField;
            }
            set {
                this.loginLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LoginLocationSpecified {
            get {
                return this.loginLocationFieldSpecified;
            }
            set {
                this.loginLocationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ReturnLocation {
            get {
                return this.returnLocationField;
            }
            set {
                this.returnLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnLocationSpecified {
            get {
                return this.returnLocationFieldSpecified;
            }
            set {
                this.returnLocationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DestinationDescription {
            get {
                return this.destinationDescriptionField;
            }
            set {
                this.destinationDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DestinationLocationDescription {
            get {
                return this.destinationLocationDescriptionField;
            }
            set {
                this.destinationLocationDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DirectLinkURL {
            get {
                return this.directLinkURLField;
            }
            set {
                this.directLinkURLField = value;
            }
        }
    }
}

#pragma warning restore 1591
