// Stand-in for the host framework's core entities (namespace Obvifen.MMS.Entities.Core): only
// the members the OneFSServices adapter uses. Not the real framework.
using System.Collections.ObjectModel;

namespace Obvifen.MMS.Entities.Core
{
    public class ServiceStatus
    {
        public long StatusCode { get; set; }
        public string StatusMessage { get; set; }
        public Collection<string> DetailedMessage { get; set; }
        public string DisplayMessage { get; set; }
    }

    public class ErrorRecord
    {
        public string errorDescription { get; set; }
        public string errorNumber { get; set; }
        public string errorPrefix { get; set; }
        public string errorText { get; set; }
        public string objectIdentifier { get; set; }
        public int? objectIndex { get; set; }
        public bool objectIndexFieldSpecified1 { get; set; }
        public bool warningOnly { get; set; }
    }
}
