/*
 * Connects storage-pod resources to vCenter datastore clusters. The shared base class finds the
 * matching servers and the object id, and this class queries the storage service for them.
 */
using System;
using EvteTo.VimAutomation.vROps.Impl.V1.Interop.OMResource;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Interop.OMResource.RelatedObject.VCenter
{
   using OMResource = EvteTo.VimAutomation.vROps.Types.V1.OMResource;

   /// <summary>
   /// The resource kind here is StoragePod, which the default MoRefType also uses as the vCenter
   /// type when building the id.
   /// </summary>
   [ResourceKindValue(ResourceKindConstants.StoragePod)]
   internal class DatastoreClusterRelatedOMResourceImpl : VCenterRelatedOMResourceImpl, DatastoreClusterRelatedObject
   {
      public DatastoreClusterRelatedOMResourceImpl(string connectionId, string id, Lazy<OMResource> lazyObject) 
         : base(connectionId, id, lazyObject)
      {
      }

      protected override IEnumerable<VIObject> GetServerRelatedObjects(VIAutomation viClient,
         string[] vCenterObjectIds)
      {
         // Each call gets one id from the base class's per-server loop, so one storage query runs
         // for each matching server.
         return viClient.StorageService.GetDatastoreClusterStream(vCenterObjectIds);
      }

      public IEnumerable<DatastoreCluster> ToDatastoreCluster()
      {
         return GetRelatedObject<DatastoreCluster>();
      }
   }
}
