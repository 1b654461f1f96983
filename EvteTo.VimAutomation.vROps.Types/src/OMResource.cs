/*
 * Defines the read-only shape of a resource, along with the enums for its health, its
 * data-collection status and its run state. Health is always set, while Status and State are
 * nullable. Location uses GeoCoordinate from System.Device.Location.
 */
using System;
using System.Device.Location;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.vROps.Types.V1 {
   /// <summary>
   /// Green is zero, so a default OMResourceHealth reads as Green.
   /// </summary>
   public enum OMResourceHealth {
      Green,
      Yellow,
      Orange,
      Red,
      Grey
   }

   public enum OMResourceDataCollectionStatus {
      None,
      Error,
      Unknown,
      Down,
      DataReceiving,
      OldDataReceiving,
      NoDataReceiving,
      NoParentMonitoring,
      CollectorDown
   }

   /// <summary>
   /// None is the last member, at value nine, so default(OMResourceState) is Stopped, not None.
   /// </summary>
   public enum OMResourceState {
      Stopped,
      Starting,
      Started,
      Stopping,
      Updating,
      Failed,
      Maintained,
      MaintainedManual,
      Removing,
      None
   }

   public interface OMResource : OMObjectCore, EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore, EvteTo.VimAutomation.Sdk.Types.V1.NamedObject, ExtensionData, CacheableObject
   {
      string Id { get; }
      OMResourceHealth Health { get; }
      double HealthValue { get; }
      string SolutionObjectId { get; }
      bool DynamicTresholdEnabled { get; }
      string AdapterInstanceId { get; }
      OMResourceDataCollectionStatus? Status { get; }
      OMResourceState? State { get; }
      string StatusMessage { get; }
      GeoCoordinate Location { get; }
      string AdapterKind { get; }
      string ResourceKind { get; }
      DateTime Created { get; }
      string Description { get; }
      bool IsOrphaned { get; }     
   }
}
