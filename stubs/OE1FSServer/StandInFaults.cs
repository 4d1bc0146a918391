// Stand-in for the partner's 1FS web services: two small WCF dispatch helpers it needs under
// Mono. PlainFaultBehavior lets a plain FaultException reach the client with its own reason;
// BodyElementOperationSelector tells apart operations that share one action.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;

namespace OE1FSServer
{
    /// <summary>
    /// Mono's dispatcher passes on only typed faults (FaultException&lt;T&gt; of a declared fault
    /// contract) and turns any other exception, a plain FaultException included, into a generic
    /// "internal error" fault. This error handler keeps the reason and code of a plain
    /// FaultException, as .NET does.
    /// </summary>
    internal sealed class PlainFaultBehavior : IServiceBehavior, IErrorHandler
    {
        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcherBase dispatcherBase in serviceHostBase.ChannelDispatchers)
            {
                if (dispatcherBase is ChannelDispatcher dispatcher)
                {
                    dispatcher.ErrorHandlers.Add(this);
                }
            }
        }

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }

        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            // Typed faults are left to the dispatcher, which writes their declared detail.
            if (fault == null && error != null && error.GetType() == typeof(FaultException))
            {
                string action = OperationContext.Current?.IncomingMessageHeaders?.Action;
                fault = Message.CreateMessage(version, ((FaultException)error).CreateMessageFault(), action);
            }
        }

        public bool HandleError(Exception error)
        {
            return error is FaultException;
        }
    }

    /// <summary>
    /// Picks the operation by the name of the request's body element instead of by its action.
    /// The universal order contract gives all its operations the action "", so the action alone
    /// cannot tell them apart (Mono then picks none). Mono dispatches the message it received,
    /// whatever the selector hands back through its ref parameter, so the selector must not read
    /// the body itself: a message inspector, which runs first and whose replacement Mono keeps,
    /// buffers the message and notes the element's name in a message property for the selector.
    /// </summary>
    internal sealed class BodyElementOperationSelector : IEndpointBehavior, IDispatchOperationSelector, IDispatchMessageInspector
    {
        private const string BodyElementProperty = "OE1FSServer.BodyElement";

        private readonly Dictionary<string, string> operationsByElement = new Dictionary<string, string>(StringComparer.Ordinal);

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            foreach (OperationDescription operation in endpoint.Contract.Operations)
            {
                MessageDescription request = operation.Messages[0];
                string element = request.Body.WrapperName ?? (request.Body.Parts.Count > 0 ? request.Body.Parts[0].Name : operation.Name);
                operationsByElement[element] = operation.Name;
            }
            endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this);
            endpointDispatcher.DispatchRuntime.OperationSelector = this;
        }

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            string element = BodyElement(ref request);
            request.Properties[BodyElementProperty] = element;
            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
        }

        public string SelectOperation(ref Message message)
        {
            // Where the inspector has not run first (so not under Mono), read the body here.
            string element = message.Properties.TryGetValue(BodyElementProperty, out object noted) ? noted as string : BodyElement(ref message);
            return element != null && operationsByElement.TryGetValue(element, out string operation) ? operation : string.Empty;
        }

        /// <summary>The body element's local name; replaces the message with a fresh copy.</summary>
        private static string BodyElement(ref Message message)
        {
            MessageBuffer buffer = message.CreateBufferedCopy(int.MaxValue);
            message = buffer.CreateMessage();
            using (Message copy = buffer.CreateMessage())
            {
                if (copy.IsEmpty)
                {
                    return string.Empty;
                }
                using (XmlDictionaryReader reader = copy.GetReaderAtBodyContents())
                {
                    reader.MoveToContent();
                    return reader.LocalName;
                }
            }
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
