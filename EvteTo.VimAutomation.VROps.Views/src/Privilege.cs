/*
 * Maps a privilege schema object to a view with a name, description, link tags, key and extra XML,
 * and back again. Link tags are converted one by one into LinkTag views bound to this view's
 * Client, and the remaining fields are assigned directly. ToSchemaObject returns a new privilege
 * object on each call, filled through PopulateSchemaObject.
 */
namespace EvteTo.VimAutomation.VROps.Views {
    using EvteTo.VimAutomation.VROps.Schema;
   
    using Spring.Rest.Client;
    using System.Xml;
    /// <summary>
    /// A privilege
    /// </summary>
    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.privilege))]
    public class Privilege : ViewBase  
    {
        public Privilege(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.privilege schemaObject) : base(client) {
            PopulateFromSchemaObject(schemaObject);
        }

        public Privilege() {}

        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.privilege schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
          	Name = schemaObject.name;
         	Description = schemaObject.description;
          	// Each schema linkTag becomes a LinkTag view created with the same REST client as this
          	// privilege.
          	Links = ViewBase.ConvertArray<EvteTo.VimAutomation.VROps.Schema.linkTag,LinkTag>(schemaObject.links, x => ViewBase.FromSchemaObject<LinkTag>(Client, x));
		    Any = schemaObject.Any;
		    Key = schemaObject.key;
		    AnyAttr = schemaObject.AnyAttr;
        }

        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.privilege schemaObject) {
            base.PopulateSchemaObject(schemaObject);
          	schemaObject.name = Name;
          	schemaObject.description = Description;
          	schemaObject.links = ViewBase.ConvertArray<LinkTag,EvteTo.VimAutomation.VROps.Schema.linkTag>(Links, ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.linkTag>);
            
            // Any and AnyAttr are array references, so the schema object shares the view's arrays
            // instead of getting its own.
            schemaObject.Any = Any;
            schemaObject.key = Key;
            schemaObject.AnyAttr = AnyAttr;
        }

        protected override object ToSchemaObject() {
            var schemaObject = new EvteTo.VimAutomation.VROps.Schema.privilege();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

      	public string Name { get; set; }

      	public string Description { get; set; }

        public LinkTag[] Links { get; set; }

        public XmlElement[] Any { get; set; }

        public string Key { get; set; }

        public XmlAttribute[] AnyAttr { get; set; }
    }
}
