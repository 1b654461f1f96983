/*
 * Connects resource-pool resources to vCenter resource pools by streaming them from the inventory
 * service for the id built by the shared base lookup.
 */
using System;
using EvteTo.VimAutomation.vROps.Impl.V1.Interop.OMResource;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Interop.OMResource.RelatedObject.VCenter
{
   using OMResource = EvteTo.VimAutomation.vROps.Types.V1.OMResource;

   [ResourceKindValue(ResourceKindConstants.ResourcePool)]
   internal class ResourcePoolRelatedOMResourceImpl : VCenterRelatedOMResourceImpl, ResourcePoolRelatedObject
   {
      public ResourcePoolRelatedOMResourceImpl(string connectionId, string id, Lazy<OMResource> lazyObject) 
         : base(connectionId, id, lazyObject)
      {
      }

      /// <summary>
      /// Each call repeats the server matching and the id building, and enumerating the result a
      /// second time reissues the inventory queries.
      /// </summary>
      public IEnumerable<ResourcePool> ToResourcePool()
      {
         return GetRelatedObject<ResourcePool>();
      }

      protected override IEnumerable<VIObject> GetServerRelatedObjects(VIAutomation viClient,
         string[] vCenterObjectIds)
      {
         // Receives the single-element id array built from the resource's solution object id and
         // its ResourcePool kind.
         return viClient.InventoryService.GetResourcePoolStream(vCenterObjectIds);
      }
   }
}
