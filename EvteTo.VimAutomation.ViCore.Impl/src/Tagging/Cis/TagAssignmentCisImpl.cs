namespace EvteTo.VimAutomation.ViCore.Impl.V1.Tagging.Cis
{
   using System;
   using System.Collections.Generic;

   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Cis;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
   using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;

   /// <summary>
   /// Represents a tag assignment.
   /// </summary>
   internal class TagAssignmentCisImpl : VIObjectCisImpl,
      TagAssignmentInterop
   {
      #region Instance Fields

      /// <summary>
      /// Gets the distinguished name of the tag assignment.
      /// The DN is in the following format:
      /// /VIServer=user\@serverAddress:serverPort/Folder=SomeFolder/TagAssignment=Tag=<tagId>/
      /// </summary>
      private readonly string _uid;
      #endregion
      #region Static Fields

      /// <summary>
      /// The name of the "objectId" property in the underlying
      /// ManagedObjectReference object that is returned from the web service
      /// </summary>
      internal static string ObjectIdProperty = "objectId";

      /// <summary>
      /// The name of the "tagId" property in the underlying
      /// ManagedObjectReference object that is returned from the web service
      /// </summary>
      internal static string TagIdProperty = "tagId";

      /// <summary>
      /// The name of the API type that backs the tag assignment.
      /// </summary>
      internal const string ApiTypeName = "com.evteto.cis.tagging.TagAssociationModel";

      /// <summary>
      /// The list of the properties of the underlying API type.
      /// </summary>
      internal static List<string> Properties = new List<string>(new string[] { ObjectIdProperty, TagIdProperty });

      /// <summary>
      /// The index of the "objectId" property in <see cref="Properties"/>.
      /// </summary>
      internal static int ObjectIdPropertyIndex = Properties.IndexOf(ObjectIdProperty);

      /// <summary>
      /// The index of the "tagId" property in <see cref="Properties"/>.
      /// </summary>
      internal static int TagIdPropertyIndex = Properties.IndexOf(TagIdProperty);
      #endregion

      #region Constructors

      /// <summary>Create a new instance of <see cref="TagAssignmentCisImpl"/> class</summary>
      /// <param name="client"><see cref="VimClient" /> object.</param>
      /// <param name="tag">The tag that is assigned. Cannot be null.</param>
      /// <param name="entity">The entity to which the tag is assigned. Cannot be null.</param>
      public TagAssignmentCisImpl(VimClient client, Tag tag, VIObjectCore entity)
         : base(ApiTypeName, ApiTypeName, "TagAssignment", client)
      {
         // Tag and Entity are stored before the DN is built, and both are dereferenced below, so a
         // null tag or entity fails here with a NullReferenceException.
         Tag = tag;
         Entity = entity;
         // The assignment's DN is rooted under the entity's own Uid, so two assignments of the
         // same tag to different entities get different Uids.
         var dnPrefix = DistinguishedName.AppendRdn(entity.Uid, "TagAssignment", string.Empty);
         // The tag id becomes the last RDN, so for one entity the Uid is unique per tag; assigning
         // the same tag twice yields equal Uids.
         _uid = DistinguishedName.AppendRdn(dnPrefix, "Tag", tag.Id);
      }
      #endregion

      #region Properties of TagAssignment interface

      /// <summary>
      /// Unique identifier for the tag assignment.
      /// When the tag assignment has a meaningful name its format should be:
      ///    VIServer=[userName\@]VIServer:port/ or VIServer=[userName\@]VIServer/
      /// otherwise the format should be simply the unique identifier of the
      /// Tag Assignment.
      /// </summary>
      public override string Uid => _uid;

      /// <summary>
      /// Associated <see cref="Tag" /> for the assignment.
      /// </summary>
      public Tag Tag { get; private set; }

      /// <summary>
      /// Associated <see cref="EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore" />
      /// object that represents the object to which the tag is assigned.
      /// </summary>
      public VIObjectCore Entity { get; private set; }

      #endregion
   }
}
