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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.orderhub.example/objects/Configuration")]
    public class ServerHealthCheckRequest {
        
        private WebServiceRequest webServiceRequestField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WebServiceRequest WebServiceRequest {
            get {
                return this.webServiceRequestField;
            }
            set {
                this.webServiceRequestField = value;
            }
        }
    }
}
#pragma warning restore 1591
