/*
 * Opens and closes the client's session with the view server. Login sends the user name, the
 * domain and the password in their wire form, and ignores the answer. The session comes back as a
 * cookie that the client's binding stores, and SessionSecret reads it from there. Logout sends
 * only this object's reference. Both methods turn a SOAP fault into a VimException.
 */
namespace EvteTo.Hv {
    public class AuthenticationManager : ViewBase {
         
         public AuthenticationManager(HviClient client, ManagedObjectReference moRef) : 
                base(client, moRef) {
         }
         
        /// <summary>
        /// Logs in; the session the server answers with is kept by the client.
        /// </summary>
        public void AuthenticationManager_Login(string username, SecureString password, string domain) {
            try {
             ViewApi.AuthenticationManager_LoginRequestType requestType = 
                       new ViewApi.AuthenticationManager_LoginRequestType();
             requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(this.MoRef);
             requestType.username = username;
             // Because byte arrays are taken as they are, VIConvert copies the Utf8String bytes
             // into the wire SecureString unchanged.
             requestType.password = (ViewApi.SecureString) VIConvert.ToWsdlType(password);
             requestType.domain = domain;
             // Nothing is read from the response; the calls that follow depend on the session
             // cookie this answer leaves in the client's cookie container.
             ViewApiServiceProxy.AuthenticationManager_Login(
                                        new ViewApi.AuthenticationManager_LoginRequest(requestType) );
            }
            catch (System.ServiceModel.FaultException ex) {
                throw FaultUtility.HandleFault(ex);
            }
        }
         
        /// <summary>
        /// Ends the client's session.
        /// </summary>
        public void AuthenticationManager_Logout() {
            try {
             ViewApi.AuthenticationManager_LogoutRequestType requestType = 
                       new ViewApi.AuthenticationManager_LogoutRequestType();
             requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(this.MoRef);
             ViewApiServiceProxy.AuthenticationManager_Logout(
                                        new ViewApi.AuthenticationManager_LogoutRequest(requestType) );
            }
            catch (System.ServiceModel.FaultException ex) {
                throw FaultUtility.HandleFault(ex);
            }
        }
    }
}
