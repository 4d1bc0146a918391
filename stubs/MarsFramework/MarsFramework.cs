// Stand-in for the host framework (namespace MarsFramework): only the members the
// OneFSServices adapter uses. Not the real framework.
namespace MarsFramework
{
    /// <summary>
    /// Status templates of the form "code|detail template|status message". The adapter splits
    /// them on '|', parses part 0 as the status code, uses part 2 as the status message, and in
    /// part 1 replaces each key it passes (e.g. "RequiredFieldName") with its value and then
    /// strips all braces. Template text therefore names keys only inside braces. Codes 101-103
    /// are used by the adapter itself and are not used here.
    /// </summary>
    public static class ErrorFields
    {
        public const string SUCCESS = "0|The request was processed successfully.|Success";
        public const string FAIL = "110|The request could not be processed.|Failure";
        public const string INVALID_REQUEST = "400|The request is invalid or incomplete.|Invalid Request";
        public const string ACCESS_DENIED = "401|{Consumer} is not allowed to call {Service}.|Access Denied";
        public const string MISSING_REQUIRED_FIELD = "402|The required field {RequiredFieldName} is missing.|Missing Required Field";
        public const string PROCESS_FAILURE = "500|The call to {ExternalServiceCallName} failed with error {ErrorCode}: {ErrorDescription}.|Process Failure";
        public const string NOT_IMPLEMENTED = "501|This operation is not implemented.|Not Implemented";
        public const string SUBSYTEM_EXCEPTION = "502|The external system returned an exception.|Subsystem Exception";
        public const string TIMEOUT = "504|The call to the external system timed out.|Timeout";
        public const string UNKNOWN_ERROR = "520|An unknown error occurred.|Unknown Error";
    }
}
