/*
 * Connects datastore resources to vCenter datastores. It supplies the storage-service query that
 * the shared lookup runs against each connected server whose instance UUID matches the adapter's.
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

   [ResourceKindValue(ResourceKindConstants.Datastore)]
   internal class DatastoreRelatedOMResourceImpl : VCenterRelatedOMResourceImpl, DatastoreRelatedObject
   {
      public DatastoreRelatedOMResourceImpl(string connectionId, string id, Lazy<OMResource> lazyObject) 
         : base(connectionId, id, lazyObject)
      {
      }

      /// <summary>
      /// Results arrive lazily as Datastore; each server query runs only when the sequence is
      /// enumerated.
      /// </summary>
      public IEnumerable<Datastore> ToDatastore()
      {
         return GetRelatedObject<Datastore>();
      }

      protected override IEnumerable<VIObject> GetServerRelatedObjects(VIAutomation viClient,
         string[] vCenterObjectIds)
      {
         // Only the id argument is filled; the two leading arguments are passed as null.
         return viClient.StorageService.GetDatastore(null, null, vCenterObjectIds);
      }
   }
}
