/*
 * Describes one generated report: the resource and report definition it came from, a traversal
 * spec, descriptive text, owner, completion time, status and links. It copies these fields between
 * itself and its schema class in both directions. The traversal spec and the links are converted
 * into view objects with Client, and the remaining fields are assigned directly. There are no REST
 * calls here, so a Report only carries data between other calls.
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

   [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.report))]
   public class Report : ViewBase
   {
      public Report(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.report schemaObject) : base(client)
      {
        this.PopulateFromSchemaObject(schemaObject);
      }

      public Report() 
      {
      }
      
      protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.report schemaObject)
      {
        base.PopulateFromSchemaObject(schemaObject);

        ResourceId = schemaObject.resourceId;
        ReportDefinitionId = schemaObject.reportDefinitionId;
        // The traversal spec becomes a TraversalSpec view built with Client rather than a raw
        // schema object.
        TraversalSpec = FromSchemaObject<TraversalSpec>(Client, schemaObject.traversalSpec);
        Name = schemaObject.name;
        Description = schemaObject.description;
        Subject = schemaObject.subject;
        Owner = schemaObject.owner;
        // Completion time and status are kept as the strings received, with no parsing.
        CompletionTime = schemaObject.completionTime;
        Status = schemaObject.status;
          {
            // Each link is converted on its own into a LinkTag view.
            Links = ConvertArray<EvteTo.VimAutomation.VROps.Schema.linkTag, LinkTag>(schemaObject.links, x => FromSchemaObject<LinkTag>(Client, x));
          }
        Any = schemaObject.Any;
        Id = schemaObject.id;
        AnyAttr = schemaObject.AnyAttr;
      }

      protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.report schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);

        schemaObject.resourceId = ResourceId;
        schemaObject.reportDefinitionId = ReportDefinitionId;
        // The traversal spec goes back through the generic ToSchemaObject so the schema object
        // holds the schema type.
        schemaObject.traversalSpec = ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.traversalSpec>(TraversalSpec);
        schemaObject.name = Name;
        schemaObject.description = Description;
        schemaObject.subject = Subject;
        schemaObject.owner = Owner;
        schemaObject.completionTime = CompletionTime;
        schemaObject.status = Status;
          {
            schemaObject.links = ConvertArray<LinkTag, EvteTo.VimAutomation.VROps.Schema.linkTag>(Links, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.linkTag>);
          }
        schemaObject.Any = Any;
        schemaObject.id = Id;
        schemaObject.AnyAttr = AnyAttr;
      }
      
      protected override object ToSchemaObject()
      {
        // A new schema object is built each time and filled by PopulateSchemaObject.
        var schemaObject = new EvteTo.VimAutomation.VROps.Schema.report();
        PopulateSchemaObject(schemaObject);
        return schemaObject;
      }

      public string ResourceId { get; set; }
      public string ReportDefinitionId { get; set; }
      public TraversalSpec TraversalSpec { get; set; }
      public string Name { get; set; }
      public string Description { get; set; }
      public string Subject { get; set; }
      public string Owner { get; set; }
      public string CompletionTime { get; set; }
      public string Status { get; set; }
      public LinkTag[] Links { get; set; }
      public XmlElement[] Any { get; set; }
      public string Id { get; set; }
      public XmlAttribute[] AnyAttr { get; set; }
   }

}
