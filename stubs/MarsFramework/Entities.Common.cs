// Stand-in for the host framework's common entities (namespace Obvifen.MMS.Entities.Common):
// only the members the OneFSServices adapter uses. Not the real framework.
using System.Collections.ObjectModel;

namespace Obvifen.MMS.Entities.Common
{
    public class NameValueParameter
    {
        public string parameterName { get; set; }
        public string parameterValue { get; set; }
    }

    public class CustomParameter : NameValueParameter
    {
        public string parameterGroup { get; set; }
        public string parameterCategory { get; set; }
        public string parameterType { get; set; }
        public string parameterDescription { get; set; }
        public string parameterStatus { get; set; }
        public string parameterMiscValue1 { get; set; }
        public string parameterMiscValue2 { get; set; }
        public string parameterMiscValue3 { get; set; }
    }

    public class RedirectorLocation
    {
        public string destinationDescription { get; set; }
        public string destinationKey { get; set; }
        public string destinationLocationDescription { get; set; }
        public string destinationLocationKey { get; set; }
        public bool? homeLocation { get; set; }
        public bool? loginLocation { get; set; }
        public bool? returnLocation { get; set; }
        public string directLinkURL { get; set; }
        public string destinationOverrideURL { get; set; }
        public Collection<CustomParameter> destinationCustomParameters { get; set; }
    }

    public class WebServiceRequest
    {
        public string clientIdentifier { get; set; }
        public string partnerIdentifier { get; set; }
    }
}
