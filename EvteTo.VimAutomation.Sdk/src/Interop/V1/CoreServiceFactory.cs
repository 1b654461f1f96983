namespace EvteTo.VimAutomation.Sdk.Interop.V1
{
   using System;
   using EvteTo.VimAutomation.Sdk.Util10Ps;

   /// <summary>
   /// Gives the one core service of the process, created on first use.
   /// </summary>
   public static class CoreServiceFactory
   {
      private static readonly Lazy<CoreServiceImpl> _coreService = new Lazy<CoreServiceImpl>(() => new CoreServiceImpl());

      public static CoreServiceInterop CoreService
      {
         get { return _coreService.Value; }
      }

      /// <summary>
      /// True once the core service exists.
      /// </summary>
      internal static bool IsCreated
      {
         get { return _coreService.IsValueCreated; }
      }
   }
}
