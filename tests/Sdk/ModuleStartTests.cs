/*
 * Imports the module into two runspaces of the same process, then checks that the component
 * manager's start ran only once and that its ten-entry component table is fully accounted for as
 * created or skipped.
 */
namespace EvteTo.VimAutomation.Tests.Sdk
{
   using Xunit;

   public class ModuleStartTests
   {
      private const string ComponentManager = "[EvteTo.VimAutomation.Sdk.Util10Ps.ComponentManager]";

      [Fact]
      public void ImportingTheModuleRunsTheStartOncePerProcess()
      {
         using (var first = new ModuleRunspace())
         using (var second = new ModuleRunspace())
         {
            // Read through the second runspace: its import did not run the start again.
            Assert.Equal(1, (int)second.Invoke(ComponentManager + "::StartCount")[0].BaseObject);

            // Every entry of the component table was created or skipped as not built.
            var created = (int)first.Invoke(ComponentManager + "::Components.Count")[0].BaseObject;
            var skipped = (int)first.Invoke(ComponentManager + "::SkippedComponents.Count")[0].BaseObject;
            Assert.Equal(10, created + skipped);
         }
      }
   }
}
