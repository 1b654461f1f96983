// Namespaces that files of this folder name only in using lines; a namespace exists only when it holds a type.
namespace EvteTo.VimAutomation.vROps.Impl.V1.Interop.V1
{
   internal static class NamespaceHolder
   {
   }
}

namespace EvteTo.VimAutomation.vROps.Impl.V1.Interop.VIContext
{
   internal static class NamespaceHolder
   {
   }
}

namespace EvteTo.VimAutomation.vROps.Impl.V1.Interop.OMUser
{
   internal static class NamespaceHolder
   {
   }
}
