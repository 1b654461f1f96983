using System;
using evteto.vapi.data;

namespace evteto.vapi.bindings
{
   /// <summary>
   /// An error reply whose name matches no known error type; it keeps the error value as received.
   /// </summary>
   public class UnresolvedError : ApiError
   {
      private readonly ErrorValue _errorValue;

      public UnresolvedError(ErrorValue errorValue)
      {
         if (errorValue == null) {
            throw new ArgumentNullException("errorValue");
         }
         _errorValue = errorValue;
      }

      public override StructValue _GetDataValue()
      {
         return _errorValue;
      }

      public override bool _HasTypeNameOf<T>()
      {
         return BindingsUtil.HasTypeNameOf<T>(_errorValue);
      }

      public override T _ConvertTo<T>()
      {
         return BindingsUtil.ConvertTo<T>(this);
      }

      public override string Message
      {
         get { return _errorValue.ToString(); }
      }
   }
}
