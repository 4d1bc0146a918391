// Stand-in for the host framework's performance/event entities (namespaces
// Obvifen.MMS.Entities.Performance and .Performance.Interfaces): only the members the
// OneFSServices adapter uses. Not the real framework.
using System;
using Obvifen.MMS.Entities.Performance.Interfaces;

namespace Obvifen.MMS.Entities.Performance.Interfaces
{
    public interface IEvent
    {
        MMSEvent ParentEvent { get; set; }
        Guid EventID { get; set; }
        Guid TransactionID { get; set; }
        int ServiceID { get; set; }
        string ClientName { get; set; }
        DateTime StartDateTime { get; set; }
        DateTime EndDateTime { get; set; }
        Mode Mode { get; set; }
        string TrackingIPAddress { get; set; }
    }
}

namespace Obvifen.MMS.Entities.Performance
{
    /// <summary>Event state. The adapter uses several spellings; each is its own member.</summary>
    public enum Mode
    {
        Default,
        Received,
        Start,
        Started,
        Standard,
        Normal,
        Measured,
        Processed,
        Completed,
        CompletedSuccess,
        ExecutionComplete,
        BACKEND,
        Exit,
        Stop,
        END,
        Failed,
        Error,
        ERROR,
        EXCEPTION,
        ExecutionError,
        ProcessingError,
        ClosedNotSuccessful
    }

    /// <summary>Log severity. The adapter uses several spellings; each is its own member.</summary>
    public enum Severity
    {
        Debug,
        Low,
        Normal,
        Info,
        INFO,
        Information,
        NOTICE,
        Medium,
        Error,
        ERROR,
        Alert,
        Critical
    }

    public class MMSEvent : IEvent
    {
        public MMSEvent ParentEvent { get; set; }
        public Guid EventID { get; set; }
        public Guid TransactionID { get; set; }
        public int ServiceID { get; set; }
        public string ClientName { get; set; }
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public Mode Mode { get; set; }
        public string TrackingIPAddress { get; set; }
        public string StatusCode { get; set; }
    }
}
