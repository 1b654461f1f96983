// Namespaces that view files name only in using lines.
namespace EvteTo.VimAutomation.VROps.Interop.Common { }
namespace EvteTo.VimAutomation.VROps.Binding { }
namespace EvteTo.VimAutomation.VROps.Helpers.Metadata { }
namespace EvteTo.VimAutomation.VROps.Proxy { }
