/*
 * Asks the server which roles an AD user or group holds, each role carrying its privilege names.
 * The id and this object's reference are converted to wire types and sent through the client's
 * channel. The answer is converted back to AdminUserOrGroupView, and a SOAP fault is rethrown as a
 * VimException with the fault's message.
 */
namespace EvteTo.Hv {
    public class AdminUserOrGroup : ViewBase {
         
         public AdminUserOrGroup(HviClient client, ManagedObjectReference moRef) : 
                base(client, moRef) {
         }
         
        /// <summary>
        /// Returns the roles the user or group holds.
        /// </summary>
        public AdminUserOrGroupView AdminUserOrGroup_GetView(UserOrGroupId id) {
            AdminUserOrGroupView retVal;
            try {
             ViewApi.AdminUserOrGroup_GetViewRequestType requestType = 
                       new ViewApi.AdminUserOrGroup_GetViewRequestType();
             requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(this.MoRef);
             // ToWsdlType returns null for a null id, so a missing id is sent to the server rather
             // than rejected here.
             requestType.id = (ViewApi.UserOrGroupId) VIConvert.ToWsdlType(id);
             ViewApi.AdminUserOrGroup_GetViewResponse1 response = ViewApiServiceProxy.AdminUserOrGroup_GetView(
                                        new ViewApi.AdminUserOrGroup_GetViewRequest(requestType) );
                retVal = (AdminUserOrGroupView) VIConvert.ToVim(response.AdminUserOrGroup_GetViewResponse.returnval);
            }
            catch (System.ServiceModel.FaultException ex) {
                throw FaultUtility.HandleFault(ex);
            }
            return retVal;
        }
    }
}
