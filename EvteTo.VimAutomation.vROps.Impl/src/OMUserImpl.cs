/*
 * Exposes a vROps user whose fields are read through delegates, so one class serves both a
 * deferred lookup and values that are already known. Each property invokes its delegate on every
 * read. In the lazy form the first read forces the Lazy, and a null user yields null for every
 * field.
 */
using System;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Types.V1;
using PublicVROps = EvteTo.VimAutomation.VROps.Views;

namespace EvteTo.VimAutomation.vROps.Impl.V1
{
   internal class OMUserImpl : OMObjectImpl, OMUserInterop
   {
      public OMUserImpl(string id, string connecitonId, Lazy<OMUser> lazyObject)
         : base(() => lazyObject.Value?.Name, "OMUser", id, connecitonId)
      {
         _firstname = () => lazyObject.Value?.FirstName;
         _lastName = () => lazyObject.Value?.LastName;
         _email = () => lazyObject.Value?.Email;
         // Becomes null when the user is missing, which is why Enabled is a nullable bool.
         _enabled = () => lazyObject.Value?.Enabled;
         _extensionData = () => lazyObject.Value?.ExtensionData;
      }

      public OMUserImpl(string id, string name, string firstName, string lastName, string email, bool enabled, PublicVROps.User extensionData, string connectionId)
         : base(() => name, "OMUser", id, connectionId)
      {
         // The lambdas capture the constructor arguments, so these fields always return exactly
         // what was passed in.
         _firstname = () => firstName;
         _lastName = () => lastName;
         _email = () => email;
         _enabled = () => enabled;
         _extensionData = () => extensionData;
      }

      #region OMUser Members

      public object ExtensionData => _extensionData.Invoke();

      public string FirstName => _firstname.Invoke();

      public string LastName => _lastName.Invoke();

      public string Email => _email.Invoke();

      public bool? Enabled => _enabled.Invoke();

      #endregion

      readonly Func<string> _firstname;

      readonly Func<string> _lastName;

      readonly Func<string> _email;

      readonly Func<bool?> _enabled;

      readonly Func<object> _extensionData;
   }
}
