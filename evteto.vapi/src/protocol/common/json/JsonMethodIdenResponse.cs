using evteto.vapi.core;

namespace evteto.vapi.protocol.common.json
{
    /**
 * Service method identifier response.
 */
    public sealed class JsonMethodIdenResponse : JsonBaseResponse
    {

        /**
         * Getter for method result.
         *
         * @return method identifier
         */
        public MethodIdentifier[] Result { get; set; }

        /**
        * Constructor which sets all the fields.
        *
        * @param id request identifier.
        * @param result method identifier.
        */
        public JsonMethodIdenResponse(string id, MethodIdentifier[] result)
            : base(id)
        {
            this.Result = result;
        }
    }
}
