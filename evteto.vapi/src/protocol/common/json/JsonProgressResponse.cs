using System;

using evteto.vapi.data;

namespace evteto.vapi.protocol.common.json
{
    /**
* JSON RPC progress notification.
*/
    public sealed class JsonProgressResponse : JsonBaseResponse
    {

        /**
        * Getter for result
        * @return progress
        */
        public JsonProgress Result { get; private set; }

        /**
         * May be called more than once.
         * @return method's sending progress to client.
         */
        public IDataValue RetrieveProgress()
        {
            // Result is only ever set by the constructor and is never null there. The check still
            // guards against that case and returns null.
            if (Result != null)
            {
                return Result.Progress;
            }
            return null;
        }

        /**
        * Constructor which sets all the fields.
        *
        * @param id request identifier
        * @param progress progress
        */
        public JsonProgressResponse(string id, IDataValue progress)
            : base(id)
        {
            // Always wraps the value, even when progress is null. RetrieveProgress then returns
            // null through the wrapper.
            Result = new JsonProgress(progress);
        }

        /**
        * Method progress.
        */
        public class JsonProgress
        {
            /**
            * Getter for method progress.
            *
            * @return progress
            */
            public IDataValue Progress { get; private set; }

            /**
             * Constructor which sets all the fields.
             *
             * @param progress method progress.
             */
            public JsonProgress(IDataValue progress)
            {
                // The progress value may be null and is not checked.
                this.Progress = progress;
            }
        }
    }
}
