using System;

namespace evteto.vapi.protocol.common.json
{
    /**
 * Json RPC exception.
 */
    public sealed class JsonRpcException : Exception
    {

        /**
         * Getter for exception message
         * @return message
         */
        public string ExMessage { get; private set; }

        /**
        * Constructor which sets all the fields
        * @param message exception message
        */
        public JsonRpcException(string message)
            : base(message)
        {
            this.ExMessage = message;
        }
    }
}
