/*
 * Declares a single read-only property of type object, named ExtensionData.
 */
namespace EvteTo.VimAutomation.vROps.Types.V1 {
   public interface ExtensionData {
      object ExtensionData { get; }
   }
}
