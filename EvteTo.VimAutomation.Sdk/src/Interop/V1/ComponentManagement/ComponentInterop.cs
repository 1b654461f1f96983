namespace EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement
{
   using System.Collections.Generic;

   /// <summary>
   /// A part of the module that the component manager creates and initializes at the start.
   /// </summary>
   public interface ComponentInterop
   {
      void Initialize();

      /// <summary>
      /// Called once every component is initialized, with the services of all of them keyed by
      /// <see cref="ComponentServiceInterop.Name"/>.
      /// </summary>
      void OnComponentsInitialized(IDictionary<string, ComponentServiceInterop> requiredServiceList);

      void Uninitialize();

      /// <summary>
      /// The services this component offers to the others; may be null.
      /// </summary>
      ComponentServiceInterop[] ProvidedServices { get; }
   }

   /// <summary>
   /// A service a component offers, known by its name.
   /// </summary>
   public interface ComponentServiceInterop
   {
      string Name { get; }
   }
}
