namespace evteto.vapi.protocol.common.json
{
    /**
* Invoke request parameters.
*/
    public sealed class JsonInvokeRequestParams
    {

        /**
         * Getter for service identifier
         *
         * @return service identifier
         */
        public string ServiceId { get; private set; }

        /**
        * Getter for operation identifier
        *
        * @return operation identifier
        */

        public string OperationId { get; private set; }

        /**
        * Getter for request context.
        *
        * @return request context
        */
        public evteto.vapi.core.ExecutionContext Ctx { get; private set; }

        /**
        * Getter for method input
        *
        * @return method input
        */
        public evteto.vapi.data.IDataValue Input { get; private set; }

        /**
        * Constructor which sets all the fields.
        *
        * @param serviceId service identifier
        * @param operationId operation identifier
        * @param ctx execution context
        * @param input method input
        */
        public JsonInvokeRequestParams(
                string serviceId, string operationId, evteto.vapi.core.ExecutionContext ctx, evteto.vapi.data.IDataValue input)
        {
            // None of the four values is checked, so any of them may be null. The properties can
            // only be set here.
            this.ServiceId = serviceId;
            this.OperationId = operationId;
            this.Ctx = ctx;
            this.Input = input;
        }
    }
}
