// Namespaces that files of this folder name only in using lines, with no type of them used.
namespace EvteTo.VumAutomation.Services
{
}

namespace EvteTo.VumAutomation.Interop.V1
{
}

namespace EvteTo.VumAutomation.Utils
{
}

namespace EvteTo.VumAutomation.Types.ComponentObjects
{
}

namespace EvteTo.VumAutomation.Types.Helpers
{
}

namespace EvteTo.VumAutomation.Types.Impl
{
}

namespace EvteTo.VumAutomation.Types.VumObjectHandling
{
}

namespace EvteTo.VimAutomation.Cmdlets.Commands
{
}

namespace EvteTo.VumAutomation.Types.Impl.V1
{
}

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Task
{
}

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Events
{
}

namespace EvteTo.VimAutomation.ViCore.Types.V1.Task
{
}

namespace EvteTo.VimAutomation.ViCore.Types.V1.TaskMgr
{
}

namespace EvteTo.VimAutomation.ViCore.Util10Ps.Commands
{
}

namespace EvteTo.VimAutomation.ViCore.Util10Ps.PipelineInput
{
}
