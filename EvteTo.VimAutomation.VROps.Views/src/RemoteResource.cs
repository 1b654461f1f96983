/*
 * Represents a remote resource with agent and resource ids, a monitoring interval with its
 * presence flag, a nested resource key and a list of links. It copies these between itself and its
 * schema class in both directions. Nested values and links are converted into their own view types
 * with Client, while strings, numbers and the XML arrays are assigned directly. There are no REST
 * calls here.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
   using System.Xml;
   using System.Xml.Serialization;
   using EvteTo.VimAutomation.VROps;
   using EvteTo.VimAutomation.VROps.Schema;
   using EvteTo.VimAutomation.VROps.Interop;
   using Spring.Http;
   using Spring.Rest.Client;

   [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.remoteResource))]
   public class RemoteResource : ViewBase
   {
      public RemoteResource(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.remoteResource schemaObject) : base(client)
      {
        this.PopulateFromSchemaObject(schemaObject);
      }

      public RemoteResource() 
      {
      }
      
      protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.remoteResource schemaObject)
      {
        base.PopulateFromSchemaObject(schemaObject);

        AgentId = schemaObject.agentId;
        ResourceId = schemaObject.resourceId;
        MonitoringInterval = schemaObject.monitoringInterval;
        // The flag is copied together with the interval in both directions; setting
        // MonitoringInterval alone leaves MonitoringIntervalSpecified unchanged, so callers set
        // both.
        MonitoringIntervalSpecified = schemaObject.monitoringIntervalSpecified;
        // The resource key becomes its own Resourcekey view built with Client instead of staying a
        // schema object.
        ResourceKey = FromSchemaObject<Resourcekey>(Client, schemaObject.resourceKey);
          {
            // Each schema link is turned into a LinkTag view one element at a time.
            Links = ConvertArray<EvteTo.VimAutomation.VROps.Schema.linkTag, LinkTag>(schemaObject.links, x => FromSchemaObject<LinkTag>(Client, x));
          }
        Any = schemaObject.Any;
        Id = schemaObject.id;
        AnyAttr = schemaObject.AnyAttr;
      }

      protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.remoteResource schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);

        schemaObject.agentId = AgentId;
        schemaObject.resourceId = ResourceId;
        schemaObject.monitoringInterval = MonitoringInterval;
        schemaObject.monitoringIntervalSpecified = MonitoringIntervalSpecified;
        // Nested views go back through the generic ToSchemaObject, so the result holds schema
        // objects rather than views.
        schemaObject.resourceKey = ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.resourcekey>(ResourceKey);
          {
            schemaObject.links = ConvertArray<LinkTag, EvteTo.VimAutomation.VROps.Schema.linkTag>(Links, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.linkTag>);
          }
        schemaObject.Any = Any;
        schemaObject.id = Id;
        schemaObject.AnyAttr = AnyAttr;
      }
      
      protected override object ToSchemaObject()
      {
        // A new schema object is built per call, so returned objects don't change when this view
        // changes later.
        var schemaObject = new EvteTo.VimAutomation.VROps.Schema.remoteResource();
        PopulateSchemaObject(schemaObject);
        return schemaObject;
      }

      public string AgentId { get; set; }
      public string ResourceId { get; set; }
      public int MonitoringInterval { get; set; }
      public bool MonitoringIntervalSpecified { get; set; }
      public Resourcekey ResourceKey { get; set; }
      public LinkTag[] Links { get; set; }
      public XmlElement[] Any { get; set; }
      public string Id { get; set; }
      public XmlAttribute[] AnyAttr { get; set; }
   }

}
