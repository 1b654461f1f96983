using evteto.vapi.core;

namespace evteto.vapi.protocol.common.json
{
    /**
* Service interface definitions response.
*/
    public sealed class JsonInterfaceDefinitionsResponse : JsonBaseResponse
    {
        /**
        * Getter for method result
        * @return interface definition
        */
        public InterfaceDefinition[] Result { get; set; }

        /**
        * Constructor which sets all the fields.
        *
        * @param id request identifier.
        * @param result interface definition.
        */
        public JsonInterfaceDefinitionsResponse(string id, InterfaceDefinition[] result)
            : base(id)
        {
            // The array is stored by reference, so later changes to it by the caller show through.
            this.Result = result;
        }
    }
}
