// The rest of the lookup-service stand-in of SsoBindings.cs (EvteTo.Binding.Ls2, which is not in the tree): what the
// inventory-service proxy of tagging names for vCenter servers of API 6.0 or later. No lookup-service client can be
// created there (LookupServiceClient.Create throws), so these are never reached and find nothing.
namespace EvteTo.Binding.Ls2
{
   using EvteTo.Binding.Ls2.Contract;

   public partial class LookupServiceClient
   {
      /// <summary>
      /// The registration of the vCenter server with the instance uuid; null when there is none.
      /// </summary>
      public LookupServiceRegistrationInfo FindVcServiceByUuid(string vcInstanceUuid)
      {
         return null;
      }

      /// <summary>
      /// The registration of the inventory service of the vCenter server; null when there is none.
      /// </summary>
      public LookupServiceRegistrationInfo FindInventoryServiceForVCenter(LookupServiceRegistrationInfo vcServiceRegistration)
      {
         return null;
      }
   }
}

namespace EvteTo.Binding.Ls2.Contract
{
   public partial class LookupServiceRegistrationInfo
   {
      /// <summary>The node the service runs on.</summary>
      public string nodeId;
   }

   public partial class LookupServiceRegistrationEndpoint
   {
      public LookupServiceEndpointType endpointType;
   }

   /// <summary>
   /// The kind of a service endpoint, e.g. "com.evteto.cis.inventory".
   /// </summary>
   public class LookupServiceEndpointType
   {
      public string type;
   }
}
