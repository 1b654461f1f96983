/*
 * Exposes a vROps resource whose values come from one of two sources. One source is a lazily
 * loaded OMResource, loaded on the first property read; the other is values passed directly to the
 * constructor. Both constructors store every value as a delegate, so each getter only calls its
 * delegate and behaves the same either way. The uid is formed from the connection id, the
 * OMResource key and the id.
 */
using System;
using System.Device.Location;
using System.Diagnostics.CodeAnalysis;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Impl.V1
{
   /// <summary>
   /// Provides OMResource functionality.
   /// </summary>
   internal class OMResourceImpl : OMObjectImpl, OMResourceInterop
   {
      #region Members

      /// <summary>
      /// Each delegate either reads the matching property of the lazy resource or returns a value
      /// captured at construction.
      /// </summary>
      private readonly Func<object> _extensionData;
      private readonly Func<OMResourceHealth> _health;
      private readonly Func<double> _healthValue;
      private readonly Func<string> _solutionObjectId;
      private readonly Func<bool> _dynamicTresholdEnabled;
      private readonly Func<string> _adapterInstanceId;
      private readonly Func<OMResourceDataCollectionStatus?> _status;
      private readonly Func<OMResourceState?> _state;
      private readonly Func<string> _statusMessage;
      private readonly Func<GeoCoordinate> _location;
      private readonly Func<string> _adapterKind;
      private readonly Func<string> _resourceKind;
      private readonly Func<DateTime> _created;
      private readonly Func<string> _description;

      #endregion

      #region Constructors

      /// <summary>
      /// Only the id and connection id are needed up front. The name and every other value come
      /// from lazy.Value, so the first read of any of them, including Name or ToString, loads the
      /// resource. A failing load surfaces from that getter, except ToString, which swallows it and
      /// returns an empty string.
      /// </summary>
      public OMResourceImpl(string connectionId, string id, Lazy<OMResource> lazy)
         : base(() => lazy.Value.Name, "OMResource", id, connectionId)
      {
         _extensionData = () => lazy.Value.ExtensionData;
         _health = () => lazy.Value.Health;
         _healthValue = () => lazy.Value.HealthValue;
         _solutionObjectId = () => lazy.Value.SolutionObjectId;
         _dynamicTresholdEnabled = () => lazy.Value.DynamicTresholdEnabled;
         _adapterInstanceId = () => lazy.Value.AdapterInstanceId;
         _status = () => lazy.Value.Status;
         _state = () => lazy.Value.State;
         _statusMessage = () => lazy.Value.StatusMessage;
         _location = () => lazy.Value.Location;
         _adapterKind = () => lazy.Value.AdapterKind;
         _resourceKind = () => lazy.Value.ResourceKind;
         _created = () => lazy.Value.Created;
         _description = () => lazy.Value.Description;
      }

      /// <summary>
      /// Every argument is captured by a closure, so later reads return exactly these values and
      /// never load anything.
      /// </summary>
      public OMResourceImpl(string name, string id, string connecitonId, object extensionData, OMResourceHealth health, double healthValue, string solutionObjectId, bool dynamicTresholdEnabled, string adapterInstanceId, OMResourceDataCollectionStatus? status, OMResourceState? state, string statusMessage, GeoCoordinate location, string adapterKind, string resourceKind, DateTime created, string description)
         : base(() => name, "OMResource", id, connecitonId)
      {
         _extensionData = () => extensionData;
         _health = () => health;
         _healthValue = () => healthValue;
         _solutionObjectId = () => solutionObjectId;
         _dynamicTresholdEnabled = () => dynamicTresholdEnabled;
         _adapterInstanceId = () => adapterInstanceId;
         _status = () => status;
         _state = () => state;
         _statusMessage = () => statusMessage;
         _location = () => location;
         _adapterKind = () => adapterKind;
         _resourceKind = () => resourceKind;
         _created = () => created;
         _description = () => description;
      }

      #endregion

      #region Public properties

      public object ExtensionData
      {
         [ExcludeFromCodeCoverage]
         get
         {
            return _extensionData();
         }
      }

      public OMResourceHealth Health
      {
         [ExcludeFromCodeCoverage]
         get
         {
            return _health();
         }
      }

      public double HealthValue
      {
         [ExcludeFromCodeCoverage]
         get
         {
            return _healthValue();
         }
      }

      public string SolutionObjectId
      {
         [ExcludeFromCodeCoverage]
         get
         {
            return _solutionObjectId();
         }
      }

      public bool DynamicTresholdEnabled
      {
         [ExcludeFromCodeCoverage]
         get
         {
            return _dynamicTresholdEnabled();
         }
      }

      public string AdapterInstanceId
      {
         [ExcludeFromCodeCoverage]
         get
         {
            return _adapterInstanceId();
         }
      }

      public OMResourceDataCollectionStatus? Status
      {
         [ExcludeFromCodeCoverage]
         get
         {
            return _status();
         }
      }

      public OMResourceState? State
      {
         [ExcludeFromCodeCoverage]
         get
         {
            return _state();
         }
      }

      public string StatusMessage
      {
         [ExcludeFromCodeCoverage]
         get
         {
            return _statusMessage();
         }
      }

      public GeoCoordinate Location
      {
         [ExcludeFromCodeCoverage]
         get
         {
            return _location();
         }
      }

      public string AdapterKind
      {
         [ExcludeFromCodeCoverage]
         get
         {
            return _adapterKind();
         }
      }

      public string ResourceKind
      {
         [ExcludeFromCodeCoverage]
         get
         {
            return _resourceKind();
         }
      }

      public DateTime Created
      {
         [ExcludeFromCodeCoverage]
         get
         {
            return _created();
         }
      }

      public string Description
      {
         [ExcludeFromCodeCoverage]
         get
         {
            return _description();
         }
      }

      public bool IsOrphaned
      {
         get
         {
            // A resource with no state counts as orphaned; with the lazy constructor, this read
            // also loads the resource.
            return State == null;
         }
      }

      #endregion
   }
}
