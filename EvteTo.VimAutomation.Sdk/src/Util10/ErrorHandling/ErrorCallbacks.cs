namespace EvteTo.VimAutomation.Sdk.Util10.ErrorHandling
{
   using System;
   using System.Collections.Generic;
   using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

   /// <summary>
   /// Opens an error callback on the current thread: the errors reported through the core error
   /// service go to it first until the scope is disposed. Scopes nest; the innermost goes first.
   /// </summary>
   public sealed class ErrorCallbackScope : IDisposable
   {
      #region Fields

      [ThreadStatic]
      private static List<ErrorCallback> _callbacks;

      private readonly ErrorCallback _callback;
      private bool _disposed;

      #endregion

      public ErrorCallbackScope(ErrorCallback callback)
      {
         _callback = callback;
         Callbacks.Add(callback);
      }

      /// <summary>
      /// A scope in which every reported error is thrown.
      /// </summary>
      public static ErrorCallbackScope CreateTerminatingScope()
      {
         return new ErrorCallbackScope(new StandardErrorCallback().SetTerminatingType(typeof(Exception)));
      }

      public void Dispose()
      {
         if (_disposed)
            return;

         _disposed = true;
         Callbacks.Remove(_callback);
      }

      /// <summary>
      /// Hands the error to the open callbacks, innermost first. True when one of them handled it.
      /// </summary>
      internal static bool Dispatch(Exception error)
      {
         var callbacks = Callbacks;
         for (int i = callbacks.Count - 1; i >= 0; i--)
         {
            if (callbacks[i].OnError(error))
               return true;
         }
         return false;
      }

      private static List<ErrorCallback> Callbacks
      {
         get { return _callbacks ?? (_callbacks = new List<ErrorCallback>()); }
      }
   }

   /// <summary>
   /// Decides by the error's type: terminating types are thrown, collected types are kept in
   /// <see cref="CollectedErrors"/>, and pass-through types (and all the others) go on to the outer
   /// scope. A type may be both collected and passed through.
   /// </summary>
   public class StandardErrorCallback : ErrorCallback
   {
      #region Fields

      private readonly List<Type> _collectedTypes = new List<Type>();
      private readonly List<Type> _passThroughTypes = new List<Type>();
      private readonly List<Type> _terminatingTypes = new List<Type>();
      private readonly List<Exception> _collectedErrors = new List<Exception>();

      #endregion

      public List<Exception> CollectedErrors
      {
         get { return _collectedErrors; }
      }

      public StandardErrorCallback SetCollectedType(Type type)
      {
         _collectedTypes.Add(type);
         return this;
      }

      public StandardErrorCallback SetPassThroughType(Type type)
      {
         _passThroughTypes.Add(type);
         return this;
      }

      public StandardErrorCallback SetTerminatingType(Type type)
      {
         _terminatingTypes.Add(type);
         return this;
      }

      public bool OnError(Exception error)
      {
         if (IsOfAny(error, _terminatingTypes))
            throw error;

         if (!IsOfAny(error, _collectedTypes))
            return false;

         lock (_collectedErrors)
         {
            _collectedErrors.Add(error);
         }
         return !IsOfAny(error, _passThroughTypes);
      }

      /// <summary>
      /// True when the error, or the server fault it wraps, is of one of the types.
      /// </summary>
      private static bool IsOfAny(Exception error, List<Type> types)
      {
         foreach (var type in types)
         {
            if (type.IsInstanceOfType(error) || (error.InnerException != null && type.IsInstanceOfType(error.InnerException)))
               return true;
         }
         return false;
      }
   }

   /// <summary>
   /// Decides what happens with an error: return true when it is handled.
   /// </summary>
   public delegate bool ErrorCallbackHandler(VimException error);

   /// <summary>
   /// Hands VimExceptions to a delegate; other errors go on to the outer scope.
   /// </summary>
   public class CustomErrorCallback : ErrorCallback
   {
      private readonly ErrorCallbackHandler _handler;

      public CustomErrorCallback(ErrorCallbackHandler handler)
      {
         _handler = handler;
      }

      public bool OnError(Exception error)
      {
         var vimException = error as VimException;
         return vimException != null && _handler(vimException);
      }
   }
}
