/*
 * Implements OMUser over a string held by StringWrapperImpl, so it also counts as a
 * CacheableObject. Each user member declared here throws NotImplementedException when read.
 */
using System;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Types.V1.StringWrappers {
   public class StringWrapperOMUser : StringWrapperImpl, OMUser {
       #region Constructor
      /// <summary>
      /// Keeps the given string unchanged in the base String property.
      /// </summary>
      public StringWrapperOMUser(string str) : base(str) { }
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

      public string Id {
         get {
            throw new NotImplementedException();
         }
      }

      public string FirstName {
         get {
            throw new NotImplementedException();
         }
      }

      public string LastName {
         get {
            throw new NotImplementedException();
         }
      }

      public string Email {
         get {
            throw new NotImplementedException();
         }
      }

      /// <summary>
      /// Enabled throws rather than returning null, so code testing for an unknown state gets an
      /// exception.
      /// </summary>
      public bool? Enabled {
         get {
            throw new NotImplementedException();
         }
      }
      #endregion
   }
}
