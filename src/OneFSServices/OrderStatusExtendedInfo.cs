using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

#pragma warning disable 1591

namespace OneFSServices {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.orderhub.example/objects/Order")]
    public class OrderStatusExtendedInfo {
        
        private RelatedOrderNumbers relatedOrderNumbersField;
        
        private OrderStatusExtendedDetail orderStatusExtendedDetailField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RelatedOrderNumbers RelatedOrderNumbers {
            get {
                return this.relatedOrderNumbersField;
            }
            set {
                this.relatedOrderNumbersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OrderStatusExtendedDetail OrderStatusExtendedDetail {
            get {
                return this.orderStatusExtendedDetailField;
            }
            set {
                this.orderStatusExtendedDetailField = value;
            }
        }
    }
}
#pragma warning restore 1591
