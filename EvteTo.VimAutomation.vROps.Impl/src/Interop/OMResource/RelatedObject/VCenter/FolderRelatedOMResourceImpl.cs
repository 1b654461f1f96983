/*
 * Maps the five folder resource kinds to vCenter folders, fetching them through the inventory
 * folder stream for the id built by the shared base lookup.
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
   /// Each attribute registers this class for one more folder kind, so VM, network, datastore, host
   /// and plain folders share one implementation.
   /// </summary>
   [ResourceKindValue(ResourceKindConstants.VMFolder)]
   [ResourceKindValue(ResourceKindConstants.NetworkFolder)]
   [ResourceKindValue(ResourceKindConstants.DatastoreFolder)]
   [ResourceKindValue(ResourceKindConstants.HostFolder)]
   [ResourceKindValue(ResourceKindConstants.DatacenterFolder)]
   internal class FolderRelatedOMResourceImpl : VCenterRelatedOMResourceImpl, FolderRelatedObject
   {
      public FolderRelatedOMResourceImpl(string connectionId, string id, Lazy<OMResource> lazyObject) 
         : base(connectionId, id, lazyObject)
      {
      }

      /// <summary>
      /// Forces the managed-object type to Folder for every folder kind, so a VMFolder resource
      /// builds its vCenter id with type Folder rather than VMFolder.
      /// </summary>
      protected override string MoRefType
      {
         get
         {
            return ResourceKindConstants.DatacenterFolder;
         }
      }

      protected override IEnumerable<VIObject> GetServerRelatedObjects(VIAutomation viClient,
         string[] vCenterObjectIds)
      {
         return viClient.InventoryService.GetFolderStream(vCenterObjectIds);
      }

      /// <summary>
      /// Returns the folders lazily, cast to Folder as they are enumerated.
      /// </summary>
      public IEnumerable<Folder> ToFolder()
      {
         return GetRelatedObject<Folder>();
      }
   }
}
