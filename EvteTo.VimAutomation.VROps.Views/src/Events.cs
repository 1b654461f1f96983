/*
 * Wraps a schema events list as a view whose Event array holds Event views. Reading converts each
 * schema @event element through FromSchemaObject with this view's Client. ToSchemaObject builds a
 * fresh schema events object and converts each Event view back.
 */
using System.Xml.Serialization;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.events))]
   public  class Events : ViewBase
   {
      public Events(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.events schemaObject)
         : base(client)
      {
         // Runs after base(client), so the Client used by the nested Event conversions is whatever
         // the base constructor set from client.
         PopulateFromSchemaObject(schemaObject);
      }

      public Events()
      {      
      }

      protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.events schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         Event = ViewBase.ConvertArray(schemaObject.@event, (x => { return FromSchemaObject<Event> (Client, x); } ));
      }

      protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.events schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         // The lambda turns one Event view into a schema @event through the generic ToSchemaObject
         // overload, not this class's parameterless override.
         schemaObject.@event = ViewBase.ConvertArray(Event, (x => { return ToSchemaObject <EvteTo.VimAutomation.VROps.Schema.@event> (x); } ));
      }

      protected override object ToSchemaObject()
      {
         EvteTo.VimAutomation.VROps.Schema.events schemaObject = new EvteTo.VimAutomation.VROps.Schema.events();
         PopulateSchemaObject(schemaObject);
         
         return schemaObject;
      }

      public Event[] Event { get; set; }
   }
}
