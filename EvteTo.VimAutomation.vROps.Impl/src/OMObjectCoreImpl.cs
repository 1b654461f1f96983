/*
 * Base for vROps objects that carry only a connection id and a uid, with equality and hashing
 * based on the uid. The client is looked up by connection id on every access rather than stored.
 * The Client and Uid getters reached through the interfaces write an obsolete warning and then
 * return the same values the internal members give.
 */
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.vROps.Impl.V1
{
   using Sdk.Types.V1;
   using Sdk.Util10Ps;
   using Types.V1;
   using Interop.V1;

   /// <summary>
   /// Provides access to the OMObjectCore class.
   /// The OMObjectCoreImpl class is abstract and is used as base class for the
   /// OMObjects all of them having no link to inventory.
   /// </summary>
   internal abstract class OMObjectCoreImpl : VersionedObjectImpl, OMObjectCoreInterop
   {
      protected readonly string _connectionId;
      protected string _uid;

      /// <summary>
      /// Leaves _uid null, so the deriving constructor must assign it before Uid, Equals or
      /// GetHashCode are used.
      /// </summary>
      protected OMObjectCoreImpl(string connectionId)
         : this(null, connectionId)
      {
      }

      protected OMObjectCoreImpl(string uid, string connectionId)
      {
         _uid = uid;
         _connectionId = connectionId;
      }

      protected OMClientImpl Client
      {
         get
         {
            return
               (OMClientImpl)OMServiceFactory.OmCoreComponentService.ClientManager.GetClientByConnectionId(_connectionId);
         }
      }

      OMClient OMObjectCoreInterop.Client
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(
               string.Format(Resources.Strings.OM_OMObjectCoreImpl_ClientPropertyNotSupported), true);
            return OMServiceFactory.OmCoreComponentService.ClientManager.GetClientByConnectionId(_connectionId);
         }
      }

      internal virtual string Uid
      {
         get
         {
            return _uid;
         }
      }

      string VIObjectCore.Uid
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(
               string.Format(Resources.Strings.OM_OMObjectCoreImpl_UidPropertyNotSupported), true);
            return Uid;
         }
      }

      public override bool Equals(object obj)
      {
         // Equality holds with any VIObjectCore whose Uid matches, not only with instances of this
         // class.
         return obj is VIObjectCore && Uid == ((VIObjectCore)obj).Uid;
      }

      public override int GetHashCode()
      {
         return Uid.GetHashCode();
      }
   }
}
