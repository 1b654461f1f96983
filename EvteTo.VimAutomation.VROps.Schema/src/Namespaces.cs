// Namespaces that the view files name only in using lines; a namespace is only seen from another assembly
// when it holds a type.
namespace EvteTo.VimAutomation.VROps.Schema.Annotations
{
   internal static class NamespaceHolder
   {
   }
}

namespace EvteTo.VimAutomation.VROps.Schema.Infrastructure
{
   internal static class NamespaceHolder
   {
   }
}

namespace EvteTo.VimAutomation.VROps.Schema.Http.Rest
{
   internal static class NamespaceHolder
   {
   }
}
