namespace OneFSServices
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.rewards.example/objects/Order")]
    public class OrderStatusRequest {
        
        private UniqueParticipantIdentifier uniqueParticipantIdentifierField;
        
        private string uniqueParticipantTokenField;
        
        private string obvifenOrderNumberField;
        
        private string clientOrderNumberField;
        
        private OrderStatusResultsFilterOptions orderStatusResultsFilterOptionsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UniqueParticipantIdentifier UniqueParticipantIdentifier {
            get {
                return this.uniqueParticipantIdentifierField;
            }
            set {
                this.uniqueParticipantIdentifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UniqueParticipantToken {
            get {
                return this.uniqueParticipantTokenField;
            }
            set {
                this.uniqueParticipantTokenField = value;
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
        public string ClientOrderNumber {
            get {
                return this.clientOrderNumberField;
            }
            set {
                this.clientOrderNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OrderStatusResultsFilterOptions OrderStatusResultsFilterOptions {
            get {
                return this.orderStatusResultsFilterOptionsField;
            }
            set {
                this.orderStatusResultsFilterOptionsField = value;
            }
        }
    }
}
