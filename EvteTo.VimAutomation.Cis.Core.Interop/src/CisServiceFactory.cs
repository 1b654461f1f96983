using System;
using System.IO;
using System.Reflection;

namespace EvteTo.VimAutomation.Cis.Core.Interop.V1
{
   /// <summary>
   /// Gets instances of services that the component exposes.
   /// </summary>
   public static class CisServiceFactory
   {
      // DO NOT depend on any assembly that contains an implementation
      // because it will be built against the interop assembly
      // therefore creating circular dependency
      private static readonly CisCoreComponentServiceInterop _cisCoreService;


      /// <summary>
      /// Runs once, on first use of the type; if the implementation assembly is missing or the cast
      /// fails, the type initializer throws and every later access to the type fails too.
      /// </summary>
      static CisServiceFactory()
      {
         // The implementation assembly must sit in the same folder as this interop assembly.
         var implAssemblyLocation = Path.Combine(
            Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
            "EvteTo.VimAutomation.Cis.Core.Impl.dll");

         // Loaded by path and type name at runtime so this assembly never references the
         // implementation at build time.
         _cisCoreService = (CisCoreComponentServiceInterop)Activator.CreateInstanceFrom(
            implAssemblyLocation,
            "EvteTo.VimAutomation.Cis.Core.Impl.V1.Service.CisCoreComponentServiceImpl").Unwrap();
      }

      /// <summary>
      /// Gets the CIS core component service loaded from the implementation assembly.
      /// </summary>
      /// <returns>the CIS core component service</returns>
      public static CisCoreComponentServiceInterop CisCoreService
      {
         // Keeps the debugger from stepping into this trivial getter.
         [System.Diagnostics.DebuggerStepThrough]
         get { return _cisCoreService; }
      }
   }
}
