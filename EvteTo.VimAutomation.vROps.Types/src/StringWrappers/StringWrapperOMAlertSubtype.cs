/*
 * Implements OMAlertSubtype over a string kept by StringWrapperImpl. Each subtype member,
 * including the CacheableObject Id, throws NotImplementedException when read, which leaves String
 * and ExtendedInfo as the only values it returns.
 */
using System;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Types.V1.StringWrappers {
   public class StringWrapperOMAlertSubtype : StringWrapperImpl, OMAlertSubtype {
      #region Constructor
      public StringWrapperOMAlertSubtype(string str) : base(str) { }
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

      /// <summary>
      /// AlertType throws as well, so no alert type can be reached from this wrapper.
      /// </summary>
      public OMAlertType AlertType {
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
