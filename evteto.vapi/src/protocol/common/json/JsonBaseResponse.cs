using evteto.vapi.core;

namespace evteto.vapi.protocol.common.json
{
    /**
* JSON RPC response.
*/
    public class JsonBaseResponse
    {

        /**
         * Getter for JsonRpc identifier.
         *
         * @return json RPC message tag
         */
        public string JsonRpc { get; private set; }

        /**
           * Getter for request identifier.
           *
           * @return request identifier
           */
        public string Id { get; private set; }

        /**
        * Constructor which sets all the fields.
        *
        * @param id request identifier
        */
        public JsonBaseResponse(string id)
        {
            // Both response fields are set only here. Every subclass therefore reports the same
            // JSON-RPC version, and the id is echoed back without any check.
            this.Id = id;
            this.JsonRpc = JsonConstants.JSON_RPC_VERSION;
        }
    }
}
