using System.Collections.Generic;
using System.Linq;
using evteto.vapi.core;

namespace evteto.vapi.protocol.common.json
{
    /**
 * JSON interface request.
 */
    public sealed class JsonIfaceRequest : JsonBaseRequest
    {

        /**
         * Getter for request parameters.
         *
         * @return interface ids
         */
        public InterfaceIdentifier[] InterfaceIdsParams { get; private set; }

        /**
        * Constructor which sets all the fields.
        *
        * @param id request identifier
        * @param interfaceIdsParams interface identifiers
        */
        public JsonIfaceRequest(string id,
                                ISet<InterfaceIdentifier> interfaceIdsParams)
            : base(id, JsonConstants.RequestType.getInterfaces)
        {
            // Takes a snapshot of the set, so later changes to the set do not affect this request.
            // A null set throws when ToArray runs.
            InterfaceIdsParams = interfaceIdsParams.ToArray();
        }
    }  /* end class definition */
}

/* end namespace definition */
