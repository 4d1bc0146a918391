/*
 * ErrorCodes pairs a list of OneFS error code strings with one Mars status code and message, and
 * ErrorCodeMap holds a list of these pairings.
 */
using System.Collections.Generic;

public class ErrorCodes
{
    public ErrorCodes()
    {
    }

    public List<string> OneFSErrorCodes { get; set; }

    public string MarsStatusCode { get; set; }

    public string MarsStatusMessage { get; set; }

}

public class ErrorCodeMap
{
    public ErrorCodeMap()
    {
    }

    /// <summary>
    /// Stays null until assigned, because the constructor creates no list.
    /// </summary>
    public List<ErrorCodes> ErrCdMappings { get; set; }
}
