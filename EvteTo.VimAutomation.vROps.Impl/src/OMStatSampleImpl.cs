/*
 * Holds the fields shared by every stat sample kind: the owning resource, sample time, stat key,
 * optional rollup type, interval type and interval count, and the raw stat object. Subclasses add
 * the typed value. All fields are set only through the protected constructor and are read-only
 * afterwards.
 */
using System;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Types.V1;
using PublicVROps = EvteTo.VimAutomation.VROps.Views;

namespace EvteTo.VimAutomation.vROps.Impl.V1
{
   internal abstract class OMStatSampleImpl : OMStatSampleInterop 
   {
      protected OMStatSampleImpl(OMResource resource, DateTime time, string key, OMStatRollupType? rollupType, OMStatIntervalType? intervalType, int? intervalCount, PublicVROps.Stat extensionData)
      {
         this.Resource = resource;
         this.Time = time;
         this.Key = key;
         this.RollupType = rollupType;
         this.IntervalType = intervalType;
         this.IntervalCount = intervalCount;
         this.ExtensionData = extensionData;
      }

      public OMResource Resource { get; private set; }

      public DateTime Time { get; private set; }

      public string Key { get; private set; }

      public OMStatRollupType? RollupType { get; private set; }

      public OMStatIntervalType? IntervalType { get; private set; }

      public int? IntervalCount { get; private set; }

      /// <summary>
      /// Typed as object even though the constructor takes a Stat.
      /// </summary>
      public object ExtensionData { get; private set; }
   }
}
