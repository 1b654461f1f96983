/*
 * Lets a bare string be typed as an OMAlert: the base class keeps the string in String, and this
 * class adds the OMAlert members. Each of those members throws NotImplementedException when read,
 * so only String, ExtendedInfo and the base conversion helpers return values. Because the class
 * implements OMAlert, ConvertToVersion<OMAlert>() and IsConvertableTo(typeof(OMAlert)) both
 * succeed on it.
 */
using System;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Types.V1.StringWrappers {
   public class StringWrapperOMAlert : StringWrapperImpl, OMAlert {
      #region Constructor
      /// <summary>
      /// Passes the string to StringWrapperImpl, which stores it unchanged; a null string is
      /// accepted and kept.
      /// </summary>
      public StringWrapperOMAlert(string str) : base(str) { }
      #endregion

      #region Overrides

      /// <summary>
      /// Uid and Name come from the inherited interfaces and throw in the same way as the
      /// alert-specific members below.
      /// </summary>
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

      public object ExtensionData {
         get {
            throw new NotImplementedException();
         }
      }

      public OMUser AssignedUser {
         get {
            throw new NotImplementedException();
         }
      }

      public OMAlertControlState? ControlState {
         get {
            throw new NotImplementedException();
         }
      }

      public OMAlertType Type {
         get {
            throw new NotImplementedException();
         }
      }

      public OMAlertSubtype Subtype {
         get {
            throw new NotImplementedException();
         }
      }

      public OMAlertStatus? Status {
         get {
            throw new NotImplementedException();
         }
      }

      public OMImpact? Impact {
         get {
            throw new NotImplementedException();
         }
      }

      public OMCriticality? Criticality {
         get {
            throw new NotImplementedException();
         }
      }

      public DateTime? StartTime {
         get {
            throw new NotImplementedException();
         }
      }

      public DateTime? UpdateTime {
         get {
            throw new NotImplementedException();
         }
      }

      public DateTime? CancelTime {
         get {
            throw new NotImplementedException();
         }
      }

      /// <summary>
      /// Id satisfies the Id declared on OMAlert; it does not fall back to the wrapped String.
      /// </summary>
      public string Id {
         get {
            throw new NotImplementedException();
         }
      }

      public OMAlertDefinition AlertDefinition {
         get {
            throw new NotImplementedException();
         }
      }

      public DateTime? SuspendedUntil {
         get {
            throw new NotImplementedException();
         }
      }
      #endregion
   }
}
