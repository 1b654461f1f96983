/*
 * Holds a link as four strings (description, href, rel and name) copied unchanged between the view
 * and a schema linkTag. Group, Groupmembershipdefn and KeyValuesEntries keep arrays of these for
 * their links.
 */
using System.Xml.Serialization;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.linkTag))]
   public  class LinkTag : ViewBase
   {
      public LinkTag(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.linkTag schemaObject)
         : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }

      public LinkTag()
      {      
      }

      protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.linkTag schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
            Description = schemaObject.description;
            // Href is carried as a plain string and is neither parsed nor checked, so a relative
            // or empty value passes through as is.
            Href = schemaObject.href;
            Rel = schemaObject.rel;
            Name = schemaObject.name;
      }

      protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.linkTag schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.description = Description;
         schemaObject.href = Href;
         schemaObject.rel = Rel;
         schemaObject.name = Name;
      }

      protected override object ToSchemaObject()
      {
         EvteTo.VimAutomation.VROps.Schema.linkTag schemaObject = new EvteTo.VimAutomation.VROps.Schema.linkTag();
         // All four strings are assigned to a new schema linkTag. Strings are immutable, so later
         // edits to this view do not change the returned object.
         PopulateSchemaObject(schemaObject);
         
         return schemaObject;
      }

         public string Description { set; get; }
         public string Href { set; get; }
         public string Rel { set; get; }
         public string Name { set; get; }
   }
}
