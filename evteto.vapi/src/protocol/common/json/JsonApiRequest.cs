namespace evteto.vapi.protocol.common.json
{
    /**
     * JSON API request.
     */
    public sealed class JsonApiRequest : JsonBaseRequest
    {

        /**
         * Getter for request parameters
         * @return request parameters
         */
        public JsonInvokeRequestParams RequestParams { get; set; }

        /**
         * Constructor which sets all the fields.
         *
         * @param id request identifier.
         * @param requestParams request parameters.
         */
        public JsonApiRequest(
                string id,
                JsonInvokeRequestParams requestParams)
            : base(id, JsonConstants.RequestType.invoke)
        {
            // The method is always invoke, set by the base constructor. The parameters are not
            // checked and may be null.
            this.RequestParams = requestParams;
        }
    }
}
