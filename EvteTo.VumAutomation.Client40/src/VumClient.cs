/*
 * Wraps an existing VIAutomation client so the update-manager components can reach the same
 * connection and services, and adds its own baseline, patch, configuration, update and
 * connectivity components. Nearly every property forwards straight to the wrapped client, so state
 * such as RefCount is shared with it and not copied. The constructor hands this instance to each
 * component it creates. A static constructor installs an AppDomain-wide AssemblyResolve hook the
 * first time the type is used, and that hook loads missing dependencies from the folder this
 * assembly lives in.
 */
using System;
using System.IO;
using System.Reflection;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VumAutomation.Types.ServiceInterfaces;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;

namespace EvteTo.VumAutomation.Client40
{
   public class VumClient : IVumClient
   {
      private readonly VIAutomation _vimAutomationClient;
      private readonly VumConnectivityService _vumConnectivityService;
      private readonly IBaselineManager _baselineManager;
      private readonly IPatchManager _patchManager;
      private readonly IConfigurationManager _configurationManager; 
      private readonly IUpdateManager _updateManager;


      /// <summary>
      /// Holds the name of the assembly being resolved or the last one that failed. It guards
      /// ResolveAssembly against re-entering for the same name and is cleared only after a
      /// successful match.
      /// </summary>
      static string _missingAssembly = "";

      static VumClient()
      {
         // This runs once per AppDomain, because a static constructor runs a single time before
         // the type is first used. No code here removes the handler.
         AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(ResolveAssembly);
      }


      private static Assembly ResolveAssembly(object sender, ResolveEventArgs args)
      {
         // First we check if we've already failed to locate this DLL so we don't
         // enter some recursive loop
         if (args.Name == _missingAssembly)
            return null;
         AssemblyName assemblyName = new AssemblyName(args.Name);
         // The name is recorded before LoadFrom. A nested resolve request for the same name, or a
         // later request after a failure, then returns null at once instead of searching again.
         _missingAssembly = args.Name;

         // Look for the assembly in the executing assembly's folder
         string folderToCheck = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
         // Only the simple name builds the path, so a request for any version probes the same
         // Name.dll file. AssemblyMatchesName then decides whether that file is acceptable.
         string fullPath = folderToCheck + "\\" + assemblyName.Name + ".dll";

         if (File.Exists(fullPath))
         {
            Assembly dll = Assembly.LoadFrom(fullPath);
            // A file that loads but does not match leaves _missingAssembly set. Control then falls
            // through to return null, so the runtime's original load attempt fails.
            if (AssemblyMatchesName(dll, assemblyName))
            {
               // Everything checks out, so we can reset our missing assembly name
               _missingAssembly = "";
               return dll;
            }
         }

         return null;
      }


      private static bool AssemblyMatchesName(Assembly assembly, AssemblyName name)
      {
         AssemblyName assembliesName = new AssemblyName(assembly.FullName);

         byte[] nameBytes = name.GetPublicKeyToken();

         if (nameBytes != null && nameBytes.Length > 0)
         {
            if (AssemblyName.ReferenceMatchesDefinition(assembliesName, name) == false)
               return false;

            var assembliesBytes = assembliesName.GetPublicKeyToken();

            if (assembliesBytes == null)
               return false;
            if (assembliesBytes.Length != nameBytes.Length)
               return false;

            for (int i = 0; i < nameBytes.Length; i++)
            {
               if (nameBytes[i] != assembliesBytes[i])
                  return false;
            }

            // Now we check the version, and if we're off, our assembly is a different version to what
            // the calling assembly wants, so we return false
            if (name.Version != assembliesName.Version)
               return false;
         }
         else
         {
            if (name.Name != assembliesName.Name)
               return false;
         }
         return true;
      }

      /// <summary>
      /// The wrapped client is stored before the components are created, because each one receives
      /// this and so finds the client already set. A null client is rejected up front.
      /// </summary>
      public VumClient(VIAutomation vimClient)
      {
         if (null == vimClient)
         {
            throw new ArgumentNullException("vimClient");
         }

          _vimAutomationClient = vimClient;

         _vumConnectivityService = new VumConnectivityService(this);

         this._baselineManager = new BaselineManager(this);
         this._patchManager = new PatchManager(this);
         this._configurationManager = new ConfigurationManager(this);
         this._updateManager = new UpdateManager(this);
      }

      public ConnectivityService ConnectivityService
      {
         get
         {
            return _vimAutomationClient.ConnectivityService;
         }
      }
      public InventoryService InventoryService
      {
         get
         {
            return _vimAutomationClient.InventoryService;
         }
      }
      public MoCacheService MoCacheService
      {
         get
         {
            return _vimAutomationClient.MoCacheService;
         }
      }
      public MoService MoService
      {
         get
         {
            return _vimAutomationClient.MoService;
         }
      }
      public RuntimeDataService RuntimeDataService
      {
         get
         {
            return _vimAutomationClient.RuntimeDataService;
         }
      }

      public TaskService TaskService
      {
         get
         {
            return _vimAutomationClient.TaskService;
         }
      }
      public VirtualDeviceService VirtualDeviceService
      {
         get
         {
            return _vimAutomationClient.VirtualDeviceService;
         }
      }

      public string ServerUri
      {
         get { return _vimAutomationClient.ServerUri; }
      }

      public SystemManagementService SystemManagementService
      {
         get { return _vimAutomationClient.SystemManagementService; }
      }

      public ComputeResourceService ComputeResourceService
      {
         get
         {
            return _vimAutomationClient.ComputeResourceService;
         }
      }

      public DatastoreService DatastoreService
      {
         get
         {
            return _vimAutomationClient.DatastoreService;
         }
      }

      public ErrorService ErrorService
      {
         get
         {
            return _vimAutomationClient.ErrorService;
         }
      }

      public StorageService StorageService
      {
         get
         {
            return _vimAutomationClient.StorageService;
         }
      }

      public VirtualNetworkService VirtualNetworkService
      {
         get
         {
            return _vimAutomationClient.VirtualNetworkService;
         }
      }

      public VmGuestService VmGuestService
      {
         get
         {
            return _vimAutomationClient.VmGuestService;
         }
      }

      public VmService VmService
      {
         get
         {
            return _vimAutomationClient.VmService;
         }
      }

      public VappService VappService
      {
         get
         {
            return _vimAutomationClient.VappService;
         }
      }

      /// <summary>
      /// Reads and writes go straight to the wrapped client, so this count is shared with every
      /// other holder of that VIAutomation instance.
      /// </summary>
      public int RefCount
      {
         get { return _vimAutomationClient.RefCount; }
         set { _vimAutomationClient.RefCount = value; }
      }

      public IBaselineManager BaselineManager
      {
         get { return _baselineManager; }
      }

      public IPatchManager PatchManager
      {
         get { return _patchManager; }
      }

      public IConfigurationManager ConfigurationManager
      {
         get { return _configurationManager; }
      }

      public IUpdateManager UpdateManager
      {
         get { return _updateManager; }
      }
      public IVumConnectivityService VumConnectivityService
      {
         get { return _vumConnectivityService; }
      }
      public string ConnectionId
      {
         get
         {
            return _vimAutomationClient.ConnectionId;
         }
      }
      /// <summary>
      /// Exposes the wrapped client itself, the same instance whose services the forwarding
      /// properties above return.
      /// </summary>
      public VIAutomation VimClient
      {
         get
         {
            return _vimAutomationClient;
         }
      }
   }
}
