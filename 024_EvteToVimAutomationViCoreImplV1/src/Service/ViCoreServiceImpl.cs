namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System.Reflection;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Srm;

   /// <summary>
   /// The ViCore service of the process ("ViCoreService"): the client manager and the module's version.
   /// </summary>
   public class ViCoreServiceImpl : ViCoreServiceInterop
   {
      public const string ServiceName = "ViCoreService";

      private readonly ClientManagerImpl _clientManager = new ClientManagerImpl();

      public string Name
      {
         get { return ServiceName; }
      }

      public ClientManager ClientManager
      {
         get { return _clientManager; }
      }

      /// <summary>
      /// The SRM component; not built yet (see the project file).
      /// </summary>
      public SrmComponent SrmComponent
      {
         get { return null; }
      }

      public PowerCLIVersionInterop GetViToolkitVersion(Assembly assembly)
      {
         return new PowerCLIVersionImpl(assembly.GetName().Version);
      }
   }
}
