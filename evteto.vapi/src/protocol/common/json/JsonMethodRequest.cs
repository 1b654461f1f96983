using System.Collections.Generic;
using System.Linq;
using evteto.vapi.core;

namespace evteto.vapi.protocol.common.json
{
    /**
 * JSON method request.
 */
    public sealed class JsonMethodRequest : JsonBaseRequest
    {
        /**
         * Getter for request parameters.
         *
         * @return method ids
         */
        public MethodIdentifier[] MethodIdsParams { get; private set; }

        /**
         * Constructor which sets all the fields.
         *
         * @param id request identifier
         * @param methodIdsParams method identifiers
         */
        public JsonMethodRequest(string id,
                                 ISet<MethodIdentifier> methodIdsParams)
            : base(id, JsonConstants.RequestType.getMethods)
        {
            // Copies the set into an array. A null set throws ArgumentNullException from ToArray,
            // and the order follows the set's enumeration.
            MethodIdsParams = methodIdsParams.ToArray();
        }
    }  /* end class definition */
}

/* end namespace definition */
