/*
 * Implements OMServer over a string kept by StringWrapperImpl, grouping its members by the
 * interface each one comes from. Each property and method declared here throws
 * NotImplementedException, except ExtensionData. ExtensionData has a private setter that nothing
 * in the class calls, so it reads as null.
 */
using System;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Types.V1.StringWrappers {
   public class StringWrapperOMServer : StringWrapperImpl, OMServer {
      #region Constructor
      public StringWrapperOMServer(string str) : base(str) { }
      #endregion

      #region VIConnection Member
      public int RefCount {
         get {
            throw new NotImplementedException();
         }
      }

      public int? Port {
         get {
            throw new NotImplementedException();
         }
      }

      public string AuthSource {
         get {
            throw new NotImplementedException();
         }
      }

      /// <summary>
      /// IsConnected throws rather than returning false, so a connection check on this type ends in
      /// an exception instead of a false result.
      /// </summary>
      public bool IsConnected {
         get {
            throw new NotImplementedException();
         }
      }

      public Uri ServiceUri {
         get {
            throw new NotImplementedException();
         }
      }

      #endregion

      #region IConnection Member
      /// <summary>
      /// SessionSecret and User throw too; no session data is held here beyond the wrapped string.
      /// </summary>
      public string SessionSecret {
         get {
            throw new NotImplementedException();
         }
      }
      #endregion

      #region IConnectionProtected Member
      public string User {
         get {
            throw new NotImplementedException();
         }
      }
      #endregion

      #region VIObject Member
      public string Id {
         get {
            throw new NotImplementedException();
         }
      }
      #endregion

      #region VIObjectCore Member

      public string Name {
         get {
            throw new NotImplementedException();
         }
      }

      public string Uid {
         get {
            throw new NotImplementedException();
         }
      }

      /// <summary>
      /// LockUpdates and UnlockUpdates throw on their first call, so no lock and unlock pairing can
      /// be entered on this wrapper.
      /// </summary>
      public void LockUpdates() {
         throw new NotImplementedException();
      }

      public void UnlockUpdates() {
         throw new NotImplementedException();
      }

      #endregion

      public object ExtensionData {
         get;
         private set;
      }
   }
}
