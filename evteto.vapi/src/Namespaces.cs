// Namespaces that the runtime's and the generated stubs' files import but that hold nothing they use.
// One marker type each keeps the using lines valid.
namespace evteto.vapi.lib { internal static class NamespaceMarker { } }
namespace evteto.vapi.version { internal static class NamespaceMarker { } }
namespace evteto.vapi.common { internal static class NamespaceMarker { } }
namespace evteto.vapi.protocol.http { internal static class NamespaceMarker { } }
namespace evteto.vapi.protocol.common.csp { internal static class NamespaceMarker { } }
namespace evteto.vapi.protocol.client { internal static class NamespaceMarker { } }
namespace evteto.vapi.protocol.client.local { internal static class NamespaceMarker { } }
namespace evteto.vapi.protocol.client.xdr.raw { internal static class NamespaceMarker { } }
namespace evteto.vapi.data.serializers.cleanjson { internal static class NamespaceMarker { } }
namespace evteto.vapi.bindings.stub { internal static class NamespaceMarker { } }
namespace evteto.vapi.bindings.structref { internal static class NamespaceMarker { } }
namespace evteto.vapi.bindings.structure { internal static class NamespaceMarker { } }
namespace evteto.vapi.bindings.serializers { internal static class NamespaceMarker { } }
namespace evteto.vapi.bindings.impl { internal static class NamespaceMarker { } }
namespace evteto.vapi.bindings.description { internal static class NamespaceMarker { } }
namespace evteto.vapi.bindings.datetime { internal static class NamespaceMarker { } }
namespace evteto.vapi.bindings.converter { internal static class NamespaceMarker { } }
namespace evteto.vapi.bindings.util { internal static class NamespaceMarker { } }

namespace evteto.vapi.bindings.error
{
   /// <summary>The exception base of errors raised by API calls (the generated files' ApiException alias).</summary>
   public abstract class ApiException : evteto.vapi.bindings.ApiError { }
}
