/*
 * Maps a virtual machine resource to virtual machines on connected servers: the base
 * GetRelatedObject picks the servers whose instance id matches the adapter's and calls
 * GetServerRelatedObjects once per server with a single derived id.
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

   /// <summary>
   /// Chosen for virtual machine resources; yields virtual machines from every matching connection.
   /// </summary>
   [ResourceKindValue(ResourceKindConstants.VirtualMachine)]
   internal class VMRelatedOMResourceImpl : VCenterRelatedOMResourceImpl, VmRelatedObject
   {
      public VMRelatedOMResourceImpl(string connectionId, string id, Lazy<OMResource> lazyObject) 
         : base(connectionId, id, lazyObject)
      {
      }

      /// <summary>
      /// Lazy, so lookups run only on enumeration; the result may be empty or span several
      /// connections.
      /// </summary>
      public IEnumerable<VirtualMachine> ToVirtualMachine()
      {
         return GetRelatedObject<VirtualMachine>();
      }

      protected override IEnumerable<VIObject> GetServerRelatedObjects(VIAutomation viClient,
         string[] vCenterObjectIds)
      {
         // The id carries the resource kind as its type, since MoRefType is not overridden here.
         return viClient.InventoryService.GetVMStream(vCenterObjectIds);
      }
   }
}
