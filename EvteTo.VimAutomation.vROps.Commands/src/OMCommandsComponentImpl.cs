/*
 * Plugs the OM commands into the component framework. Initialize registers the string wrapper
 * implementations once per instance. OnComponentsInitialized stores the OM core service in a
 * static field that cmdlets read through OMCoreComponentService. That field stays null until the
 * framework delivers the required services, so cmdlet code that reaches the client manager depends
 * on that call having happened first. The component provides no services of its own.
 */
namespace EvteTo.VimAutomation.vROps.Commands
{
   using System.Collections.Generic;
   using System.Reflection;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
   using EvteTo.VimAutomation.vROps.Interop.V1;

   /// <summary>
   /// Provides the framework implementation of the interop component model for the OM commands component.
   /// </summary>
   public class OMCommandsComponentImpl : ComponentInterop
   {
      #region Fields

      /// <summary>
      /// Static, so every instance and every cmdlet share the last service handed in, and a later
      /// OnComponentsInitialized call replaces it.
      /// </summary>
      private static OMCoreComponentServiceInterop _omCoreComponentService;

      private bool _initialized;

      #endregion Fields

      #region Properties

      public static OMCoreComponentServiceInterop OMCoreComponentService
      {
         get
         {
            return _omCoreComponentService;
         }
      }

      #endregion Properties

      #region Public methods

      /// <summary>
      /// Registers extended wrapper type implementations.
      /// </summary>
      public void Initialize()
      {
         if (!_initialized)
         {
            _initialized = true;
            RegisterObnWrappers();
         }
      }

      public void OnComponentsInitialized(IDictionary<string, ComponentServiceInterop> requiredServiceList)
      {
         // The dictionary indexer throws KeyNotFoundException if the OMCoreComponentService key is
         // absent.
         OMCommandsComponentImpl._omCoreComponentService = (OMCoreComponentServiceInterop)requiredServiceList["OMCoreComponentService"];
      }

      public ComponentServiceInterop[] ProvidedServices
      {
         get
         {
            return null;
         }
      }

      public void Uninitialize()
      {
      }

      #endregion Public methods

      #region Private methods

      private static void RegisterObnWrappers()
      {
         var currentType = typeof(EvteTo.VimAutomation.vROps.Types.V1.StringWrappers.StringWrapperImpl);
         var assemblyTypes = Assembly.GetAssembly(currentType).GetTypes();

         foreach (var type in assemblyTypes)
         {
            // Selects every type in the wrapper namespace whose name starts with StringWrapper,
            // except the StringWrapperImpl base itself.
            if (type.Namespace == currentType.Namespace && type.Name.StartsWith("StringWrapper") && type != currentType)
            {
               // Stripping the prefix gives the interface name, for example StringWrapperFoo maps
               // to Foo, which GetInterface then looks up among the type's implemented interfaces.
               var interfaceName = type.Name.Replace(typeof(EvteTo.VimAutomation.Sdk.Interop.V1.StringWrapper).Name, "");
               var interfaceType = type.GetInterface(interfaceName);

               CoreServiceFactory.CoreService.RegisterWrapperType(interfaceType, type);
            }
         }
      }

      #endregion Private methods
   }
}
