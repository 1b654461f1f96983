/*
 * Holds a string fixed at construction, plus a settable ExtendedInfo, and answers conversion
 * requests by checking the types this object implements.
 */
using System;
using EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.vROps.Types.V1.StringWrappers {
   public class StringWrapperImpl : StringWrapper {
      public StringWrapperImpl(String str) {
         String = str;
      }

      #region StringWrapper implementation

      public string String {
         get;
         private set;
      }

      public object ExtendedInfo {
         get;
         set;
      }

      /// <summary>
      /// An unsupported T throws InvalidCastException.
      /// </summary>
      public T ConvertToVersion<T>() {
         return (T)(object)this;
      }

      public bool IsConvertableTo(Type toType) {
         return toType.IsInstanceOfType(this);
      }
      #endregion
   }
}
