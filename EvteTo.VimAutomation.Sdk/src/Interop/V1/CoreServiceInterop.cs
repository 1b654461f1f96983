namespace EvteTo.VimAutomation.Sdk.Interop.V1
{
   using System;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

   /// <summary>
   /// Called when a connection leaves the connection list.
   /// </summary>
   public delegate void ConnectionClosedHandler(VIConnection connection);

   /// <summary>
   /// The one core service of the process: connections, error routing, name resolution and the
   /// string wrapper registry.
   /// </summary>
   public interface CoreServiceInterop
   {
      ConnectionServiceInterop ConnectionService { get; }

      ErrorServiceInterop ErrorService { get; }

      /// <summary>
      /// Registers a provider that resolves names to objects.
      /// </summary>
      void AddObjectInteropProvider(ObjectInteropCoreServiceProvider provider);

      /// <summary>
      /// Registers the <see cref="StringWrapper"/> class that stands for the given interface when
      /// the user gives a name.
      /// </summary>
      void RegisterWrapperType(Type interfaceType, Type wrapperType);

      /// <summary>
      /// Records that a snap-in was added.
      /// </summary>
      void OnAddSnapin(string snapinName);
   }

   /// <summary>
   /// Keeps the open connections of every product.
   /// </summary>
   public interface ConnectionServiceInterop
   {
      ReadOnlyCollection<VIConnection> ConnectionList { get; }

      void RegisterConnection(VIConnection connection);

      void UnregisterConnection(string connectionId);

      event ConnectionClosedHandler ConnectionClosed;
   }

   /// <summary>
   /// Routes errors to the innermost error callback scope or to the running cmdlet.
   /// </summary>
   public interface ErrorServiceInterop
   {
      /// <summary>
      /// Reports an error. It is thrown only when a callback makes it terminating.
      /// </summary>
      void ProcessError(Exception error);

      /// <summary>
      /// Reports an error as non-terminating whatever its severity.
      /// </summary>
      void ProcessErrorEnsureNonTerminating(VimException error);

      /// <summary>
      /// Marks the error as one that ends the whole cmdlet once all its workers have finished, and
      /// reports it when <paramref name="processError"/> is true.
      /// </summary>
      void SetDistributedTerminatingError(Exception error, bool processError);
   }
}
