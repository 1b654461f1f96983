using EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   /// <summary>
   /// A user role: its name and the privileges it grants.
   /// </summary>
   [SchemaType(typeof(userrole))]
   public class Userrole : ViewBase
   {
      public Userrole(IRestOperations client, userrole schemaObject) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }
      public Userrole()
      {
      }

      protected void PopulateFromSchemaObject(userrole schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         Name = schemaObject.name;
         DisplayName = schemaObject.displayName;
         Description = schemaObject.description;
         PrivilegeKeys = schemaObject.privilegeKeys;
      }

      protected void PopulateSchemaObject(userrole schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.name = Name;
         schemaObject.displayName = DisplayName;
         schemaObject.description = Description;
         schemaObject.privilegeKeys = PrivilegeKeys;
      }
      protected override object ToSchemaObject() {
         userrole schemaObject = new userrole();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      ///<summary>
      /// Gets or sets the role name.
      ///</summary>
      public string Name { get; set; }

      ///<summary>
      /// Gets or sets the name shown to users.
      ///</summary>
      public string DisplayName { get; set; }

      ///<summary>
      /// Gets or sets the description.
      ///</summary>
      public string Description { get; set; }

      ///<summary>
      /// Gets or sets the keys of the privileges the role grants.
      ///</summary>
      public string[] PrivilegeKeys { get; set; }

   }
}
