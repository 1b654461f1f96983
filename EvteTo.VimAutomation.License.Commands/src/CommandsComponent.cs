/*
 * Fulfils the component lifecycle contract with no behaviour: initialization, the
 * post-initialization callback and teardown do nothing, and no services are offered.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.License.Commands
{
   public class CommandsComponent : ComponentInterop
   {
      public void Initialize()
      {
      }

      public void OnComponentsInitialized(
         IDictionary<string, ComponentServiceInterop> requiredServiceList)
      {
      }

      public void Uninitialize()
      {
      }

      public ComponentServiceInterop[] ProvidedServices
      {
         // A new empty array is built on each read, so no caller shares an instance with another.
         get { return new ComponentServiceInterop[] { }; }
      }
   }
}
