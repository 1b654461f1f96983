using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// All known patch sources (including built-in ones as well as any user defined dynamic 
   /// sources).
   /// </summary>
   public interface PatchDownloadSource : VumObjectCore
   {
      /// <summary>
      /// This patch source is for the product(s)
      /// </summary>
      List<PatchSourceType> Type { get; }

      /// <summary>
      /// The patches for the source contains.
      /// </summary>
      List<PatchSourceComponent> Component { get; }

      /// <summary>
      /// The URL of this patch source.
      /// </summary>
      string Url { get; }

      /// <summary>
      /// The show name of this patch source.
      /// </summary>
      string Description { get; }

      /// <summary>
      /// Whether the patch source is enabled or not.
      /// </summary>
      bool Enabled { get; }

      /// <summary>
      /// The status of the url to indicate that if the url is verified or not.
      /// </summary>
      PatchSourceStatus ConnectivityStatus { get; }

      /// <summary>
      /// Whether the patch source is built in or user defined one.
      /// </summary>
      bool SystemDefined { get; }
   }
}
