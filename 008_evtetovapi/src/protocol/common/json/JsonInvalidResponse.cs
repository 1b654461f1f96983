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
        {
            // Neither value reaches Exception.Message. Callers must read Msg and JsonErrorCode.
            this.Msg = message;
            this.JsonErrorCode = jsonErrorCode;
        }

    }
}
