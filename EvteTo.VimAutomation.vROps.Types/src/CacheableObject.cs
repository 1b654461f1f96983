/*
 * Declares a single read-only string Id, shared by the interfaces marked cacheable.
 */
namespace EvteTo.VimAutomation.vROps.Types.V1 {
   public interface CacheableObject {
      string Id { get; }
   }
}
