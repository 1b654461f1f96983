using System;
using System.Diagnostics.CodeAnalysis;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Impl.V1
{
   using Interop.V1;
   using Sdk.Types.V1;
   using Sdk.Util10Ps;

   /// <summary>
   /// Provides access to the specific type of OMObject.
   /// The OMObjectImpl class is abstract and is used as base class for all the specific
   /// OMObject types.
   /// </summary>
   internal abstract class OMObjectImpl : OMObjectCoreImpl, OMObjectInterop
   {
      #region Members

      readonly string _id;
      /// <summary>
      /// Name is a delegate so it can be loaded lazily; it may throw or return null.
      /// </summary>
      Func<string> _name;

      #endregion

      #region Constructors

      protected OMObjectImpl(Func<string> name, string distinguishedNameKey, string id, string connecitonId)
         : base(connecitonId)
      {
         _name = name;

         _id = id;
         // The Uid is built from the connection id, the key and the id, so the same id on two
         // connections gives two distinct objects.
         _uid = DistinguishedName.AppendRdn(_connectionId, distinguishedNameKey, id);
      }

      /// <summary>
      /// Creates an instance of OMObjectImpl class with specified object name.
      /// </summary>
      /// <param name="name">Delegate to the lazy loaded object name.</param>
      /// <param name="uid">Identifier of the object, aggregated from the prefix, 
      /// connection identifier and object identifier.</param>
      /// <param name="connectionId">Identifier of the connection providing the object.</param>
      protected OMObjectImpl(Func<string> name, string connectionId, string uid)
         : base(connectionId)
      {
         _name = name;
         // In this constructor Id and Uid are the same full string, not a bare server-side id.
         _id = uid;
         _uid = uid;
      }

      #endregion

      #region Public properties

      /// <summary>
      /// Gets the object identifier.
      /// </summary>
      public virtual string Id
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return _id;
         }
      }

      #endregion

      #region Public methods

      /// <summary>
      /// ToString must not throw, because it is used for display; a failing or null name yields an
      /// empty string.
      /// </summary>
      public override string ToString()
      {
         string name = null;

         try
         {
            name = _name();
         }
         catch (Exception)
         {
            //Swallow
         }

         return name ?? string.Empty;
      }

      /// <summary>
      /// Gets the object name.
      /// </summary>
      [ExcludeFromCodeCoverage]
      public virtual string Name
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return _name();
         }
      }

      #endregion
   }
}
