/*
 * Connects the license cmdlets to the component lifecycle: Initialize calls RegisterObnWrappers
 * once, guarded by a flag, and OnComponentsInitialized later caches the license service taken from
 * the required services.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.License.Commands.Cmdlets;
using EvteTo.VimAutomation.License.Interop;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.License.Commands
{
   public class LicenseCmdletsComponent : ComponentInterop
   {
      private bool _initialized;
      private LicenseServiceInterop _licenseService;

      public LicenseServiceInterop LicenseService
      {
         // Stays null until OnComponentsInitialized has run.
         get { return _licenseService; }
      }

      #region ComponentInterop Methods

      public void Initialize()
      {
         // The flag makes later Initialize calls on the same instance skip registration.
         if (!_initialized)
         {
            RegisterObnWrappers();
            _initialized = true;
         }
      }

      public void OnComponentsInitialized(IDictionary<string, ComponentServiceInterop> requiredServiceList)
      {
         // The indexer throws KeyNotFoundException if no "LicenseService" entry exists, and the
         // cast throws if that entry has another type.
         _licenseService = (LicenseServiceInterop)requiredServiceList["LicenseService"];
      }

      public void Uninitialize()
      {
      }

      public ComponentServiceInterop[] ProvidedServices
      {
         get { return new ComponentServiceInterop[] { }; }
      }
      #endregion
      private static void RegisterObnWrappers()
      {
      }
   }
}
