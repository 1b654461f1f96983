namespace EvteTo.VimAutomation.Sdk.Interop.V1
{
   using System;
   using System.Collections.Generic;
   using EvteTo.VimAutomation.Sdk.Types.V1;

   /// <summary>
   /// The interop side of every object the cmdlets handle; the element type of every object list.
   /// </summary>
   public interface VIObjectCoreInterop : VersionedObjectInterop, VIObjectCore
   {
   }

   /// <summary>
   /// An interop object with an id.
   /// </summary>
   public interface VIObjectInterop : VIObjectCoreInterop, VIObject
   {
   }

   /// <summary>
   /// An interop object with a name; what name-to-object (OBN) lookups return.
   /// </summary>
   public interface NamedObjectInterop : VIObjectCoreInterop, NamedObject
   {
   }

   /// <summary>
   /// Stands for an object that was given by name only. The framework resolves it to the real
   /// object through the registered <see cref="ObjectInteropCoreServiceProvider"/>s.
   /// </summary>
   public interface StringWrapper : VersionedObjectInterop
   {
      string String { get; }

      object ExtendedInfo { get; set; }
   }

   /// <summary>
   /// Resolves names (OBN) and ids to objects for one product.
   /// </summary>
   public interface ObjectInteropCoreServiceProvider
   {
      /// <summary>
      /// Starts a cache that lives while one cmdlet resolves its parameters.
      /// </summary>
      void CreateObjectCache();

      void DestroyObjectCache();

      VIObjectCore GetObjectById(string id);

      /// <summary>
      /// Returns the objects on the given connections whose names match the (wildcard) names and
      /// whose type is one of the given interface types. A null context list means no context.
      /// </summary>
      List<NamedObjectInterop> GetObn(IList<string> connectionIdList, IList<string> objectNameList,
                                      IList<Type> objectInterfaceTypeList, IList<object> contextList);
   }

   /// <summary>
   /// A provider that also takes the name of the parameter the context came from.
   /// </summary>
   public interface ObjectInteropCoreServiceProvider2 : ObjectInteropCoreServiceProvider
   {
      List<NamedObjectInterop> GetObn(IList<string> connectionIdList, IList<string> objectNameList,
                                      IList<Type> objectInterfaceTypeList, IList<object> contextList,
                                      string contextRelationName);
   }
}
