using System;

namespace evteto.vapi.protocol.common.json
{
    /**
 * Invalid request
 */
    public class JsonInvalidRequest : Exception
    {
        /**
         * Getter for request identifier
         *
         * @return request identifier
         */
        public string Id { get; private set; }

        /**
         * Getter for exception message
         *
         * @return exception message
         */
        public string Msg { get; private set; }

        /**
         * Constructor which sets all the fields.
         *
         * @param id request identifier
         * @param message exception message
         */
        public JsonInvalidRequest(string id, string message)
            : base(message)
        {
            this.Id = id;
            this.Msg = message;
        }
    }
}
