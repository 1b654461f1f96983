/*
 * Exception for transport-protocol errors, derived from ClientException; each constructor only
 * forwards its arguments to the base constructor.
 */
using evteto.vapi.core;
using evteto.vapi.data;
using System;

namespace evteto.vapi.provider.exception
{
    /**
     * Transport protocol specific exception.
     */
    public class TransportProtocolException : ClientException
    {

        public TransportProtocolException()
        {
        }

        public TransportProtocolException(String message)
            : base(message)
        {
        }

        /// <summary>
        /// innerException keeps the failure that led to this one.
        /// </summary>
        public TransportProtocolException(String message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
