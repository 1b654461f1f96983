namespace EvteTo.VimAutomation.Sdk.Interop
{
   using System;

   /// <summary>
   /// An object that can be seen through another version of its interfaces.
   /// </summary>
   public interface VersionedObjectInterop
   {
      /// <summary>
      /// Returns this object as the interface type T.
      /// </summary>
      T ConvertToVersion<T>();

      /// <summary>
      /// True when ConvertToVersion can give the given type.
      /// </summary>
      bool IsConvertableTo(Type toType);
   }
}
