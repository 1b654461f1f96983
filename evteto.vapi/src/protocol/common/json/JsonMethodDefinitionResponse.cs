using evteto.vapi.core;

namespace evteto.vapi.protocol.common.json
{
    /**
* Service method definition response
*/
    public sealed class JsonMethodDefinitionResponse : JsonBaseResponse
    {
        /**
        * Getter for method result
        *
        * @return method definition
        */
        public MethodDefinition[] Result { get; set; }

        /**
        * Constructor which sets all the fields.
        *
        * @param id request identifier
        * @param result method definition
        */
        public JsonMethodDefinitionResponse(string id, MethodDefinition[] result)
            : base(id)
        {
            this.Result = result;
        }
    }  /* end class definition */
}

/* end namespace definition */
