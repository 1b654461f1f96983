/*
 * Holds a tag category whose details are filled either at construction or lazily from the tagging
 * service. The full constructor marks the object initialized, while the short one keeps only id,
 * qsId and name. Every detail getter calls Initialize first, which fetches the category by id and
 * copies its fields. The flag is set after that first attempt even when the category was not
 * found, so later reads never query the server again.
 */
using System;
using System.Linq;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Tagging
{
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;

   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps;

   internal class TagCategoryImpl : 
      VIObjectImpl, 
      TagCategoryInterop
   {
      internal TagCategoryImpl(string id, string qsId, string name, string description, Cardinality cardinality, 
         string[] entityType, InventoryService_55.QName[] entityTypeFromServer, 
         Interop.V1.VIAutomation client)
         : base(id, name, "TagCategory", client)
      {
         _qsId = qsId;
         _description = description;
         _cardinality = cardinality;
         _entityType = entityType;
         _entityTypeInternal = entityTypeFromServer;
         _initialized = true;
      }

      /// <summary>
      /// Lazy form: Description, Cardinality, EntityType and EntityTypeInternal stay unset until
      /// one of their getters triggers Initialize.
      /// </summary>
      internal TagCategoryImpl(string id, string qsId, string name, Interop.V1.VIAutomation client)
         : base(id, name, "TagCategory", client)
      {
         _qsId = qsId;
         _initialized = false;
      }

      internal string QsId 
      {
         get
         {
            return _qsId;
         }
      }

      /// <summary>
      /// Uses the base name only, so printing a category never triggers the server lookup.
      /// </summary>
      public override string ToString()
      {
         return _name;
      }

      private void Initialize()
      {
         if (_initialized)
         {
            return;
         }

         TagCategoryInterop category = null;

         try
         {
            // Single throws unless exactly one category comes back for the id, and only
            // ManagedObjectNotFound is caught below.
            category = VimClient.InventoryService.TaggingService.GetCategoryById(new[] { Id }).Single();
         }
         catch (EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.ManagedObjectNotFound) 
         {
         
         }


         // When the category no longer exists, category stays null and the details keep their
         // defaults: null strings, null arrays and the default Cardinality value.
         if (category != null)
         {
            _cardinality = category.Cardinality;
            _description = category.Description;
            _entityType = category.EntityType;
            // The cast requires the service to return a TagCategoryImpl, since the QName list is
            // only reachable through this internal getter.
            _entityTypeInternal = ((TagCategoryImpl)category).EntityTypeInternal;
         }

         // Set on the not-found path too, so a missing category is looked up only once per object.
         _initialized = true;
      }

      public string Description
      {
         get
         {
            Initialize();
            return _description;
         }
      }

      public Cardinality Cardinality
      {
         get
         {
            Initialize();
            return _cardinality;
         }
      }

      public string[] EntityType
      {
         get
         {
            Initialize();
            return _entityType;
         }
      }

      internal InventoryService_55.QName[] EntityTypeInternal 
      {
         get
         {
            Initialize();
            return _entityTypeInternal;
         }
      }

      private readonly string _qsId;
      private string _description;
      private Cardinality _cardinality;
      private string[] _entityType;
      private InventoryService_55.QName[] _entityTypeInternal;
      private bool _initialized;
      internal const string ApiTypeName = "InventoryServiceCategory";
   }
}
