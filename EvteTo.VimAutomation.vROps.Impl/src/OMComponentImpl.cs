/*
 * Plugs the vROps object layer into the core services. Initialize registers an object interop
 * provider, and ProvidedServices offers the core component service that OMServiceFactory holds.
 * The other component hooks do nothing.
 */
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Interop.V1.Service;

namespace EvteTo.VimAutomation.vROps.Impl.V1
{
   public class OMComponentImpl : ComponentInterop
   {
      #region IComponent Members

      public void Initialize()
      {
         CoreServiceFactory.CoreService.AddObjectInteropProvider(new OMObjectInteropCoreServiceProvider());
      }

      public void OnComponentsInitialized(System.Collections.Generic.IDictionary<string, ComponentServiceInterop> requiredServiceList)
      {
      }

      /// <summary>
      /// This is the same factory-held service that ProvidedServices lists, read from
      /// OMServiceFactory on each access.
      /// </summary>
      public OMCoreComponentServiceInterop OMCoreComponentService
      {
         get
         {
            return OMServiceFactory.OmCoreComponentService;
         }
      }
      
      public ComponentServiceInterop[] ProvidedServices
      {
         get
         {
            return new ComponentServiceInterop[] { OMServiceFactory.OmCoreComponentService };
         }
      }
      public void Uninitialize()
      {
      }

      #endregion
   }
}
