/*
 * Offers one shared ResourceService over this assembly's Strings resources. It is created once in
 * a static field, so string lookups need no setup per call.
 */
using System.Diagnostics;
using System.Reflection;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Util
{
   public static class ResourceHelper
   {
      private static readonly ResourceService _resourceService = new ResourceService("EvteTo.VimAutomation.vROps.Impl.Resources.Strings", Assembly.GetExecutingAssembly());

      public static ResourceService ResourceService
      {
         [DebuggerStepThrough]
         get { return _resourceService; }
      }
   }
}
