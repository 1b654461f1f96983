using evteto.vapi.core;
using evteto.vapi.data;
using System;

namespace evteto.vapi.provider.exception
{
    /**
     * A base exception class for all exceptions to be recorded along with the
     * responses from the servers.
     */
    public class ClientException : Exception
    {

        /// <summary>
        /// The root of the client exception types below. Catching it also catches binding, message
        /// and transport errors.
        /// </summary>
        public ClientException()
        {
        }

        public ClientException(String message)
            : base(message)
        {
        }

        public ClientException(String message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
