/*
 * Exception for errors in API bindings, a kind of ClientException; its constructors pass their
 * arguments straight to the base.
 */
using evteto.vapi.core;
using evteto.vapi.data;
using System;

namespace evteto.vapi.provider.exception
{
    /**
     * Client side exception class for API binding related errors.
     */
    public class BindingsException : ClientException
    {

        public BindingsException()
        {
        }

        public BindingsException(String message)
            : base(message)
        {
        }

        /// <summary>
        /// cause becomes the inner exception.
        /// </summary>
        public BindingsException(String message, Exception cause)
            : base(message, cause)
        {
        }
    }
}
