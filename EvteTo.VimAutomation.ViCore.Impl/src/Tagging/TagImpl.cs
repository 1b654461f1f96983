/*
 * Stores a tag as an immutable value. Id, name and type go to the base object, while qsId,
 * description and the owning category are kept here and returned unchanged by the getters.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Tagging
{
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps;
   using EvteTo.VimAutomation.Sdk.Types.V1;

   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;

   internal class TagImpl : VIObjectImpl, TagInterop
   {
      internal TagImpl(string id, string qsId, string name, string description, TagCategory category,
         Interop.V1.VIAutomation client)
         : base(id, name, "Tag", client)
      {
         _qsId = qsId;
         _category = category;
         _description = description;
      }

      internal string QsId
      {
         get
         {
            return _qsId;
         }
      }



      public TagCategory Category
      {
         get
         {
            return _category;
         }
      }

      public string Description
      {
         get
         {
            return _description;
         }
      }

      public override string ToString()
      {
         // Formats as category then name: a category that prints as Env and a tag named Prod give
         // Env/Prod, and a null category leaves the prefix empty, giving /Prod.
         return string.Format("{0}/{1}", _category, _name);
      }

      private readonly string _qsId;
      private readonly TagCategory _category;
      private readonly string _description;
      internal const string ApiTypeName = "InventoryServiceTag";
   }
}
