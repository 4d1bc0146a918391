using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace OneFSServices
{
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.6.1087.0")]
    [XmlType(Namespace = "https://services.rewards.example/objects/Configuration")]
    public class ParticipantPointBalance
    {
        private string paymentTypeField;

        private string paymentTypeDescriptionField;

        private bool? accountSuspendedField;

        private bool accountSuspendedFieldSpecified;

        private string pointBalanceField;

        private string dollarsPerPointConversionRateField;

        [XmlElement(IsNullable = true)]
        public string PaymentType
        {
            get => paymentTypeField;
            set => paymentTypeField = value;
        }

        [XmlElement(IsNullable = true)]
        public string PaymentTypeDescription
        {
            get => paymentTypeDescriptionField;
            set => paymentTypeDescriptionField = value;
        }

        [XmlElement(IsNullable = true)]
        public bool? AccountSuspended
        {
            get => accountSuspendedField;
            set
            {
                accountSuspendedField = value;
                AccountSuspendedSpecified = true;
            }
        }

        [XmlIgnore]
        public bool AccountSuspendedSpecified
        {
            get => accountSuspendedFieldSpecified;
            set => accountSuspendedFieldSpecified = value;
        }

        [XmlElement(IsNullable = true)]
        public string PointBalance
        {
            get => pointBalanceField;
            set => pointBalanceField = value;
        }

        [XmlElement(IsNullable = true)]
        public string DollarsPerPointConversionRate
        {
            get => dollarsPerPointConversionRateField;
            set => dollarsPerPointConversionRateField = value;
        }
    }
}
