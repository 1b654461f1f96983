/*
 * Implements OMAlertDefinition over a string held by StringWrapperImpl, so the string can be
 * passed where an alert definition is expected. Every member added here throws
 * NotImplementedException when read, so String and ExtendedInfo from the base class are the usable
 * values.
 */
using System;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Types.V1.StringWrappers {
   public class StringWrapperOMAlertDefinition : StringWrapperImpl, OMAlertDefinition {
      #region Constructor
      /// <summary>
      /// Stores the string unchanged through the base constructor; no parsing or validation
      /// happens.
      /// </summary>
      public StringWrapperOMAlertDefinition(string str) : base(str) { }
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

      public object ExtensionData {
         get {
            throw new NotImplementedException();
         }
      }

      /// <summary>
      /// This single Id meets both OMAlertDefinition.Id and CacheableObject.Id, so reading it
      /// through either interface throws.
      /// </summary>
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

      public string AdapterKind {
         get {
            throw new NotImplementedException();
         }
      }

      public string ResourceKind {
         get {
            throw new NotImplementedException();
         }
      }

      public OMAlertType Type {
         get {
            throw new NotImplementedException();
         }
      }

      public OMAlertSubtype SubType {
         get {
            throw new NotImplementedException();
         }
      }

      public OMCriticality? Criticality {
         get {
            throw new NotImplementedException();
         }
      }

      public OMImpact? Impact {
         get {
            throw new NotImplementedException();
         }
      }

      /// <summary>
      /// Value-typed members such as WaitCycle also throw, rather than returning zero.
      /// </summary>
      public int WaitCycle {
         get {
            throw new NotImplementedException();
         }
      }

      public int CancelCycle {
         get {
            throw new NotImplementedException();
         }
      }
      #endregion
   }
}
