using System;
using evteto.vapi.core;

namespace evteto.vapi.protocol.common.json
{
    /**
 * Request does not contain all the neccessary parameters.
 */
    public sealed class JsonInvalidMethodParamsException : Exception
    {
        /**
        * Getter for request identifier.
        *
        * @return request identifier
        */
        public string Id { get; private set; }

        /**
        * Getter for the exception message
        *
        * @return exception message
        */
        public string ExMessage { get; private set; }

        /**
        * Constructor which sets all the fields.
        *
        * @param id request identifier
        * @param message exception message
        */
        public JsonInvalidMethodParamsException(string id, string message)
            : base(message)
        {
            this.Id = id;
            this.ExMessage = message;
        }
    }
}
