using System;

namespace evteto.vapi.protocol.common.json
{
    /**
* Invalid json response
*/
    public sealed class JsonInvalidResponse : Exception
    {
        /**
        * Getter for exception message.
        *
        * @return exception message
        */
        public string Msg { get; private set; }

        /**
        * Getter for error code.
        *
        * @return error code
        */
        public string JsonErrorCode { get; private set; }

        /**
         * Constructor which sets all the fields.
         *
         * @param message exception message
         */
        public JsonInvalidResponse(string message)
            : base(message)
        {
            // This constructor leaves JsonErrorCode null.
            this.Msg = message;
        }

        /**
        * Constructor which sets both fields.
        *
        * @param message exception message
        * @param jsonErrorCode error code
        */
        public JsonInvalidResponse(string message, string jsonErrorCode)
            : base(jsonErrorCode == null ? message : message + " (error code: " + jsonErrorCode + ")")
        {
            // Both values reach Exception.Message; Msg and JsonErrorCode also hold them separately.
            this.Msg = message;
            this.JsonErrorCode = jsonErrorCode;
        }

    }
}
