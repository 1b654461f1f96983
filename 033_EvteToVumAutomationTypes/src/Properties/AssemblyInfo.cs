using System.Runtime.CompilerServices;

// The client (032) builds the objects through their internal constructors and setters.
[assembly: InternalsVisibleTo("EvteTo.VumAutomation.Client40")]
