/*
 * Holds the header names and media types shared by the HTTP client code; the framed type marks
 * replies split into frames.
 */
using System;

namespace evteto.vapi.protocol.common.http
{

/// <summary>
/// Common HTTP constants.
/// </summary>
public sealed class HttpConstants
{
    private HttpConstants() { }

    public static readonly string HEADER_CONTENT_TYPE = "Content-Type";
    public static readonly string HEADER_USER_AGENT = "User-Agent";

    public static readonly string CONTENT_TYPE_JSON = "application/json";
    public static readonly string CONTENT_TYPE_FRAMED = "application/vnd.evteto.vapi.framed";
}
}
