namespace EvteTo.VimAutomation.Sdk.Util10Ps
{
   using System;
   using EvteTo.VimAutomation.Sdk.Interop;

   /// <summary>
   /// Base of the objects that are their own version of every interface they implement.
   /// </summary>
   public abstract class VersionedObjectImpl : VersionedObjectInterop
   {
      /// <summary>
      /// This object cast to T; throws InvalidCastException when it is no T.
      /// </summary>
      public virtual T ConvertToVersion<T>()
      {
         return (T)(object)this;
      }

      public virtual bool IsConvertableTo(Type toType)
      {
         return toType != null && toType.IsInstanceOfType(this);
      }
   }
}
