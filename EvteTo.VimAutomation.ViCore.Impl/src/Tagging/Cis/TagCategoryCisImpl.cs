namespace EvteTo.VimAutomation.ViCore.Impl.V1.Tagging.Cis
{
   using System;
   using System.Collections.Generic;

   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Cis;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;

   /// <summary>
   /// Represents a category of a tag.
   /// </summary>
   internal class TagCategoryCisImpl : VIObjectCisImpl, TagCategoryInterop
   {
      #region Static Fields

      /// <summary>
      /// The name of the "id" property in the underlying
      /// com.evteto.cis.tagging.CategoryModel object that is returned from the web
      /// service.
      /// </summary>
      private static string IdProperty = "id";

      /// <summary>
      /// The name of the "name" property in the underlying
      /// com.evteto.cis.tagging.CategoryModel object that is returned from the web
      /// service.
      /// </summary>
      private static string NameProperty = "name";

      /// <summary>
      /// The name of the "description" property in the underlying
      /// com.evteto.cis.tagging.CategoryModel object that is returned from the web
      /// service.
      /// </summary>
      private static string DescriptionProperty = "description";

      /// <summary>
      /// The name of the "cardinality" property in the underlying
      /// com.evteto.cis.tagging.CategoryModel object that is returned from the web
      /// service.
      /// </summary>
      private static string CardinalityProperty = "cardinality";

      /// <summary>
      /// The name of the "associableTypes" property in the underlying
      /// com.evteto.cis.tagging.CategoryModel object that is returned from the web
      /// service.
      /// </summary>
      private static string AssociableTypesProperty = "associableTypes";

      /// <summary>
      /// The name of the API type that backs the category.
      /// </summary>
      internal const string ApiTypeName = "com.evteto.cis.tagging.CategoryModel";

      /// <summary>
      /// The list of the properties of the underlying API type.
      /// </summary>
      internal static List<string> Properties = new List<string>(new string[]
         { IdProperty, NameProperty, DescriptionProperty, CardinalityProperty, AssociableTypesProperty });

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
      /// The index of the "cardinality" property in <see cref="Properties"/>.
      /// </summary>
      internal static int CardinalityPropertyIndex = Properties.IndexOf(CardinalityProperty);

      /// <summary>
      /// The index of the "associableTypes" property in <see cref="Properties"/>.
      /// </summary>
      internal static int AssociableTypesPropertyIndex = Properties.IndexOf(AssociableTypesProperty);

      #endregion

      #region Constructors
      
      /// <summary>
      /// Initializes an instance of the <see cref="TagCategoryCisImpl"/> class.
      /// </summary>
      /// <param name="client"><see cref="VimClient"/> object.</param>
      /// <param name="id">Category Identifier.</param>
      /// <param name="name">Category Name.</param>
      /// <param name="description">Category Description.</param>
      /// <param name="cardinality">Category Cardinality.</param>
      /// <param name="entityType">Category AssociableTypes.</param>
      public TagCategoryCisImpl(VimClient client, string id, string name, string description, Cardinality cardinality, string[] entityType)
         : base(id, name, "TagCategory", client)
      {
         // The base class gets the id as its identifier and the name as its display name, so only
         // the category-specific values are kept here.
         Description = description;
         // Cardinality is stored as given; this class does not check that it matches the entity
         // types.
         Cardinality = cardinality;
         // The array reference is kept as passed, so the caller and this object share the same
         // array.
         EntityType = entityType;
      }

      #endregion

      #region Properties of TagCategory interface

      /// <summary>
      /// The description of this category.
      /// </summary>
      public string Description { get; private set; }

      /// <summary>
      /// Determines whether a category may have multiple
      /// tags attached to an object at the same time.
      /// </summary>
      public Cardinality Cardinality { get; private set; }

      /// <summary>
      /// A string list of Entity Types this category can be applied to.
      /// </summary>
      public string[] EntityType { get; private set; }
      #endregion
      
   }
}
