/*
 * Maps a privilegegroup schema object to a view with the same shape as Privilege: a name,
 * description, link tags, key and extra XML. Inbound, link tags become LinkTag views bound to this
 * view's Client and the rest is assigned directly. Outbound, PopulateSchemaObject reverses each
 * step and ToSchemaObject wraps the result in a new privilegegroup.
 */
namespace EvteTo.VimAutomation.VROps.Views {
    using EvteTo.VimAutomation.VROps.Schema;
   
    using Spring.Rest.Client;
    using System.Xml;
    /// <summary>
    /// This is a group of privileges
    /// </summary>
    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.privilegegroup))]
    public class Privilegegroup : ViewBase  
    {
        public Privilegegroup(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.privilegegroup schemaObject) : base(client) {
            PopulateFromSchemaObject(schemaObject);
        }

        public Privilegegroup() {}

        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.privilegegroup schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
          	Name = schemaObject.name;
         	Description = schemaObject.description;
          	Links = ViewBase.ConvertArray<EvteTo.VimAutomation.VROps.Schema.linkTag,LinkTag>(schemaObject.links, x => ViewBase.FromSchemaObject<LinkTag>(Client, x));
		    Any = schemaObject.Any;
		    Key = schemaObject.key;
		    AnyAttr = schemaObject.AnyAttr;
        }

        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.privilegegroup schemaObject) {
            base.PopulateSchemaObject(schemaObject);
          	schemaObject.name = Name;
          	schemaObject.description = Description;
          	// The LinkTag views are turned back into linkTag schema objects through the static
          	// ToSchemaObject helper, which takes no client.
          	schemaObject.links = ViewBase.ConvertArray<LinkTag,EvteTo.VimAutomation.VROps.Schema.linkTag>(Links, ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.linkTag>);
            
            // Any, Key and AnyAttr go across unchanged, and the arrays are shared with the view
            // rather than duplicated.
            schemaObject.Any = Any;
            schemaObject.key = Key;
            schemaObject.AnyAttr = AnyAttr;
        }

        protected override object ToSchemaObject() {
            var schemaObject = new EvteTo.VimAutomation.VROps.Schema.privilegegroup();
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
