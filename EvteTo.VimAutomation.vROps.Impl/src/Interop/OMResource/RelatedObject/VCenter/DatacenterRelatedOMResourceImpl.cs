/*
 * Connects datacenter resources to vCenter datacenter objects by plugging the inventory datacenter
 * query into the shared lookup, which matches connected servers and builds the managed-object id.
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

   [ResourceKindValue(ResourceKindConstants.Datacenter)]
   internal class DatacenterRelatedOMResourceImpl : VCenterRelatedOMResourceImpl, DatacenterRelatedObject
   {
      public DatacenterRelatedOMResourceImpl(string connectionId, string id, Lazy<OMResource> lazyObject) 
         : base(connectionId, id, lazyObject)
      {
      }

      protected override IEnumerable<VIObject> GetServerRelatedObjects(VIAutomation viClient,
         string[] vCenterObjectIds)
      {
         // Called once per matching server with a single id; the base class concatenates the
         // results from all servers.
         return viClient.InventoryService.GetDatacenter(vCenterObjectIds);
      }

      /// <summary>
      /// The no-connection error is reported when this is called, but the inventory calls wait
      /// until the returned sequence is enumerated.
      /// </summary>
      public IEnumerable<Datacenter> ToDatacenter()
      {
         return GetRelatedObject<Datacenter>();
      }
   }
}
