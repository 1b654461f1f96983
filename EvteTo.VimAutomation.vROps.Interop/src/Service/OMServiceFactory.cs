/*
 * Exposes one process-wide core component service, created by loading an implementation class by
 * name from an assembly beside this one.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace EvteTo.VimAutomation.vROps.Interop.V1.Service
{
   public static class OMServiceFactory
   {
      /// <summary>
      /// Created once in the type initializer; a load failure makes every later access of this
      /// class throw.
      /// </summary>
      private static readonly OMCoreComponentServiceInterop _omCoreComponentService = (OMCoreComponentServiceInterop)
            Activator.CreateInstanceFrom(
               Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location ?? "."),
                  "EvteTo.VimAutomation.vROps.Impl.dll"),
               "EvteTo.VimAutomation.vROps.Impl.V1.OMCoreComponentServiceImpl").Unwrap();

      public static OMCoreComponentServiceInterop OmCoreComponentService
      {
         [DebuggerStepThrough]
         get { return _omCoreComponentService; }
      }
   }
}
