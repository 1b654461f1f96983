/*
 * Plugs ViCore into the component framework. Initialize registers a string wrapper type for each
 * of VIServer, VMHost, VirtualSwitch, PhysicalNic and Tag, so a name given for such a parameter
 * becomes the matching wrapper, and adds the provider that later finds the named objects on the
 * connections. The other two lifecycle hooks do nothing.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   using System.Collections.Generic;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;

   /// <summary>
   /// The ViCore component: it offers "ViCoreService" and makes the names typed for ViCore
   /// parameters resolve (the string wrappers and the object provider).
   /// </summary>
   public class ViCoreComponentImpl : ComponentInterop
   {
      public void Initialize()
      {
         var coreService = CoreServiceFactory.CoreService;
         // Each call maps a parameter interface to the wrapper class made from a string of that
         // type.
         coreService.RegisterWrapperType(typeof(VIServer), typeof(VIServerStringWrapper));
         coreService.RegisterWrapperType(typeof(VMHost), typeof(VMHostStringWrapper));
         coreService.RegisterWrapperType(typeof(VirtualSwitch), typeof(VirtualSwitchStringWrapper));
         coreService.RegisterWrapperType(typeof(PhysicalNic), typeof(PhysicalNicStringWrapper));
         coreService.RegisterWrapperType(typeof(Tag), typeof(TagStringWrapper));
         coreService.AddObjectInteropProvider(new ViCoreObjectInteropCoreServiceProvider());
      }

      public void OnComponentsInitialized(IDictionary<string, ComponentServiceInterop> requiredServiceList)
      {
      }

      public void Uninitialize()
      {
      }

      public ComponentServiceInterop[] ProvidedServices
      {
         // Builds a new one-element array on each read, but it always holds the same shared
         // ViCoreService instance.
         get { return new ComponentServiceInterop[] { ViCoreServiceFactory.ViCoreService }; }
      }
   }
}
