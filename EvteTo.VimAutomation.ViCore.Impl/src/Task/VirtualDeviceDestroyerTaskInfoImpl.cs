/*
 * Cmdlet task info type that adds no behavior; its constructor forwards the task name and
 * requested-async flag to CmdletTaskInfoImpl.
 */
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10.Task;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Task
{
    public class VirtualDeviceDestroyerTaskInfoImpl : CmdletTaskInfoImpl
    {
        public VirtualDeviceDestroyerTaskInfoImpl(CmdletTaskName name, bool isRequestedAsync) : base(name, isRequestedAsync)
        {
        }
    }
}
