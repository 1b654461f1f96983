/*
 * Lists the installation's connection servers with one call on the ConnectionServer object. The
 * request carries only that object's reference, and a SOAP fault becomes a VimException.
 */
namespace EvteTo.Hv {
    public class ConnectionServer : ViewBase {
         
         public ConnectionServer(HviClient client, ManagedObjectReference moRef) : 
                base(client, moRef) {
         }
         
        /// <summary>
        /// Lists the connection servers.
        /// </summary>
        public ConnectionServerInfo[] ConnectionServer_List() {
            ConnectionServerInfo[] retVal;
            try {
             ViewApi.ConnectionServer_ListRequestType requestType = 
                       new ViewApi.ConnectionServer_ListRequestType();
             requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(this.MoRef);
             ViewApi.ConnectionServer_ListResponse response = ViewApiServiceProxy.ConnectionServer_List(
                                        new ViewApi.ConnectionServer_ListRequest(requestType) );
                // Here the response holds the array itself rather than a returnval. ToVim builds a
                // new ConnectionServerInfo[] element by element, and a null list stays null.
                retVal = (ConnectionServerInfo[]) VIConvert.ToVim(response.ConnectionServer_ListResponse1);
            }
            catch (System.ServiceModel.FaultException ex) {
                throw FaultUtility.HandleFault(ex);
            }
            return retVal;
        }
    }
}
