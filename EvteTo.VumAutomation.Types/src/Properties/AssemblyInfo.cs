using System.Runtime.CompilerServices;

// The client (EvteTo.VumAutomation.Client40) builds the objects through their internal constructors and setters.
[assembly: InternalsVisibleTo("EvteTo.VumAutomation.Client40")]
