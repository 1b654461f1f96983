/*
 * Connects distributed-switch resources to VDS switch objects. It supplies the switch query for
 * the VDS base class's GetServerRelatedObjects hook, which takes a VDS client instead of a vCenter
 * one.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.vROps.Impl.V1.Interop.OMResource;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1.RelatedObject;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.Vds.Types.V1.RelatedObject;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Interop.OMResource.RelatedObject.VDS
{
   using OMResource = EvteTo.VimAutomation.vROps.Types.V1.OMResource;

   [ResourceKindValue(ResourceKindConstants.EvtetoDistributedVirtualSwitch)]
   internal class VDSwitchRelatedOMResourceImpl :
      VDSRelatedOMResourceImpl, VDSwitchRelatedObject
   {
      public VDSwitchRelatedOMResourceImpl(string connectionId, string id, Lazy<OMResource> lazyObject) 
         : base(connectionId, id, lazyObject)
      {
      }

      /// <summary>
      /// Casts each related object to VDSwitchInterop through the inherited GetRelatedObject.
      /// </summary>
      public IEnumerable<VDSwitchInterop> ToVDSwitch()
      {
         return GetRelatedObject<VDSwitchInterop>();
      }

      protected override IEnumerable<VDObject> GetServerRelatedObjects(VDClient vdClient, string[] vdsObjectIds)
      {
         // Looks switches up by their ids through the VDS switch service.
         return vdClient.VDSwitchService.GetVDSwitchById(vdsObjectIds);
      }
   }
}
