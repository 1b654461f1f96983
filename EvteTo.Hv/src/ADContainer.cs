/*
 * Lists Active Directory containers through two remote calls on the managed object this instance
 * wraps: one by domain, one by View Composer domain administrator. Each method converts its
 * arguments to service-side types, sends one request through the service proxy, and converts the
 * returned array back into local types. Service faults are passed through
 * FaultUtility.HandleFault, and whatever it returns is thrown.
 */
namespace EvteTo.Hv {
    public class ADContainer : ViewBase {
         
         public ADContainer(HviClient client, ManagedObjectReference moRef) : 
                base(client, moRef) {
         }
         
        public ADContainerInfo[] ADContainer_ListByDomain(ADDomainId domain) {
            ADContainerInfo[] retVal;
            try {
             ViewApi.ADContainer_ListByDomainRequestType requestType = 
                       new ViewApi.ADContainer_ListByDomainRequestType();
             // _this tells the service which object the call targets; it comes from the MoRef
             // supplied to the constructor, converted to the wire type.
             requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(this.MoRef);
             requestType.domain = (ViewApi.ADDomainId) VIConvert.ToWsdlType(domain);
             ViewApi.ADContainer_ListByDomainResponse response = ViewApiServiceProxy.ADContainer_ListByDomain(
                                        new ViewApi.ADContainer_ListByDomainRequest(requestType) );
             ViewApi.ADContainerInfo[] retVal0 = response.ADContainer_ListByDomainResponse1;
                // The cast relies on VIConvert.ToVim mapping a service-side ADContainerInfo array
                // to the local array type.
                retVal = (ADContainerInfo[]) VIConvert.ToVim(retVal0);
            }
            catch (System.ServiceModel.FaultException ex) {
                // retVal is assigned only when no exception is thrown, so the return below is
                // reached only after a successful call.
                throw FaultUtility.HandleFault(ex);
            }
            return retVal;
        }
        
        public ADContainerInfo[] ADContainer_ListByViewComposerDomainAdministrator(ViewComposerDomainAdministratorId domainAdministrator) {
            ADContainerInfo[] retVal;
            try {
             ViewApi.ADContainer_ListByViewComposerDomainAdministratorRequestType requestType = 
                       new ViewApi.ADContainer_ListByViewComposerDomainAdministratorRequestType();
             requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(this.MoRef);
             // The administrator id goes through the same conversion as the domain id in the other
             // method.
             requestType.domainAdministrator = (ViewApi.ViewComposerDomainAdministratorId) VIConvert.ToWsdlType(domainAdministrator);
             ViewApi.ADContainer_ListByViewComposerDomainAdministratorResponse response = ViewApiServiceProxy.ADContainer_ListByViewComposerDomainAdministrator(
                                        new ViewApi.ADContainer_ListByViewComposerDomainAdministratorRequest(requestType) );
             ViewApi.ADContainerInfo[] retVal0 = response.ADContainer_ListByViewComposerDomainAdministratorResponse1;
                retVal = (ADContainerInfo[]) VIConvert.ToVim(retVal0);
            }
            catch (System.ServiceModel.FaultException ex) {
                throw FaultUtility.HandleFault(ex);
            }
            return retVal;
        }
    }
}
