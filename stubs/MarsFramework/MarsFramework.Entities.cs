// Stand-in for the host framework (namespace MarsFramework.Entities): only the members the
// OneFSServices adapter uses. Not the real framework.
using System;
using System.Collections.Generic;
using Obvifen.MMS.Entities.Performance.Interfaces;

namespace MarsFramework.Entities
{
    /// <summary>
    /// Per-call application configuration: attributes looked up by code, plus client attributes
    /// as name/value pairs. Readable with XmlSerializer.
    /// </summary>
    public class ApplicationData
    {
        public List<ApplicationAttribute> Attributes { get; set; } = new List<ApplicationAttribute>();

        public List<ClientAttribute> ClientAttributes { get; set; } = new List<ClientAttribute>();

        /// <summary>
        /// Value of the first attribute whose Code equals <paramref name="code"/> (ordinal), or
        /// null when there is none.
        /// </summary>
        public string GetAttributeValueByCd(string code)
        {
            if (code == null || Attributes == null)
            {
                return null;
            }
            foreach (ApplicationAttribute attribute in Attributes)
            {
                if (attribute != null && string.Equals(attribute.Code, code, StringComparison.Ordinal))
                {
                    return attribute.Value;
                }
            }
            return null;
        }
    }

    public class ApplicationAttribute
    {
        public string Code { get; set; }
        public string Value { get; set; }
    }

    public class ClientAttribute
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// What the host passes to an implementation operation: the operation's input, the
    /// application data and the calling event.
    /// </summary>
    public class ImplementationDataObject
    {
        public object MethodData { get; set; }
        public ApplicationData appData { get; set; }
        public IEvent iEvent { get; set; }
    }
}
