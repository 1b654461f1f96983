/*
 * Plugs into component management while offering no services of its own. Once all components are
 * initialised, OnComponentsInitialized takes the ViCoreService and publishes this object through
 * the static Instance. Until then, Instance and ViCoreService are null.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;

namespace EvteTo.VumAutomation
{
   public class VumAutomationComponent : ComponentInterop
   {
      private ViCoreServiceInterop _viCoreService;

      private static VumAutomationComponent _instance;

      public static VumAutomationComponent Instance
      {
         get { return _instance; }
      }

      public ViCoreServiceInterop ViCoreService
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _viCoreService; }
      }

      public ComponentServiceInterop[] ProvidedServices
      {
         get
         {
            return new ComponentServiceInterop[] { };
         }
      }

      public void Initialize()
      {
      }

      public void OnComponentsInitialized(IDictionary<string, ComponentServiceInterop> requiredServiceList)
      {
         // A missing "ViCoreService" key throws KeyNotFoundException, and a wrong type fails the
         // cast. Either way, Instance stays unset.
         _viCoreService = (ViCoreServiceInterop)requiredServiceList["ViCoreService"];

         _instance = this;
      }

      public void Uninitialize()
      {
      }
   }
}
