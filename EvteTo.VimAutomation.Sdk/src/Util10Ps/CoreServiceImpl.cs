/*
 * Keeps the state shared by every product: a connection list, a provider list, an
 * interface-to-wrapper map and a snap-in name list. Each collection is guarded by locking on that
 * collection itself. Readers of the lists get copies taken under the lock, so they can iterate
 * while other threads register. Errors are routed by the nested error service: first to a thread's
 * error callback scope, then to the running cmdlet's context, and otherwise non-warning errors are
 * thrown.
 */
namespace EvteTo.VimAutomation.Sdk.Util10Ps
{
   using System;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

   /// <summary>
   /// The core service: connections of every product, error routing, the name-to-object providers
   /// and the string wrapper types.
   /// </summary>
   internal sealed class CoreServiceImpl : CoreServiceInterop
   {
      #region Fields

      private readonly ConnectionServiceImpl _connectionService = new ConnectionServiceImpl();
      private readonly ErrorServiceImpl _errorService = new ErrorServiceImpl();
      /// <summary>
      /// Kept in registration order; a provider already present (by Equals) is not added twice.
      /// </summary>
      private readonly List<ObjectInteropCoreServiceProvider> _providers = new List<ObjectInteropCoreServiceProvider>();
      private readonly Dictionary<Type, Type> _wrapperTypes = new Dictionary<Type, Type>();
      private readonly List<string> _snapins = new List<string>();

      #endregion

      #region CoreServiceInterop

      public ConnectionServiceInterop ConnectionService
      {
         get { return _connectionService; }
      }

      public ErrorServiceInterop ErrorService
      {
         get { return _errorService; }
      }

      public void AddObjectInteropProvider(ObjectInteropCoreServiceProvider provider)
      {
         lock (_providers)
         {
            if (!_providers.Contains(provider))
               _providers.Add(provider);
         }
      }

      /// <summary>
      /// A null interface (a wrapper class without the interface its name promises) is ignored.
      /// </summary>
      public void RegisterWrapperType(Type interfaceType, Type wrapperType)
      {
         if (interfaceType == null || wrapperType == null)
            return;

         lock (_wrapperTypes)
         {
            // The indexer overwrites, so a second registration for the same interface replaces the
            // earlier wrapper class.
            _wrapperTypes[interfaceType] = wrapperType;
         }
      }

      public void OnAddSnapin(string snapinName)
      {
         lock (_snapins)
         {
            if (!_snapins.Contains(snapinName))
               _snapins.Add(snapinName);
         }
      }

      #endregion

      #region Framework access

      internal List<ObjectInteropCoreServiceProvider> ObjectInteropProviders
      {
         get
         {
            lock (_providers)
            {
               return new List<ObjectInteropCoreServiceProvider>(_providers);
            }
         }
      }

      /// <summary>
      /// The wrapper class registered for the interface, or null.
      /// </summary>
      internal Type GetWrapperType(Type interfaceType)
      {
         lock (_wrapperTypes)
         {
            Type wrapperType;
            // Null for an interface that was never registered, so callers must handle the missing
            // case.
            return _wrapperTypes.TryGetValue(interfaceType, out wrapperType) ? wrapperType : null;
         }
      }

      internal ReadOnlyCollection<string> Snapins
      {
         get
         {
            lock (_snapins)
            {
               // Copied before wrapping, so the returned collection does not change with later
               // OnAddSnapin calls.
               return new List<string>(_snapins).AsReadOnly();
            }
         }
      }

      #endregion

      #region Connection service

      private sealed class ConnectionServiceImpl : ConnectionServiceInterop
      {
         private readonly List<VIConnection> _connections = new List<VIConnection>();

         public event ConnectionClosedHandler ConnectionClosed;

         public ReadOnlyCollection<VIConnection> ConnectionList
         {
            get
            {
               lock (_connections)
               {
                  // A snapshot: connections registered or removed afterwards do not show up in it.
                  return new List<VIConnection>(_connections).AsReadOnly();
               }
            }
         }

         /// <summary>
         /// Adds the connection; one with the same id is replaced.
         /// </summary>
         public void RegisterConnection(VIConnection connection)
         {
            lock (_connections)
            {
               // Ids are compared ignoring case, so registering "vc1" removes an existing "VC1". A
               // connection replaced this way does not raise ConnectionClosed.
               _connections.RemoveAll(c => string.Equals(c.Id, connection.Id, StringComparison.OrdinalIgnoreCase));
               _connections.Add(connection);
            }
         }

         /// <summary>
         /// Removes the connection and tells the ConnectionClosed handlers; an unknown id does
         /// nothing.
         /// </summary>
         public void UnregisterConnection(string connectionId)
         {
            List<VIConnection> removed;
            lock (_connections)
            {
               // Matches are collected first so the handlers below can be told exactly which
               // connections were removed. An unknown id leaves the list empty and raises nothing.
               removed = _connections.FindAll(c => string.Equals(c.Id, connectionId, StringComparison.OrdinalIgnoreCase));
               _connections.RemoveAll(removed.Contains);
            }

            // The event is read into a local once and the handlers run after the lock is released,
            // so other threads using the list are not blocked while a handler runs.
            var handler = ConnectionClosed;
            if (handler != null)
            {
               foreach (var connection in removed)
                  handler(connection);
            }
         }
      }

      #endregion

      #region Error service

      private sealed class ErrorServiceImpl : ErrorServiceInterop
      {
         public void ProcessError(Exception error)
         {
            Process(error, false);
         }

         public void ProcessErrorEnsureNonTerminating(VimException error)
         {
            Process(error, true);
         }

         public void SetDistributedTerminatingError(Exception error, bool processError)
         {
            // With processError false the error is only marked and returned to nobody here; with
            // true the marked exception is routed like any other error.
            var marked = ExceptionHelper.MakeDistributedTerminatingError(error);
            if (processError)
               Process(marked, false);
         }

         /// <summary>
         /// The innermost error callback scope of this thread goes first, then the running cmdlet.
         /// With neither, an error is thrown so that it is not lost, and a warning is dropped.
         /// </summary>
         private static void Process(Exception error, bool ensureNonTerminating)
         {
            if (error == null)
               return;

            // True means a scope of this thread took the error, and the cmdlet does not see it.
            if (ErrorCallbackScope.Dispatch(error))
               return;

            var context = CmdletContext.Current;
            if (context == null)
            {
               // With no scope and no running cmdlet, a Warning or Info error is dropped silently.
               if (MessageHelper.IsWarning(error))
                  return;
               throw error;
            }

            // The flag is true only when the error came through ProcessErrorEnsureNonTerminating.
            context.ReportError(error, ensureNonTerminating);
         }
      }

      #endregion
   }
}
