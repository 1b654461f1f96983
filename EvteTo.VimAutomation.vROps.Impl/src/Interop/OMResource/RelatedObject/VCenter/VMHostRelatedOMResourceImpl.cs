/*
 * Connects host-system resources to vCenter hosts. It supplies the host inventory stream that the
 * shared lookup calls on every matching connected server.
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

   [ResourceKindValue(ResourceKindConstants.HostSystem)]
   internal class VMHostRelatedOMResourceImpl : VCenterRelatedOMResourceImpl, VMHostRelatedObject
   {
      public VMHostRelatedOMResourceImpl(string connectionId, string id, Lazy<OMResource> lazyObject) 
         : base(connectionId, id, lazyObject)
      {
      }

      /// <summary>
      /// Returns hosts lazily, so enumerating the result twice queries the servers twice.
      /// </summary>
      public IEnumerable<VMHost> ToVMHost()
      {
         return GetRelatedObject<VMHost>();
      }

      protected override IEnumerable<VIObject> GetServerRelatedObjects(VIAutomation viClient,
         string[] vCenterObjectIds)
      {
         // Copies the id array into a new List<string> for the host stream call; the list holds
         // the single id supplied by the base class.
         return viClient.InventoryService.GetVMHostStream(new List<string>(vCenterObjectIds));
      }
   }
}
