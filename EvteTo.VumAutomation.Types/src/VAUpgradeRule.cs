using System;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VumAutomation.Types
{
   ///<summary>
   /// Virtual appliance upgrade rule.
   ///</summary>
   public interface VAUpgradeRule : VumObjectCore
   {
      /// <summary>
      /// Vendor name.
      /// </summary>
      string Vendor { get; }

      /// <summary>
      /// Product name
      /// </summary> 
      string Product { get; }

      /// <summary>
      /// Product version.
      /// </summary>
      string Version { get; }
   }
}
