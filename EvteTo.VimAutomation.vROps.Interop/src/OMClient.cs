using EvteTo.VimAutomation.vROps.Interop.V1.Service;

namespace EvteTo.VimAutomation.vROps.Interop.V1
{
   /// <summary>
   /// This interface specifies the operations and properties that are applicable for a single server-client connection
   /// </summary>
   public interface OMClient
   {
      /// <summary>
      /// Uniquely identifies this client instance.
      /// </summary>
      string Uid { get; }

      /// <summary>
      /// Gets or sets the reference count (zero for disconnected)
      /// </summary>
      int RefCount { get; set; }

      /// <summary>
      /// Provides session services
      /// </summary>
      OMConnectionService ConnectionService { get; }

      /// <summary>
      /// Provides access to alert services
      /// </summary>
      OMAlertService OmAlertService { get; }

      /// <summary>
      /// Provides access to user services
      /// </summary>
      OMUserService OmUserService { get; }

      /// <summary>
      /// Provides access to resource services
      /// </summary>
      OMResourceService OmResourceService { get; }

      /// <summary>
      /// Provides error conversion services
      /// </summary>
      OMErrorService OmErrorService { get; }

      /// <summary>
      /// Provides stat services
      /// </summary>
      OMStatService OmStatService { get; }
   }
}
