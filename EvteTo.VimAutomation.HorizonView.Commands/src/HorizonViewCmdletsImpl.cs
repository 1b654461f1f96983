/*
 * Scans the assembly of StringWrapperImpl once, on the first Initialize call, and registers its
 * other StringWrapper-prefixed types with the core service under the interface named by their
 * suffix. OnComponentsInitialized later stores the service the framework supplies under
 * "HViewService", which the HorizonViewService property returns. The component provides no
 * services of its own.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using EvteTo.VimAutomation.HorizonView.Interop.V1;
using EvteTo.VimAutomation.HorizonView.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.HorizonView.Commands
{
    public class HorizonViewCmdletsImpl : ComponentInterop
   {
      private bool _initialized;

      private ViewCoreComponentServiceInterop _horizonViewService = null;

      public ViewCoreComponentServiceInterop HorizonViewService
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _horizonViewService; }
      }

      public void Initialize()
      {
         // The flag makes repeated Initialize calls register the wrappers only once.
         if (!_initialized)
         {
            _initialized = true;
            RegisterStringWrapper();
         }
      }
    

      public void OnComponentsInitialized(IDictionary<String, ComponentServiceInterop> requiredServiceList)
      {
         // Indexing throws KeyNotFoundException if the dictionary has no "HViewService" entry;
         // until this runs, HorizonViewService is null.
         _horizonViewService = (ViewCoreComponentServiceInterop)requiredServiceList["HViewService"];
      }

      public void Uninitialize()
      {
      }

      public ComponentServiceInterop[] ProvidedServices
      {
         get
         {
            return new ViewCoreComponentServiceInterop[]{};
         }
      }

      #region Private methods

      private static void RegisterStringWrapper()
      {
         // Here's a hack to make our wrapper assembly load by default so its assembly level attributes are found.
         Type someInteropType = typeof(StringWrapperImpl);
         Assembly assemblyInfo = Assembly.GetAssembly(someInteropType);

         // ! Find all "registerable" wrappers by examining the assembly Metadata.
         foreach (Type type in assemblyInfo.GetTypes())
         {
            if (type.Namespace == someInteropType.Namespace && // same package
               type.Name.StartsWith("StringWrapper") &&       // correct subtype (not the Instance wrapper)
               type != someInteropType                       // don't re-register the already registered base type
               )
            {
               // Example: a type named StringWrapperFoo yields "Foo", which GetInterface then
               // looks up by name among that type's interfaces.
               string interfaceName = type.Name.Replace(typeof(StringWrapper).Name, ""); // remove "StringWrapper"
               System.Type wrapperInterface = type.GetInterface(interfaceName);

               // Each matching type is registered as the implementation of its interface with the
               // shared core service.
               CoreServiceFactory.CoreService.RegisterWrapperType(wrapperInterface, type);
            }
         }
      }

      #endregion
   }
}
