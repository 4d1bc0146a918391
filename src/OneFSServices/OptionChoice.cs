namespace OneFSServices
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.rewards.example/objects/WebService")]
    public class OptionChoice {
        
        private bool? excludeChoiceValueField;
        
        private bool excludeChoiceValueFieldSpecified;
        
        private string choiceValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? ExcludeChoiceValue {
            get {
                return this.excludeChoiceValueField;
            }
            set {
                this.excludeChoiceValueField = value;
                this.ExcludeChoiceValueSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExcludeChoiceValueSpecified {
            get {
                return this.excludeChoiceValueFieldSpecified;
            }
            set {
                this.excludeChoiceValueFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ChoiceValue {
            get {
                return this.choiceValueField;
            }
            set {
                this.choiceValueField = value;
            }
        }
    }
}
