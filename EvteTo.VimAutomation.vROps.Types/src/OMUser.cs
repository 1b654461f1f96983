/*
 * Defines a cacheable user with an Id, first and last names, an email and a nullable Enabled flag.
 */
namespace EvteTo.VimAutomation.vROps.Types.V1 {
   public interface OMUser : OMObjectCore, EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore, EvteTo.VimAutomation.Sdk.Types.V1.NamedObject, ExtensionData, CacheableObject {
      string Id { get; }
      string FirstName { get; }
      string LastName { get; }
      string Email { get; }
      bool? Enabled { get; }
   }
  
}
