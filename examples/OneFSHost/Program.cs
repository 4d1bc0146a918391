using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

using MarsFramework.Entities;
using Obvifen.MMS.Entities.Performance;

namespace OneFSHost
{
    /// <summary>
    /// Does the host's part for one call: creates the adapter named on the command line, builds
    /// the ImplementationDataObject from files, calls the operation and prints the result as XML.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: OneFSHost <Adapter> <Operation> <appData.xml> [<methodData.xml> | <token>]");
                return 2;
            }

            // The adapter's log entries go to the error stream, so the output stays plain XML.
            Trace.Listeners.Add(new ConsoleTraceListener(true));

            Type adapterType = typeof(OneFSServices.OneFSParticipantService).Assembly.GetType("OneFSServices." + args[0], true);
            object adapter = Activator.CreateInstance(adapterType);

            ImplementationDataObject data = new ImplementationDataObject
            {
                appData = (ApplicationData)Read(typeof(ApplicationData), args[2]),
                iEvent = new MMSEvent { TransactionID = Guid.NewGuid(), ClientName = "OneFSHost", TrackingIPAddress = "127.0.0.1" },
                MethodData = args.Length > 3 ? ReadMethodData(args[3]) : null
            };

            object result = adapterType.GetMethod(args[1], new[] { typeof(ImplementationDataObject) }).Invoke(adapter, new object[] { data });
            new XmlSerializer(result.GetType()).Serialize(Console.Out, result);
            Console.WriteLine();
            return 0;
        }

        /// <summary>
        /// A file is read as the host entity its root element names (ArrayOfX: a Collection of X);
        /// any other argument is passed on as a plain string, such as a participant token.
        /// </summary>
        private static object ReadMethodData(string argument)
        {
            if (!File.Exists(argument))
            {
                return argument;
            }

            string root;
            using (XmlReader reader = XmlReader.Create(argument))
            {
                reader.MoveToContent();
                root = reader.LocalName;
            }

            Type[] entities = typeof(ApplicationData).Assembly.GetExportedTypes();
            Type type = root.StartsWith("ArrayOf", StringComparison.Ordinal)
                ? typeof(Collection<>).MakeGenericType(entities.First(t => t.Name == root.Substring("ArrayOf".Length)))
                : entities.First(t => t.Name == root);
            return Read(type, argument);
        }

        private static object Read(Type type, string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                return new XmlSerializer(type).Deserialize(stream);
            }
        }
    }
}
