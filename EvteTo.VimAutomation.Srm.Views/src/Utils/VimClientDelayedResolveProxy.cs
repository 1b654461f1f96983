namespace EvteTo.VimAutomation.Srm.Views.Utils
{
   using System;

   /// <summary>
   /// Resolves the vim client that belongs to an SRM server only when it is needed.
   /// </summary>
   public static class VimClientDelayedResolveProxy
   {
      /// <summary>
      /// Finds the connected vim client for an SRM server: (SRM address, port, user name) → client, or null when
      /// none is linked. Set once by the component that owns the vim connections.
      /// </summary>
      public static Func<string, int, string, EvteTo.Vim.VimClient> ClientResolver { get; set; }
   }
}
