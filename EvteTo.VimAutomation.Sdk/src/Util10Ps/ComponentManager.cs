namespace EvteTo.VimAutomation.Sdk.Util10Ps
{
   using System;
   using System.Collections.Generic;
   using System.IO;
   using System.Reflection;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

   /// <summary>
   /// The module start, once per process: creates the core service, creates the components from
   /// a fixed table out of the module folder (skipping those whose assembly is not there),
   /// initializes them, hands every one the services of all, and initializes the snap-ins. A
   /// component that fails is dropped and listed in <see cref="SkippedComponents"/>.
   /// </summary>
   public static class ComponentManager
   {
      #region Fields

      /// <summary>
      /// The components: assembly file in the module folder, type name. Order matters only for
      /// Initialize; every component sees all services.
      /// </summary>
      private static readonly string[,] ComponentTable =
         {
            { "EvteTo.VimAutomation.ViCore.Impl.dll", "EvteTo.VimAutomation.ViCore.Impl.V1.ViCoreComponentImpl" },
            { "EvteTo.VimAutomation.vROps.Impl.dll", "EvteTo.VimAutomation.vROps.Impl.V1.OMComponentImpl" },
            { "EvteTo.VimAutomation.vROps.Commands.dll", "EvteTo.VimAutomation.vROps.Commands.OMCommandsComponentImpl" },
            { "EvteTo.VimAutomation.HorizonView.Impl.dll", "EvteTo.VimAutomation.HorizonView.Impl.V1.ViewComponentImpl" },
            { "EvteTo.VimAutomation.HorizonView.Commands.dll", "EvteTo.VimAutomation.HorizonView.Commands.HorizonViewCmdletsImpl" },
            { "EvteTo.VimAutomation.HorizonView.Commands.dll", "EvteTo.VimAutomation.HorizonView.Commands.CommandsComponent" },
            { "EvteTo.VimAutomation.License.Impl.dll", "EvteTo.VimAutomation.License.Impl.LicenseComponent" },
            { "EvteTo.VimAutomation.License.Commands.dll", "EvteTo.VimAutomation.License.Commands.LicenseCmdletsComponent" },
            { "EvteTo.VimAutomation.License.Commands.dll", "EvteTo.VimAutomation.License.Commands.CommandsComponent" },
            { "EvteTo.VumAutomation.dll", "EvteTo.VumAutomation.VumAutomationComponent" }
         };

      private static readonly object _lock = new object();
      private static bool _started;
      private static readonly List<ComponentInterop> _components = new List<ComponentInterop>();
      private static readonly List<string> _skipped = new List<string>();
      private static int _startCount;

      #endregion

      #region Properties

      /// <summary>
      /// The components created at the start.
      /// </summary>
      public static IList<ComponentInterop> Components
      {
         get
         {
            lock (_lock)
            {
               return _components.AsReadOnly();
            }
         }
      }

      /// <summary>
      /// "file: type (reason)" of each component that was not built, not found or failed.
      /// </summary>
      public static IList<string> SkippedComponents
      {
         get
         {
            lock (_lock)
            {
               return _skipped.AsReadOnly();
            }
         }
      }

      /// <summary>
      /// How often the start has run in this process (1 once started).
      /// </summary>
      public static int StartCount
      {
         get { return _startCount; }
      }

      /// <summary>
      /// The folder the components are loaded from: the folder of this assembly.
      /// </summary>
      public static string ModuleFolder
      {
         get { return Path.GetDirectoryName(typeof(ComponentManager).Assembly.Location); }
      }

      #endregion

      #region Start

      /// <summary>
      /// Runs the start unless it has run already.
      /// </summary>
      public static void EnsureStarted()
      {
         if (_started)
            return;

         lock (_lock)
         {
            if (_started)
               return;

            var coreService = CoreServiceFactory.CoreService;
            _components.Clear();
            _skipped.Clear();
            CreateComponents();

            foreach (var component in _components.ToArray())
               Run(component, "Initialize", component.Initialize);

            var services = new Dictionary<string, ComponentServiceInterop>();
            foreach (var component in _components.ToArray())
            {
               ComponentServiceInterop[] provided = null;
               Run(component, "ProvidedServices", () => provided = component.ProvidedServices);
               if (provided == null)
                  continue;
               foreach (var service in provided)
               {
                  if (service != null)
                     services[service.Name] = service;
               }
            }

            foreach (var component in _components.ToArray())
               Run(component, "OnComponentsInitialized", () => component.OnComponentsInitialized(services));

            InitializeSnapins();

            _startCount++;
            _started = true;
         }
      }

      private static void CreateComponents()
      {
         var folder = ModuleFolder;
         for (int i = 0; i < ComponentTable.GetLength(0); i++)
         {
            var file = Path.Combine(folder, ComponentTable[i, 0]);
            var typeName = ComponentTable[i, 1];
            if (!File.Exists(file))
            {
               _skipped.Add(string.Format("{0}: {1} (assembly not built)", ComponentTable[i, 0], typeName));
               continue;
            }

            var type = LoadAssembly(file).GetType(typeName, false);
            if (type == null)
            {
               _skipped.Add(string.Format("{0}: {1} (type not found)", ComponentTable[i, 0], typeName));
               continue;
            }

            try
            {
               _components.Add((ComponentInterop)Activator.CreateInstance(type));
            }
            catch (Exception ex)
            {
               _skipped.Add(string.Format("{0}: {1} (creation failed: {2})", ComponentTable[i, 0], typeName, Describe(ex)));
            }
         }
      }

      /// <summary>
      /// Runs one step of a component. A component that fails (e.g. because a service it needs is
      /// not built yet) is dropped and listed as skipped; the others go on.
      /// </summary>
      private static void Run(ComponentInterop component, string step, Action action)
      {
         try
         {
            action();
         }
         catch (Exception ex)
         {
            _components.Remove(component);
            _skipped.Add(string.Format("{0}: {1} ({2} failed: {3})", Path.GetFileName(component.GetType().Assembly.Location),
                                       component.GetType().FullName, step, Describe(ex)));
         }
      }

      private static string Describe(Exception ex)
      {
         while (ex is TargetInvocationException && ex.InnerException != null)
            ex = ex.InnerException;
         return ex.GetType().Name + ": " + ex.Message;
      }

      /// <summary>
      /// Creates and initializes every BaseSnapin subclass in the module's assemblies.
      /// </summary>
      private static void InitializeSnapins()
      {
         var assemblies = new List<Assembly>();
         foreach (var component in _components)
         {
            if (!assemblies.Contains(component.GetType().Assembly))
               assemblies.Add(component.GetType().Assembly);
         }

         foreach (var assembly in assemblies)
         {
            Type[] types;
            try
            {
               types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
               types = Array.FindAll(ex.Types, t => t != null);
            }

            foreach (var type in types)
            {
               if (!type.IsAbstract && typeof(BaseSnapin.BaseSnapin).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null)
                  ((BaseSnapin.BaseSnapin)Activator.CreateInstance(type)).Initialize();
            }
         }
      }

      /// <summary>
      /// The assembly of that file: the one already loaded under its name, or loaded from the file.
      /// </summary>
      private static Assembly LoadAssembly(string file)
      {
         var name = AssemblyName.GetAssemblyName(file);
         foreach (var loaded in AppDomain.CurrentDomain.GetAssemblies())
         {
            if (AssemblyName.ReferenceMatchesDefinition(name, loaded.GetName()))
               return loaded;
         }
         return Assembly.LoadFrom(file);
      }

      #endregion
   }
}
