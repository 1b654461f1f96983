/*
 * Lists Active Directory domains by sending one request through the service proxy for the managed
 * object this instance wraps. Service faults are rethrown through FaultUtility.HandleFault.
 */
namespace EvteTo.Hv {
    public class ADDomain : ViewBase {
         
         public ADDomain(HviClient client, ManagedObjectReference moRef) : 
                base(client, moRef) {
         }
         
        public ADDomainInfo[] ADDomain_List() {
            ADDomainInfo[] retVal;
            try {
             ViewApi.ADDomain_ListRequestType requestType = 
                       new ViewApi.ADDomain_ListRequestType();
             // This request carries only the target object reference and no filter arguments.
             requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(this.MoRef);
             ViewApi.ADDomain_ListResponse response = ViewApiServiceProxy.ADDomain_List(
                                        new ViewApi.ADDomain_ListRequest(requestType) );
             ViewApi.ADDomainInfo[] retVal0 = response.ADDomain_ListResponse1;
                retVal = (ADDomainInfo[]) VIConvert.ToVim(retVal0);
            }
            catch (System.ServiceModel.FaultException ex) {
                throw FaultUtility.HandleFault(ex);
            }
            return retVal;
        }
    }
}
