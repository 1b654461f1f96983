/*
 * Plugs the component into the core service: Initialize adds an object interop provider, and
 * ProvidedServices exposes the factory's service so the component framework can find it.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.HorizonView.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.HorizonView.Impl.V1
{
   public class ViewComponentImpl : ComponentInterop
   {
      public void Initialize()
      {
         CoreServiceFactory.CoreService.AddObjectInteropProvider(new ViewServerObjectInteropCoreServiceProvider());
      }

      public void OnComponentsInitialized(IDictionary<string, ComponentServiceInterop> requiredServiceList)
      {
      }

      public void Uninitialize()
      {
      }

      public ComponentServiceInterop[] ProvidedServices
      {
         get
         {
            // A new one-element array is built on every read.
            return new ComponentServiceInterop[] { ViewServerServiceFactory.HorizonViewService };
         }
      }
   }
}
