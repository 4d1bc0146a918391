/*
 * Builds the ImplementationDataObject that the tests pass to an adapter operation, and reads back
 * what they check: the status of any result type and the numeric code of an ErrorFields entry.
 * Program puts the test program's standard attributes in front of the caller's own and hands them
 * to Data. Tests that must leave one of those out call Data directly.
 */
using System;
using MarsFramework;
using MarsFramework.Entities;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Performance;

namespace OneFS.Tests
{
    /// <summary>Joins a call as the host does: application data, an event and the method data.</summary>
    internal static class Host
    {
        public static ImplementationDataObject Data(object methodData, params string[] attributes)
        {
            ApplicationData appData = new ApplicationData();
            // Attributes come as code, value pairs. The i + 1 bound drops an unpaired last
            // element, so ("ProgramId", "P1", "X") adds only ProgramId.
            for (int i = 0; i + 1 < attributes.Length; i += 2)
            {
                appData.Attributes.Add(new ApplicationAttribute { Code = attributes[i], Value = attributes[i + 1] });
            }
            // These client attributes carry the key id "KEY1" and type "PAX" that the mini-token
            // tests also send.
            appData.ClientAttributes.Add(new ClientAttribute { Name = "SECURITYKEY", Value = "KEY1" });
            appData.ClientAttributes.Add(new ClientAttribute { Name = "TOKENTYPE", Value = "PAX" });
            // Each call draws a new TransactionID, so no two calls share an event.
            return new ImplementationDataObject
            {
                MethodData = methodData,
                appData = appData,
                iEvent = new MMSEvent { TransactionID = Guid.NewGuid(), ClientName = "tests", TrackingIPAddress = "127.0.0.1" }
            };
        }

        /// <summary>The program's usual attributes, then any given here.</summary>
        public static ImplementationDataObject Program(object methodData, params string[] more)
        {
            string[] attributes = { "ProgramId", "PROGRAM1", "ClientIdentifier", "CLIENT1", "CLIENT_PROJECT_KEY", "PROJECT1" };
            string[] all = new string[attributes.Length + more.Length];
            attributes.CopyTo(all, 0);
            // The extra values go after the six standard ones, so a code given again is added a
            // second time rather than replacing the first.
            more.CopyTo(all, attributes.Length);
            return Data(methodData, all);
        }

        public static ServiceStatus Status(object result)
        {
            // Result types differ by operation and share only a property named status, so it is
            // read by reflection. A result without that property throws a NullReferenceException
            // here.
            return (ServiceStatus)result.GetType().GetProperty("status").GetValue(result);
        }

        public static long Code(string errorField)
        {
            // The code is the text before the first '|' of the ErrorFields string. If that text is
            // not a whole number, long.Parse throws.
            return long.Parse(errorField.Split('|')[0]);
        }
    }
}
