using System;

namespace evteto.vapi.protocol.common.json
{
    /**
 * Required method does not exists.
 */
    public sealed class JsonInvalidMethodException : Exception
    {

        /**
         * Getter for request id.
         *
         * @return request id
         */
        public string Id { get; set; }

        /**
        * Getter for request json method.
        *
        * @return json method
        */
        public string JsonMethod { get; set; }

        /**
        * Getter for exception message.
        *
        * @return exception message
        */
        public string ExMessage { get; set; }

        /**
         * Constructor which sets all the fields.
         * @param id request id
         * @param jsonMethod json method
         * @param message exception message
         */
        public JsonInvalidMethodException(string id, string jsonMethod, string message)
            : base(message)
        {
            this.Id = id;
            this.JsonMethod = jsonMethod;
            this.ExMessage = message;
        }
    }
}
