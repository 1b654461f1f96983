using evteto.vapi.core;

namespace evteto.vapi.protocol.common.json
{
    /**
* JSON API call response.
*/
    public sealed class JsonApiResponse : JsonBaseResponse
    {
        /**
        * Getter for response result.
        *
        * @return method result
        */
        public MethodResult Result { get; set; }

        /**
         * Constructor which sets fields.
         *
         * @param id request identifier
         * @param result method result
         */
        public JsonApiResponse(string id, MethodResult result)
            : base(id)
        {
            // The result is stored as given and may be null.
            this.Result = result;
        }
    }  /* end class definition */
}

/* end namespace definition */
