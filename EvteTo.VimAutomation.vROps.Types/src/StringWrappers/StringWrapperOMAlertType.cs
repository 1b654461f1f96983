/*
 * Implements OMAlertType over a string kept by StringWrapperImpl, so it converts to OMAlertType
 * through the base helpers. Each member declared here throws NotImplementedException when read;
 * only the base String and ExtendedInfo hold values.
 */
using System;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Types.V1.StringWrappers {
   public class StringWrapperOMAlertType : StringWrapperImpl, OMAlertType {
      #region Constructor
      /// <summary>
      /// Keeps the given string as it is, null included.
      /// </summary>
      public StringWrapperOMAlertType(string str) : base(str) { }
      #endregion

      #region Overrides

      public string Uid {
         get {
            throw new NotImplementedException();
         }
      }

      public string Name {
         get {
            throw new NotImplementedException();
         }
      }

      public string Id {
         get {
            throw new NotImplementedException();
         }
      }

      public string Description {
         get {
            throw new NotImplementedException();
         }
      }

      public object ExtensionData {
         get {
            throw new NotImplementedException();
         }
      }
      #endregion
   }
}
