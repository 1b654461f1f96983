/*
 * Runs a query on the server's query service and returns the first page of results. The
 * definition, with its entity type and its nested filters, is converted property by property to
 * wire types and sent with this object's reference. The results come back as library objects, and
 * a SOAP fault becomes a VimException.
 */
namespace EvteTo.Hv {
    public class QueryService : ViewBase {
         
         public QueryService(HviClient client, ManagedObjectReference moRef) : 
                base(client, moRef) {
         }
         
        /// <summary>
        /// Runs a query and returns its first page of results.
        /// </summary>
        public QueryResults QueryService_Query(QueryDefinition queryDefinition) {
            QueryResults retVal;
            try {
             ViewApi.QueryService_QueryRequestType requestType = 
                       new ViewApi.QueryService_QueryRequestType();
             requestType._this = (ViewApi.ManagedObjectReference) VIConvert.ToWsdlType(this.MoRef);
             // VIConvert recurses through the filter tree, so each filter, including those inside
             // a QueryFilterAnd, becomes the ViewApi type of the same name. A QueryFilterEquals
             // value such as a string is passed through unchanged.
             requestType.queryDefinition = (ViewApi.QueryDefinition) VIConvert.ToWsdlType(queryDefinition);
             ViewApi.QueryService_QueryResponse1 response = ViewApiServiceProxy.QueryService_Query(
                                        new ViewApi.QueryService_QueryRequest(requestType) );
                retVal = (QueryResults) VIConvert.ToVim(response.QueryService_QueryResponse.returnval);
            }
            catch (System.ServiceModel.FaultException ex) {
                throw FaultUtility.HandleFault(ex);
            }
            return retVal;
        }
    }
}
