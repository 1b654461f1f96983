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
   /// Represents a tag assigned to an object in the virtual infrastructure.
   /// </summary>
   internal class TagCisImpl : VIObjectCisImpl, TagInterop
   {
      #region Static Fields

      /// <summary>
      /// The name of the "id" property in the underlying
      /// com.evteto.cis.tagging.TagModel object that is returned from the web
      /// service.
      /// </summary>
      internal static string IdProperty = "id";

      /// <summary>
      /// The name of the "name" property in the underlying
      /// com.evteto.cis.tagging.TagModel object that is returned from the web
      /// service.
      /// </summary>
      internal static string NameProperty = "name";

      /// <summary>
      /// The name of the "description" property in the underlying
      /// com.evteto.cis.tagging.TagModel object that is returned from the web
      /// service.
      /// </summary>
      internal static string DescriptionProperty = "description";

      /// <summary>
      /// The name of the "categoryId" property in the underlying
      /// com.evteto.cis.tagging.TagModel object that is returned from the web
      /// service.
      /// </summary>
      internal static string CategoryIdProperty = "categoryId";

      /// <summary>
      /// The name of the API type that backs the tag.
      /// </summary>
      internal const string ApiTypeName = "com.evteto.cis.tagging.TagModel";

      /// <summary>
      /// The list of the properties of the underlying API type.
      /// </summary>
      internal static List<string> Properties = new List<string>(new string[]
         { IdProperty, NameProperty, DescriptionProperty, CategoryIdProperty });

      /// <summary>
      /// The index of the "id" property in <see cref="Properties"/>.
      /// </summary>
      internal static int IdPropertyIndex = Properties.IndexOf(IdProperty);

      /// <summary>
      /// The index of the "name" property in <see cref="Properties"/>.
      /// </summary>
      internal static int NamePropertyIndex = Properties.IndexOf(NameProperty);

      /// <summary>
      /// The index of the "description" property in <see cref="Properties"/>.
      /// </summary>
      internal static int DescriptionPropertyIndex = Properties.IndexOf(DescriptionProperty);

      /// <summary>
      /// The index of the "categoryId" property in <see cref="Properties"/>.
      /// </summary>
      internal static int CategoryIdPropertyIndex = Properties.IndexOf(CategoryIdProperty);

      #endregion

      #region Constructors

      /// <summary>Create a new instance of <see cref="TagCisImpl"/> class</summary>
      /// <param name="client"><see cref="VimClient" /> object.</param>
      /// <param name="id">Tag Identifier.</param>
      /// <param name="name">Tag Name.</param>
      /// <param name="description">Tag Description.</param>
      /// <param name="category">The category that this tag belongs to.</param>
      public TagCisImpl(VimClient client, string id, string name, string description, TagCategory category)
         : base(id, name, "Tag", client)
      {
         // Id and name go to the base constructor; only the description and the owning category
         // are kept here.
         Description = description;
         // The category is held by reference and is not checked for null.
         Category = category;
      }
      #endregion

      #region Properties of Tag interface

      /// <summary>
      /// The category that this tag belongs to.
      /// </summary>
      public TagCategory Category { get; private set; }

      /// <summary>
      /// Description of the tag.
      /// </summary>
      public string Description { get; private set; }

      #endregion
   }
}
