namespace EvteTo.Hv
{
    /// <summary>
    /// Base of the service objects: the client they belong to and the server-side object they stand for.
    /// </summary>
    public class ViewBase
    {
        public ViewBase(HviClient client, ManagedObjectReference moRef)
        {
            Client = client;
            MoRef = moRef;
        }

        public HviClient Client { get; private set; }

        public ManagedObjectReference MoRef { get; private set; }

        /// <summary>The channel requests are sent through.</summary>
        protected ViewApi.ViewApiPortType ViewApiServiceProxy
        {
            get { return Client.ViewApiService; }
        }
    }
}
