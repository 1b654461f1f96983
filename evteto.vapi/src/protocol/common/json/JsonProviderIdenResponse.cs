using evteto.vapi.core;

namespace evteto.vapi.protocol.common.json
{
    /**
* Provider identifier response.
*/
    public sealed class JsonProviderIdenResponse : JsonBaseResponse
    {

        /**
        * Getter for method result.
        *
        * @return provider identifier
        */
        public ProviderDefinition Result { get; set; }

        /**
        * Constructor which sets all the fields.
        *
        * @param id request identifier.
        * @param providerDef provider identifier.
        */
        public JsonProviderIdenResponse(string id, ProviderDefinition providerDef)
            : base(id)
        {
            // The definition is stored as given and may be null.
            this.Result = providerDef;
        }
    }
}
