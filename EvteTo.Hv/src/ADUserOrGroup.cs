/*
 * Fetches one AD user or group, with its group memberships, from the view server. The id and this
 * object's reference are mapped to their wire types by VIConvert and sent through the client's
 * channel. The wire answer is then mapped back to library types, and a SOAP fault is rethrown as a
 * VimException.
 */
namespace EvteTo.Hv {
    public class ADUserOrGroup : ViewBase {
         
         public ADUserOrGroup(HviClient client, ManagedObjectReference moRef) : 
                base(client, moRef) {
         }
         
        /// <summary>
        /// Returns the AD user or group with its group memberships.
        /// </summary>
        public ADUserOrGroupInfo ADUserOrGroup_Get(UserOrGroupId id) {
            ADUserOrGroupInfo retVal;
            try {
             ViewApi.ADUserOrGroup_GetRequestType requestType = 
                       new ViewApi.ADUserOrGroup_GetRequestType();
             requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(this.MoRef);
             requestType.id = (ViewApi.UserOrGroupId) VIConvert.ToWsdlType(id);
             ViewApi.ADUserOrGroup_GetResponse1 response = ViewApiServiceProxy.ADUserOrGroup_Get(
                                        new ViewApi.ADUserOrGroup_GetRequest(requestType) );
                // ToVim maps the wire object to the library type of the same name. If the library
                // had no such type, ToVim would return the wire object itself and this cast would
                // throw InvalidCastException.
                retVal = (ADUserOrGroupInfo) VIConvert.ToVim(response.ADUserOrGroup_GetResponse.returnval);
            }
            catch (System.ServiceModel.FaultException ex) {
                throw FaultUtility.HandleFault(ex);
            }
            return retVal;
        }
    }
}
