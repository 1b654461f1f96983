/*
 * Models the link between one tag and one inventory entity as an immutable object. Its identity is
 * a composite uid built from the entity uid and the tag id. The constructor computes that uid once
 * and derives the connection id from it, so the owning client can later be found by id rather than
 * through a stored client reference. Client access goes through the explicit interface property,
 * which writes a warning before resolving the client.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Impl.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Tagging
{
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Util10Ps;
   using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
   using EvteTo.VimAutomation.ViCore.Util10;
   using ViCoreServiceFactory = Interop.V1.ViCoreServiceFactory;

   public class TagAssignmentImpl :
      VersionedObjectImpl,
      TagAssignmentInterop
   {
      private readonly string _uid;
      private readonly string _connectionId;
      private readonly EvteTo.VimAutomation.ViCore.Types.V1.Tagging.Tag _tag;
      private readonly VIObjectCoreInterop _entity;

      internal TagAssignmentImpl(TagInterop tag, VIObjectCoreInterop entity)
      {
         _tag = tag;
         _entity = entity;
         // The entity must not be null, because its Uid is read here to build the assignment uid
         // together with the tag id.
         _uid = CreateUid(_entity.Uid, tag.Id);

         // Keep the connection id so that the client can be found even for an inactive session
         _connectionId = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName.GetConnectionDn(_uid);
      }

      /// <summary>
      /// Builds the uid in two steps: an intermediate TagAssignment RDN with an empty value is
      /// appended to the entity uid, then a Tag RDN carrying the tag id is appended to that result.
      /// </summary>
      private static string CreateUid(string entityUid, string tagId)
      {
         string parentUid = DistinguishedName.AppendRdn(entityUid, "TagAssignment", string.Empty);
         return DistinguishedName.AppendRdn(parentUid, "Tag", tagId);
      }

      public string Uid
      {
         get
         {
            return _uid;
         }
      }

      Interop.V1.VIAutomation EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop.Client
      {
         get
         {
            // Log the obsolete warning
            var msg = string.Format(Resources.Strings.ViCore_ClientPropertyNotSupported);
            // The warning is written on every read of this property, not only the first.
            EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.MessageHelper.WriteObsoleteWarning(msg, true);

            // The lookup uses the stored connection id rather than the tag or entity objects.
            return ViCoreServiceFactory.ViCoreService.ClientManager.GetClientByConnectionId(_connectionId);
         }
      }

      public EvteTo.VimAutomation.ViCore.Types.V1.Tagging.Tag Tag
      {
         get
         {
            return _tag;
         }
      }

      public VIObjectCore Entity
      {
         get
         {
            return _entity;
         }
      }

      public override string ToString()
      {
         // Output depends on the ToString of the tag and the entity; with a TagImpl the tag part
         // renders as category/name.
         return string.Format("[{0}] {1}", Tag, Entity);
      }
   }
}
