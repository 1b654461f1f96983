/*
 * Another VimException subtype that callers can catch separately; the inner exception defaults to
 * null.
 */
using System;

namespace EvteTo.Hv
{
    public class VimProtocolException : VimException
    {
        public VimProtocolException(string message, Exception innerException = null) : base(message, innerException)
        {
        }
    }
}
