/*
 * Wraps one page of user roles as a view. The constructor that takes a client copies the schema
 * object's paging info, links and roles into view objects, converting each element with
 * FromSchemaObject and this view's Client. ToSchemaObject goes the other way: it builds a new
 * userRoles and converts each view property back to its schema type.
 */
using EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   /// <summary>
   /// One page of user roles.
   /// </summary>
   [SchemaType(typeof(userRoles))]
   public class UserRoles : ViewBase, PagedCollection
   {
      public UserRoles(IRestOperations client, userRoles schemaObject) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }
      /// <summary>
      /// Populates nothing, so PageInfo, Links and UserRole stay null until they are set.
      /// </summary>
      public UserRoles()
      {
      }

      protected void PopulateFromSchemaObject(userRoles schemaObject)
      {
         // The base class's fields are filled first, then this class's three properties.
         base.PopulateFromSchemaObject(schemaObject);
         PageInfo = FromSchemaObject<PageInfo>(Client, schemaObject.pageInfo);
         Links = ConvertArray<linkTag, LinkTag>(schemaObject.links, x => FromSchemaObject<LinkTag>(Client, x));
         // Each role is converted on its own, with the same Client as this page.
         UserRole = ConvertArray<userrole, Userrole>(schemaObject.userRole, x => FromSchemaObject<Userrole>(Client, x));
      }

      protected void PopulateSchemaObject(userRoles schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.pageInfo = ToSchemaObject<pageInfo>(PageInfo);
         schemaObject.links = ConvertArray<LinkTag, linkTag>(Links, ToSchemaObject<linkTag>);
         schemaObject.userRole = ConvertArray<Userrole, userrole>(UserRole, ToSchemaObject<userrole>);
      }
      /// <summary>
      /// Builds a fresh userRoles on every call and fills it through PopulateSchemaObject.
      /// </summary>
      protected override object ToSchemaObject() {
         userRoles schemaObject = new userRoles();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      ///<summary>
      /// Gets or sets the paging details of this page.
      ///</summary>
      public PageInfo PageInfo { get; set; }

      ///<summary>
      /// Gets or sets the related links.
      ///</summary>
      public LinkTag[] Links { get; set; }

      ///<summary>
      /// Gets or sets the roles.
      ///</summary>
      public Userrole[] UserRole { get; set; }

   }
}
