using System;
using System.ServiceModel;

namespace OneFSServices.Utilities
{
    /// <summary>
    /// Releases the WCF clients the adapters create for each 1FS call.
    /// </summary>
    public static class ServiceClientHelper
    {
        /// <summary>
        /// Closes the client channel, or aborts it if it is faulted or cannot be closed.
        /// </summary>
        /// <param name="client">The client to release; may be null.</param>
        public static void CloseOrAbort(ICommunicationObject client)
        {
            if (client == null)
            {
                return;
            }

            try
            {
                if (client.State == CommunicationState.Faulted)
                {
                    client.Abort();
                }
                else
                {
                    client.Close();
                }
            }
            catch (Exception)
            {
                client.Abort();
            }
        }
    }
}
