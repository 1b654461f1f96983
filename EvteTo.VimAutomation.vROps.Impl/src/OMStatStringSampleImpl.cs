/*
 * Represents one text stat sample. The shared fields go to the base class, and only the string
 * reading is stored here.
 */
using System;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Types.V1;
using PublicVROps = EvteTo.VimAutomation.VROps.Views;

namespace EvteTo.VimAutomation.vROps.Impl.V1
{
   internal class OMStatStringSampleImpl : OMStatSampleImpl, OMStatStringSampleInterop
   {
      public OMStatStringSampleImpl(OMResource resource, DateTime time, string key, OMStatRollupType? rollupType, OMStatIntervalType? intervalType, int? intervalCount,
                         string value, PublicVROps.Stat extensionData)
         : base(resource, time, key, rollupType, intervalType, intervalCount, extensionData)
      {
         // Stored as given, because the constructor does not reject null or empty strings.
         this.Value = value;
      }

      public string Value { get; private set; }
   }
}
