using evteto.vapi.core;

namespace evteto.vapi.protocol.common.json
{
    /**
* Service interface identifiers response.
*/
    public sealed class JsonInterfaceIdenResponse : JsonBaseResponse
    {
        /**
        * Getter for method result.
        *
        * @return interface identifier
        */
        public InterfaceIdentifier[] Result { get; set; }

        /**
         * Constructor which sets all the fields.
         *
         * @param id request identifier.
         * @param result interface identifier.
         */
        public JsonInterfaceIdenResponse(string id, InterfaceIdentifier[] result)
            : base(id)
        {
            // The array is stored by reference, and a null value is accepted.
            this.Result = result;
        }
    }
}
