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

}

#pragma warning restore 1591
