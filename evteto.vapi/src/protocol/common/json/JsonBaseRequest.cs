namespace evteto.vapi.protocol.common.json
{
    /**
     * JSON base RPC request.
     */
    public class JsonBaseRequest
    {
        /**
         * Getter for request identifier.
         * @return request identifier.
         */
        public string id { get; private set; }

        /**
         * Getter for JsonRpc identifier.
         * @return JSON RPC message tag.
         */
        public string jsonrpc { get; private set; }

        /**
         *
         * @return request method.
         */
        public string method { get; private set; }

        /**
         * Constructor which sets all the fields.
         *
         * @param id request identifier.
         * @param method method to be called.
         */
        public JsonBaseRequest(string id, JsonConstants.RequestType method)
        {
            // The id is not checked, so it may be null. jsonrpc is always fixed to the protocol
            // version.
            this.id = id;
            // The wire method name is the enum member name exactly, so renaming a member changes
            // the protocol.
            this.method = method.ToString();
            this.jsonrpc = JsonConstants.JSON_RPC_VERSION;
        }

    }
}
