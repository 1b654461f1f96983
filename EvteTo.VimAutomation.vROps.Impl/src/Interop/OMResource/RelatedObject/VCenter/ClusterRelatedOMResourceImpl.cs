/*
 * Binds cluster compute resources to vCenter clusters. The inherited lookup finds the matching
 * connected servers and builds the managed-object id, and this class supplies the inventory query
 * that turns that id into Cluster objects on each server.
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

   [ResourceKindValue(ResourceKindConstants.ClusterComputeResource)]
   internal class ClusterRelatedOMResourceImpl : VCenterRelatedOMResourceImpl, ClusterRelatedObject
   {
      public ClusterRelatedOMResourceImpl(string connectionId, string id, Lazy<OMResource> lazyObject) 
         : base(connectionId, id, lazyObject)
      {
      }

      /// <summary>
      /// Returns clusters lazily: the per-server inventory calls run only when the sequence is
      /// enumerated, and an object that is not a Cluster throws an invalid cast at that point.
      /// </summary>
      public IEnumerable<Cluster> ToCluster()
      {
         return GetRelatedObject<Cluster>();
      }

      protected override IEnumerable<VIObject> GetServerRelatedObjects(VIAutomation viClient,
         string[] vCenterObjectIds)
      {
         // Receives a one-element id array from the base class, once for each matching server.
         return viClient.InventoryService.GetCluster(vCenterObjectIds);
      }
   }
}
