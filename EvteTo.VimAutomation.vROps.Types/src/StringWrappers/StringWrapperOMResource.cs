/*
 * Implements OMResource over a string kept by StringWrapperImpl, so a plain string can be typed as
 * a resource and passes IsConvertableTo(typeof(OMResource)). Every member declared in this class
 * throws NotImplementedException when read. Code handed an instance should read String, or
 * ExtendedInfo if it has been set, and not the resource members.
 */
using System;
using System.Device.Location;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Types.V1.StringWrappers {
   public class StringWrapperOMResource : StringWrapperImpl, OMResource {
      #region Constructor
      /// <summary>
      /// The string goes to the base class untouched; nothing here parses it into an Id, a name or
      /// any other field.
      /// </summary>
      public StringWrapperOMResource(string str) : base(str) { }
      #endregion

      #region Overrides

      public string Uid {
         get {
            throw new NotImplementedException();
         }
      }

      public string Name {
         get {
            throw new NotImplementedException();
         }
      }

      public object ExtensionData {
         get {
            throw new NotImplementedException();
         }
      }

      /// <summary>
      /// Id is the member that both OMResource and CacheableObject declare, so any cache lookup by
      /// Id on this wrapper throws.
      /// </summary>
      public string Id {
         get {
            throw new NotImplementedException();
         }
      }

      public OMResourceHealth Health {
         get {
            throw new NotImplementedException();
         }
      }

      /// <summary>
      /// Value-typed members such as HealthValue, DynamicTresholdEnabled and Created throw instead
      /// of yielding 0, false or DateTime.MinValue.
      /// </summary>
      public double HealthValue {
         get {
            throw new NotImplementedException();
         }
      }

      public string SolutionObjectId {
         get {
            throw new NotImplementedException();
         }
      }

      public bool DynamicTresholdEnabled {
         get {
            throw new NotImplementedException();
         }
      }

      public string AdapterInstanceId {
         get {
            throw new NotImplementedException();
         }
      }

      public OMResourceDataCollectionStatus? Status {
         get {
            throw new NotImplementedException();
         }
      }

      public OMResourceState? State {
         get {
            throw new NotImplementedException();
         }
      }

      public string StatusMessage {
         get {
            throw new NotImplementedException();
         }
      }

      /// <summary>
      /// Location throws before any GeoCoordinate is built, so no coordinate is ever returned.
      /// </summary>
      public GeoCoordinate Location {
         get {
            throw new NotImplementedException();
         }
      }

      public string AdapterKind {
         get {
            throw new NotImplementedException();
         }
      }

      public string ResourceKind {
         get {
            throw new NotImplementedException();
         }
      }

      public DateTime Created {
         get {
            throw new NotImplementedException();
         }
      }

      public string Description {
         get {
            throw new NotImplementedException();
         }
      }

      public bool IsOrphaned {
         get {
            throw new NotImplementedException();
         }
      }
      #endregion
   }
}
