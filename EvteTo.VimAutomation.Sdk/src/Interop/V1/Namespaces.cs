// Namespaces the cmdlet assemblies import; each needs a public type for the using lines to compile.
namespace EvteTo.VimAutomation.Sdk.Interop.V1.Certificate
{
   /// <summary>Marks the certificate interop namespace.</summary>
   public static class CertificateNamespace { }
}

namespace EvteTo.VimAutomation.Sdk.Interop.V1.Session
{
   /// <summary>Marks the session interop namespace.</summary>
   public static class SessionNamespace { }
}

namespace EvteTo.VimAutomation.Sdk.Interop.V1.Inventory
{
   /// <summary>Marks the inventory interop namespace.</summary>
   public static class InventoryNamespace { }
}

namespace EvteTo.VimAutomation.Sdk.Interop.V1.Validation
{
   /// <summary>Marks the validation interop namespace.</summary>
   public static class ValidationNamespace { }
}

namespace EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling
{
   /// <summary>Marks the error handling types namespace.</summary>
   public static class ErrorHandlingNamespace { }
}

namespace EvteTo.VimAutomation.Sdk.Types.V1.Tagging
{
   /// <summary>Marks the tagging types namespace.</summary>
   public static class TaggingNamespace { }
}

namespace EvteTo.VimAutomation.Sdk.Types.V1.PrincipleConnection
{
   /// <summary>Marks the principle connection types namespace.</summary>
   public static class PrincipleConnectionNamespace { }
}

namespace EvteTo.VimAutomation.Common.Util10
{
   /// <summary>Marks the common helper namespace.</summary>
   public static class CommonUtil10Namespace { }
}

namespace EvteTo.VimAutomation.Common.Cmdlets
{
   /// <summary>Marks the common cmdlets namespace.</summary>
   public static class CommonCmdletsNamespace { }
}

namespace EvteTo.VimAutomation.Common.Cmdlets.Converters
{
   /// <summary>Marks the common converters namespace.</summary>
   public static class CommonConvertersNamespace { }
}
