using System.Diagnostics;
using EvteTo.VimAutomation.HorizonView.Interop.V1;

namespace EvteTo.VimAutomation.HorizonView.Impl.V1
{
   /// <summary>
   /// The <c>ViewServerClientImpl</c> class is the implementation of the <see cref="ViewServerClient"/> interface.
   /// </summary>
   internal class ViewServerClientImpl : ViewServerClient
   {
      /// <summary>
      /// Created by the constructor with this instance, so the service and client are paired
      /// one-to-one for life.
      /// </summary>
      private readonly ViewServerConnectionServiceImpl _viewServerConnectionService;

      /// <summary>
      /// Initializes a new instance of the <see cref="ViewServerClientImpl"/> class.
      /// </summary>
      public ViewServerClientImpl()
      {
         _viewServerConnectionService = new ViewServerConnectionServiceImpl(this);
      }

      /// <summary>
      /// Gets the connection service for a ViewServerClient.
      /// </summary>
      public ViewServerConnectionService ConnectionService
      {
         [DebuggerStepThrough]
         get
         {
            return _viewServerConnectionService;
         }
      }

      /// <summary>
      /// Gets the unique identifier of this <c>ViewServerClient</c>, which is the connection id of its <see cref="ViewServerConnectionService"/>.
      /// </summary>
      public string Uid
      {
         get
         {
            // Identity comes from the connection service, so it changes once login sets User and
            // ServiceUri; before login ServiceUri is null and this throws.
            return ConnectionService.ConnectionId;
         }
      }

      /// <summary>
      /// Gets the number of <see cref="EvteTo.VimAutomation.HorizonView.Interop.V1.ViewServerInterop"/> that represent a single and the same connection.
      /// </summary>
      public int RefCount { get; set; }
   }
}
