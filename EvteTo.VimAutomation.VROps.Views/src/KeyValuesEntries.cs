/*
 * Represents a page of key-to-values entries: page information, links and an array of
 * KeyValuesEntry views. Reading wraps the page info, each link and each entry as views sharing
 * this view's Client. Writing converts all three back through the generic ToSchemaObject into a
 * new schema keyValuesEntries.
 */
using System.Xml.Serialization;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.keyValuesEntries))]
   public  class KeyValuesEntries : ViewBase
   {
      public KeyValuesEntries(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.keyValuesEntries schemaObject)
         : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }

      public KeyValuesEntries()
      {      
      }

      protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.keyValuesEntries schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         // PageInfo is a single nested object and goes through FromSchemaObject directly, while
         // links and entries are arrays passed to ConvertArray with a lambda that converts one
         // element.
         PageInfo = FromSchemaObject<PageInfo> (Client, schemaObject.pageInfo);
         Links = ViewBase.ConvertArray(schemaObject.links, (x => { return FromSchemaObject<LinkTag> (Client, x); } ));
         Entry = ViewBase.ConvertArray(schemaObject.entry, (x => { return FromSchemaObject<KeyValuesEntry> (Client, x); } ));
      }

      protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.keyValuesEntries schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.pageInfo = ToSchemaObject <EvteTo.VimAutomation.VROps.Schema.pageInfo> (PageInfo);
         schemaObject.links = ViewBase.ConvertArray(Links, (x => { return ToSchemaObject <EvteTo.VimAutomation.VROps.Schema.linkTag> (x); } ));
         // The lambda turns one KeyValuesEntry view into a schema keyValuesEntry. Each of the
         // three assignments writes a separate field, so their order does not matter.
         schemaObject.entry = ViewBase.ConvertArray(Entry, (x => { return ToSchemaObject <EvteTo.VimAutomation.VROps.Schema.keyValuesEntry> (x); } ));
      }

      protected override object ToSchemaObject()
      {
         EvteTo.VimAutomation.VROps.Schema.keyValuesEntries schemaObject = new EvteTo.VimAutomation.VROps.Schema.keyValuesEntries();
         PopulateSchemaObject(schemaObject);
         
         return schemaObject;
      }

      public PageInfo PageInfo { get; set; }
      public LinkTag[] Links { get; set; }
      public KeyValuesEntry[] Entry { get; set; }
   }
}
