// Namespaces that the cmdlet and implementation files name only in using lines; a namespace is only seen from
// another assembly when it holds a type.
namespace EvteTo.VimAutomation.vROps.Interop.V1.Cmdlet
{
   internal static class NamespaceHolder
   {
   }
}

namespace EvteTo.VimAutomation.vROps.Interop.V1.Services
{
   internal static class NamespaceHolder
   {
   }
}

namespace EvteTo.VimAutomation.vROps.Interop.V1.VIContext
{
   internal static class NamespaceHolder
   {
   }
}
