/*
 * Represents a group as a view: resource key, description, membership definition, links,
 * identifier and open-ended Any content. Reading wraps the nested resource key, the membership
 * definition and each link as views that share this view's Client. Writing turns each of them back
 * into its schema type inside a new schema group. Plain strings and the Any arrays are assigned
 * directly.
 */
using System.Xml.Serialization;
using System.Xml;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.group))]
   public  class Group : ViewBase
   {
      public Group(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.group schemaObject)
         : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }

      public Group()
      {      
      }

      protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.group schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         // ResourceKey and MembershipDefinition are converted through FromSchemaObject with the
         // view's Client, unlike Description and Identifier, which are plain assignments.
         ResourceKey = FromSchemaObject<Resourcekey> (Client, schemaObject.resourceKey);
         Description = schemaObject.description;
         MembershipDefinition = FromSchemaObject<Groupmembershipdefn> (Client, schemaObject.membershipDefinition);
         Links = ViewBase.ConvertArray(schemaObject.links, (x => { return FromSchemaObject<LinkTag> (Client, x); } ));
            // Any and AnyAttr are shared by reference with the schema object rather than copied.
            Any = schemaObject.Any;
            Identifier = schemaObject.identifier;
            AnyAttr = schemaObject.AnyAttr;
      }

      protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.group schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         // Nested views go through the generic ToSchemaObject overload, whose type argument is the
         // schema type stored in the matching field.
         schemaObject.resourceKey = ToSchemaObject <EvteTo.VimAutomation.VROps.Schema.resourcekey> (ResourceKey);
         schemaObject.description = Description;
         schemaObject.membershipDefinition = ToSchemaObject <EvteTo.VimAutomation.VROps.Schema.groupmembershipdefn> (MembershipDefinition);
         schemaObject.links = ViewBase.ConvertArray(Links, (x => { return ToSchemaObject <EvteTo.VimAutomation.VROps.Schema.linkTag> (x); } ));
         schemaObject.Any = Any;
         schemaObject.identifier = Identifier;
         schemaObject.AnyAttr = AnyAttr;
      }

      protected override object ToSchemaObject()
      {
         EvteTo.VimAutomation.VROps.Schema.group schemaObject = new EvteTo.VimAutomation.VROps.Schema.group();
         PopulateSchemaObject(schemaObject);
         
         return schemaObject;
      }

      public Resourcekey ResourceKey { get; set; }
      public string Description { get; set; }
      public Groupmembershipdefn MembershipDefinition { get; set; }
      public LinkTag[] Links { get; set; }
      public XmlElement[] Any { get; set; }
      public string Identifier { get; set; }
      public XmlAttribute[] AnyAttr { get; set; }
   }
}
