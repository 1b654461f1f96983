/*
 * A VimException subtype whose constructor passes its message and optional inner exception
 * straight to the base.
 */
using System;

namespace EvteTo.Hv
{
    public class VimEndpointNotFoundException : VimException
    {
        public VimEndpointNotFoundException(string message, Exception innerException = null) : base(message, innerException)
        {
        }
    }
}
