/*
 * Represents one numeric stat sample. Every shared field, including the resource, time, key,
 * rollup, interval and raw stat, goes to the base class, and only the double reading is kept here.
 */
using System;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Types.V1;
using PublicVROps = EvteTo.VimAutomation.VROps.Views;

namespace EvteTo.VimAutomation.vROps.Impl.V1
{
   internal class OMStatFloatSampleImpl : OMStatSampleImpl, OMStatFloatSampleInterop 
   {
      public OMStatFloatSampleImpl(OMResource resource, DateTime time, string key, OMStatRollupType? rollupType, OMStatIntervalType? intervalType, int? intervalCount,
                        double value, PublicVROps.Stat extensionData)
         : base(resource, time, key, rollupType, intervalType, intervalCount, extensionData)
      {
         this.Value = value;
      }

      /// <summary>
      /// Set once by the constructor; the private setter keeps it fixed afterwards.
      /// </summary>
      public double Value { get; private set; }
   }
}
