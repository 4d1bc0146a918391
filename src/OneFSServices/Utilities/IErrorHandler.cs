/*
 * Defines a contract for recording an error message with named string parameters.
 */
using System.Collections.Generic;

namespace OneFSServices.Utilities
{
    public interface IErrorHandler
    {
        void AppendError(string errorMessage, Dictionary<string, string> parameters);
    }
}
