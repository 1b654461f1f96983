/*
 * Exception for message-protocol errors, derived from ClientException; each constructor only
 * forwards its arguments to the base constructor.
 */
using evteto.vapi.core;
using evteto.vapi.data;
using System;

namespace evteto.vapi.provider.exception
{
    /**
     * Message protocol specific exception.
     */
    public class MessageProtocolException : ClientException
    {
        public MessageProtocolException()
        {
        }

        public MessageProtocolException(String message)
            : base(message)
        {
        }

        /// <summary>
        /// innerException keeps the underlying failure.
        /// </summary>
        public MessageProtocolException(String message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
