// Namespaces that files of this folder name only in using lines, with no type of them used.
namespace EvteTo.VimAutomation.Interop
{
}

namespace EvteTo.VimAutomation.ViCore.Types.V1.Task
{
}

namespace EvteTo.VumAutomation.Types.ServiceInterfaces.Helpers
{
}

namespace EvteTo.VumAutomation.Types.ServiceInterfaces.Wrappers
{
}
