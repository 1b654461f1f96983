/*
 * A separate VimException subtype; leaving out the inner exception passes null to the base
 * constructor.
 */
using System;

namespace EvteTo.Hv
{
    public class VimSecurityNegotiationException : VimException
    {
        public VimSecurityNegotiationException(string message, Exception innerException = null) : base(message, innerException)
        {
        }
    }
}
