/*
 * Base for the update-manager object types. It holds the automation client and a Uid that
 * subclasses set, exposes both through explicit interface members, and offers version conversion
 * as a plain cast.
 */
using System;

namespace EvteTo.VumAutomation.Types
{
   using VCommon = EvteTo.VimAutomation.ViCore.Types.V1;
   using VIInterop = EvteTo.VimAutomation.ViCore.Interop.V1;
   using SdkInterOp = EvteTo.VimAutomation.Sdk.Interop.V1;
   using SdkTypes = EvteTo.VimAutomation.Sdk.Types.V1;
   using SdkTypesV1 = EvteTo.VimAutomation.Sdk.Types.V1;

   /// <summary>
   /// Provides the base implementation of Update Manager objects.
   /// </summary>
   public abstract class VumObjectCoreImpl :
      VumObjectCore,
      VIInterop.VIObjectCoreInterop,
      SdkInterOp.VIObjectCoreInterop
   {
      private readonly VIInterop.VIAutomation _client;
      /// <summary>
      /// Protected and not readonly so subclass constructors can assign it after the base
      /// constructor runs. It stays null until they do.
      /// </summary>
      protected string _uid;

      public VumObjectCoreImpl(VIInterop.VIAutomation client)
      {
         // Guards only the VIAutomation argument. Subclasses that read client.VimClient fail on a
         // null outer client before reaching this check.
         if (client == null)
         {
            throw new ArgumentNullException("client");
         }

         _client = client;
      }

      //VIInterop.VIObjectCoreInterop
      VIInterop.VIAutomation VIInterop.VIObjectCoreInterop.Client
      {
         // Explicit implementation: Client and Uid are reachable only through a cast to the
         // interface, not on the class itself.
         get
         {
            return _client;
         }
      }

      // SdkTypes.VIObjectCore
      string SdkTypesV1.VIObjectCore.Uid
      {
         get
         {
            return _uid;
         }
      }

      // VersionedObjectInterop
      public T ConvertToVersion<T>()
      {
         // The cast through object succeeds when this instance is a T, such as Patch for a
         // PatchImpl, and throws InvalidCastException otherwise.
         return (T)(object)this;
      }

      public bool IsConvertableTo(Type toType)
      {
         // True exactly when the cast in ConvertToVersion would succeed for a reference type; a
         // null toType throws.
         return toType.IsInstanceOfType(this);
      }
   }
}
