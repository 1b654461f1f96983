/*
 * Defines a server connection with a reference count, an optional port and an AuthSource string,
 * and takes ExtensionData from the ViCore namespace.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.vROps.Types.V1 {
   public interface OMServer : VIConnection, VIObject, VIObjectCore, NamedObject, EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData {
      int RefCount { get; }
      int? Port { get; }
      string AuthSource { get; }
   }
}
