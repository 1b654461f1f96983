/*
 * Holds one alert subtype as a view over the alertSubType schema object, copying its name,
 * description, id, extension, links and extra XML content both ways. The client constructor fills
 * it through PopulateFromSchemaObject, which nests Extension and LinkTag views on the same client.
 * ToSchemaObject builds a new schema object through PopulateSchemaObject.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
    using System.ComponentModel;
    using Spring.Rest.Client;
    using Spring.Util;
    using System.Xml;
    using EvteTo.VimAutomation.VROps.Schema;

    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.alertSubType))]
    public class AlertSubType : ViewBase {
        public AlertSubType(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.alertSubType schemaObject) : base(client) {
            this.PopulateFromSchemaObject(schemaObject);
        }
        
        public AlertSubType()
            : base() {
        }
        
        /// <summary>
        /// Base fields are copied first. Extension and each link are wrapped with this.Client,
        /// while Name, Description, Id and the two Any arrays are assigned directly, so those
        /// arrays are shared with the schema object.
        /// </summary>
        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertSubType schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            this.Name = schemaObject.name;
            this.Description = schemaObject.description;
            this.Extension = ViewBase.FromSchemaObject<Extension>(this.Client, schemaObject.@extension);
            this.Links = ViewBase.ConvertArray<EvteTo.VimAutomation.VROps.Schema.linkTag, LinkTag>(schemaObject.links, delegate(EvteTo.VimAutomation.VROps.Schema.linkTag x) { return ViewBase.FromSchemaObject<LinkTag>(this.
                    Client, x);});
            this.Any = schemaObject.Any;
            this.Id = schemaObject.id;
            this.AnyAttr = schemaObject.AnyAttr;
            return ;
        }
        
        /// <summary>
        /// Reverse of the method above. Both must list the same fields, or a value read into the
        /// view is dropped when the object is converted back.
        /// </summary>
        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertSubType schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.name = this.Name;
            schemaObject.description = this.Description;
            schemaObject.@extension = ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.@extension>(this.Extension);
            schemaObject.links = ViewBase.ConvertArray<LinkTag, EvteTo.VimAutomation.VROps.Schema.linkTag>(this.Links, ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.linkTag>);
            schemaObject.Any = this.Any;
            schemaObject.id = this.Id;
            schemaObject.AnyAttr = this.AnyAttr;
        }
        
        protected override object ToSchemaObject() {
            EvteTo.VimAutomation.VROps.Schema.alertSubType schemaObject = new EvteTo.VimAutomation.VROps.Schema.alertSubType();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        
        public string Name {
            get;
            set;
        }
        
        public string Description {
            get;
            set;
        }
        
        public Extension Extension {
            get;
            set;
        }
        
        public LinkTag[] Links {
            get;
            set;
        }
        
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        /// <summary>
        /// A plain int, so a view made with the parameterless constructor has Id 0 until a caller
        /// sets it.
        /// </summary>
        public int Id {
            get;
            set;
        }
        
        public System.Xml.XmlAttribute[] AnyAttr {
            get;
            set;
        }
    }
}
