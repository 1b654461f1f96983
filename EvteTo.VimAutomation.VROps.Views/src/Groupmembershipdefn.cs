/*
 * Describes how a group's membership is defined: included and excluded resources as strings, an
 * array of Rulegroup views, links and open-ended Any content. Reading wraps each rule group and
 * each link as views sharing this view's Client. Writing converts them back into a new schema
 * groupmembershipdefn and assigns the strings and Any arrays directly.
 */
using System.Xml.Serialization;
using System.Xml;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.groupmembershipdefn))]
   public  class Groupmembershipdefn : ViewBase
   {
      public Groupmembershipdefn(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.groupmembershipdefn schemaObject)
         : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }

      public Groupmembershipdefn()
      {      
      }

      protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.groupmembershipdefn schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         // Included and excluded resources are carried as single strings; no parsing or overlap
         // check happens here.
         IncludedResources = schemaObject.includedResources;
         ExcludedResources = schemaObject.excludedResources;
         // Rulegroup names both the property and its element type; as a type argument only the
         // type is looked up, so FromSchemaObject<Rulegroup> refers to the class.
         Rulegroup = ViewBase.ConvertArray(schemaObject.rulegroup, (x => { return FromSchemaObject<Rulegroup> (Client, x); } ));
         Links = ViewBase.ConvertArray(schemaObject.links, (x => { return FromSchemaObject<LinkTag> (Client, x); } ));
            Any = schemaObject.Any;
            AnyAttr = schemaObject.AnyAttr;
      }

      protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.groupmembershipdefn schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.includedResources = IncludedResources;
         schemaObject.excludedResources = ExcludedResources;
         // Each Rulegroup view is written back through the generic ToSchemaObject as a schema
         // rulegroup.
         schemaObject.rulegroup = ViewBase.ConvertArray(Rulegroup, (x => { return ToSchemaObject <EvteTo.VimAutomation.VROps.Schema.rulegroup> (x); } ));
         schemaObject.links = ViewBase.ConvertArray(Links, (x => { return ToSchemaObject <EvteTo.VimAutomation.VROps.Schema.linkTag> (x); } ));
         schemaObject.Any = Any;
         schemaObject.AnyAttr = AnyAttr;
      }

      protected override object ToSchemaObject()
      {
         EvteTo.VimAutomation.VROps.Schema.groupmembershipdefn schemaObject = new EvteTo.VimAutomation.VROps.Schema.groupmembershipdefn();
         PopulateSchemaObject(schemaObject);
         
         return schemaObject;
      }

      public string IncludedResources { get; set; }
      public string ExcludedResources { get; set; }
      public Rulegroup[] Rulegroup { get; set; }
      public LinkTag[] Links { get; set; }
      public XmlElement[] Any { get; set; }
      public XmlAttribute[] AnyAttr { get; set; }
   }
}
