/*
 * Holds the process's ViCore service, named "ViCoreService". It has one client manager and one SRM
 * component, made with the instance and returned for its whole life.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System.Reflection;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Srm;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Srm;

   /// <summary>
   /// The ViCore service of the process ("ViCoreService"): the client manager and the module's version.
   /// </summary>
   public class ViCoreServiceImpl : ViCoreServiceInterop
   {
      public const string ServiceName = "ViCoreService";

      /// <summary>
      /// This field and the next are created once per service object and never replaced.
      /// </summary>
      private readonly ClientManagerImpl _clientManager = new ClientManagerImpl();
      private readonly SrmComponentImpl _srmComponent = new SrmComponentImpl();

      public string Name
      {
         get { return ServiceName; }
      }

      public ClientManager ClientManager
      {
         get { return _clientManager; }
      }

      public SrmComponent SrmComponent
      {
         get { return _srmComponent; }
      }

      /// <summary>
      /// The version is taken from the given assembly's name metadata.
      /// </summary>
      public PowerCLIVersionInterop GetViToolkitVersion(Assembly assembly)
      {
         return new PowerCLIVersionImpl(assembly.GetName().Version);
      }
   }
}
