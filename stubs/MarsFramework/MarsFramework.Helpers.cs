// Stand-in for the host framework (namespace MarsFramework.Helpers): only the members the
// OneFSServices adapter uses. Not the real framework.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using Obvifen.MMS.Entities.Performance;
using Obvifen.MMS.Entities.Performance.Interfaces;

namespace MarsFramework.Helpers
{
    public static class EventServiceHelper
    {
        private static readonly ConcurrentDictionary<string, int> ServiceIds =
            new ConcurrentDictionary<string, int>(StringComparer.Ordinal);
        private static int lastServiceId;

        /// <summary>Writes one line to System.Diagnostics.Trace.</summary>
        public static void MakeLogEntry(string message, IEvent iEvent, Exception exception, string source, Severity severity)
        {
            string detail = exception == null
                ? string.Empty
                : exception.GetType().FullName + ": " + exception.Message;
            Write(message, iEvent, source, detail, severity.ToString());
        }

        /// <summary>Writes one line to System.Diagnostics.Trace.</summary>
        public static void MakeLogEntry(string message, IEvent iEvent, string source, object data, Severity severity)
        {
            Write(message, iEvent, source, Describe(data), severity.ToString());
        }

        /// <summary>Writes one line to System.Diagnostics.Trace, without a severity.</summary>
        public static void MakeLogEntry(string message, IEvent iEvent, string source, object data)
        {
            Write(message, iEvent, source, Describe(data), null);
        }

        /// <summary>Returns a new event with the same field values as <paramref name="mmsEvent"/> (null for null).</summary>
        public static MMSEvent CreateEvent(MMSEvent mmsEvent)
        {
            if (mmsEvent == null)
            {
                return null;
            }
            return new MMSEvent
            {
                ParentEvent = mmsEvent.ParentEvent,
                EventID = mmsEvent.EventID,
                TransactionID = mmsEvent.TransactionID,
                ServiceID = mmsEvent.ServiceID,
                ClientName = mmsEvent.ClientName,
                StartDateTime = mmsEvent.StartDateTime,
                EndDateTime = mmsEvent.EndDateTime,
                Mode = mmsEvent.Mode,
                TrackingIPAddress = mmsEvent.TrackingIPAddress,
                StatusCode = mmsEvent.StatusCode
            };
        }

        /// <summary>
        /// Service id for a service code: the same code always gets the same id within a process,
        /// and ids are assigned from 1 upwards in order of first use.
        /// </summary>
        public static int GetServiceIdFromServiceCode(string serviceCode)
        {
            return ServiceIds.GetOrAdd(serviceCode ?? string.Empty, _ => Interlocked.Increment(ref lastServiceId));
        }

        private static string Describe(object data)
        {
            if (data == null)
            {
                return string.Empty;
            }
            string text = data as string;
            return text ?? data.GetType().FullName;
        }

        private static void Write(string message, IEvent iEvent, string source, string detail, string severity)
        {
            string line = string.Format(
                CultureInfo.InvariantCulture,
                "{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2} | event={3} client={4} source={5} | {6}",
                DateTime.Now,
                severity ?? "-",
                message,
                iEvent == null ? "-" : iEvent.EventID.ToString(),
                iEvent == null ? "-" : iEvent.ClientName,
                source,
                detail);
            Trace.WriteLine(line.Replace("\r", " ").Replace("\n", " "));
        }
    }
}
