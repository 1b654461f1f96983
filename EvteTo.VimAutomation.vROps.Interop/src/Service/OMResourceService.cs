using System.Collections.Generic;
using System.Security;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Interop.V1.Service
{
   /// <summary>
   /// This interface contains services each of which is related to the query of currently existing resources.
   /// These services are sysadmin/crossDomainAdministration privilege gated.
   /// </summary>
   public interface OMResourceService
   {
      /// <summary>
      /// Returns the matching resources. If no resource matches, returns empty collection.
      /// </summary>
      /// <param name="id">An array of resource identifiers to be retrieved. If not specified, all resources are returned.</param>
      IEnumerable<OMResourceInterop> GetOMResource(params string[] id);

      /// <summary>
      /// Returns the matching resource. If no resource matches, an exception is thown.
      /// </summary>
      /// <param name="name"> A list of resource names to be retrieved by name. This field is optional and retrieval by name will only accept a single value.</param>
      /// <param name="resourceKind">List of resource kinds to be retrieved. If not provided, all resource kinds are eligible.</param>
      /// <param name="adapterKind">List of adapter kinds to be retrieved. If not provided, all adapter kinds are eligible.</param>
      /// <param name="orphaned">If the resource is "orphaned" from the system, or in other words, has zero association with related object. </param>
      /// <returns>Collection of resources that match the specified parameters.</returns> 
      IEnumerable<OMResourceInterop> GetOMResource(string[] name, string[] resourceKind, string[] adapterKind, bool orphaned = false);

      /// <summary>
      /// Gets resources of vCenter entities.
      /// </summary>
      /// <param name="entities">vCenter entities for which to return the Catalyst resources.</param>
      /// <returns>Collection containing key-value pairs for each of the requested vCenter entities.</returns>
      IEnumerable<KeyValuePair<VIObjectCore, OMResource>> GetOMResource(VIObjectCore[] entities);
   }
}
