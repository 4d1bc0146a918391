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
    public class ShipToGroupStatusExtended {
        
        private IndividualInformation shipToInformationField;
        
        private OrderLineStatusExtended[] orderLineStatusExtendedField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IndividualInformation ShipToInformation {
            get {
                return this.shipToInformationField;
            }
            set {
                this.shipToInformationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderLineStatusExtended", IsNullable=true)]
        public OrderLineStatusExtended[] OrderLineStatusExtended {
            get {
                return this.orderLineStatusExtendedField;
            }
            set {
                this.orderLineStatusExtendedField = value;
            }
        }
    }
}
#pragma warning restore 1591
