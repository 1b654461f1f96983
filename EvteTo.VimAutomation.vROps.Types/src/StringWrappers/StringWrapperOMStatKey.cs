/*
 * Implements OMStatKey over a string held by StringWrapperImpl. Every member declared here throws
 * NotImplementedException, so String and ExtendedInfo are its only readable values.
 */
using System;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Types.V1.StringWrappers {
   public class StringWrapperOMStatKey : StringWrapperImpl, OMStatKey {
      #region Constructor
      /// <summary>
      /// Passes the string to the base constructor, which stores it without change.
      /// </summary>
      public StringWrapperOMStatKey(string str) : base(str) { }
      #endregion

      #region Overrides

      public string Uid {
         get {
            throw new NotImplementedException();
         }
      }

      public object ExtensionData {
         get {
            throw new NotImplementedException();
         }
      }

      /// <summary>
      /// Unit, Description and the kind members throw instead of falling back to the wrapped
      /// string.
      /// </summary>
      public string Unit {
         get {
            throw new NotImplementedException();
         }
      }

      public string Description {
         get {
            throw new NotImplementedException();
         }
      }

      public string ResourceKind {
         get {
            throw new NotImplementedException();
         }
      }

      public string AdapterKind {
         get {
            throw new NotImplementedException();
         }
      }

      public string Name {
         get {
            throw new NotImplementedException();
         }
      }
      #endregion
   }
}
