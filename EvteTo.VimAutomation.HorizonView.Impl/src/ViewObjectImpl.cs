/*
 * Base for objects identified by a uid and a display name; subclasses may replace both through the
 * protected setters, and version conversion hands back the same instance.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.HorizonView.Interop.V1;

namespace EvteTo.VimAutomation.HorizonView.Impl.V1
{
   public class ViewObjectImpl : ViewObjectInterop, VIObjectCoreInterop
   {
      private string _name;
      private string _uid;
      public ViewObjectImpl(string uid, string name)
      {
         _uid = uid;
         _name = name;
      }

      public virtual string Name
      {
         get
         {
            return _name;
         }

         protected set
         {
            _name = value;
         }
      }

      public virtual string Uid
      {
         get
         {
            return _uid;
         }

         protected set
         {
            _uid = value;
         }
      }
           
      T VersionedObjectInterop.ConvertToVersion<T>()
      {
         // No conversion happens: the cast succeeds only if this object already is a T, and
         // otherwise throws InvalidCastException.
         return (T)(object)this;
      }

      bool VersionedObjectInterop.IsConvertableTo(System.Type toType)
      {
         // True for the object's own type and for any base type or interface it implements.
         return toType.IsInstanceOfType(this);
      }
   }
}
