/*
 * Represents one alert type and its subtypes as a view over the alertType schema object.
 * PopulateFromSchemaObject, called by the client constructor, wraps each alertSubType in an
 * AlertSubType view, so one call builds a two-level tree of views on the same client.
 * PopulateSchemaObject walks the same tree back into schema objects when ToSchemaObject is called.
 * Scalars and the Any arrays are copied directly.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
    using System.ComponentModel;
    using Spring.Rest.Client;
    using Spring.Util;
    using System.Xml;
    using EvteTo.VimAutomation.VROps.Schema;

    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.alertType))]
    public class AlertType : ViewBase {
        public AlertType(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.alertType schemaObject) : base(client) {
            this.PopulateFromSchemaObject(schemaObject);
        }
        
        public AlertType()
            : base() {
        }
        
        /// <summary>
        /// The base copy runs first; after that each field is copied on its own, so their order
        /// does not change the result.
        /// </summary>
        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertType schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            this.Name = schemaObject.name;
            this.Description = schemaObject.description;
            // The delegate wraps each subtype element as an AlertSubType view that shares this
            // type's client.
            this.SubTypes = ViewBase.ConvertArray<EvteTo.VimAutomation.VROps.Schema.alertSubType, AlertSubType>(schemaObject.subTypes, delegate(EvteTo.VimAutomation.VROps.Schema.alertSubType x) { return ViewBase.FromSchemaObject<AlertSubType
                    >(this.Client, x);});
            this.Extension = ViewBase.FromSchemaObject<Extension>(this.Client, schemaObject.@extension);
            this.Links = ViewBase.ConvertArray<EvteTo.VimAutomation.VROps.Schema.linkTag, LinkTag>(schemaObject.links, delegate(EvteTo.VimAutomation.VROps.Schema.linkTag x) { return ViewBase.FromSchemaObject<LinkTag>(this.
                    Client, x);});
            this.Any = schemaObject.Any;
            this.Id = schemaObject.id;
            this.AnyAttr = schemaObject.AnyAttr;
            return ;
        }
        
        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertType schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.name = this.Name;
            schemaObject.description = this.Description;
            // Rebuilds the subtype array from the current SubTypes views, one element at a time
            // through ViewBase.ToSchemaObject.
            schemaObject.subTypes = ViewBase.ConvertArray<AlertSubType, EvteTo.VimAutomation.VROps.Schema.alertSubType>(this.SubTypes, ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.alertSubType>);
            schemaObject.@extension = ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.@extension>(this.Extension);
            schemaObject.links = ViewBase.ConvertArray<LinkTag, EvteTo.VimAutomation.VROps.Schema.linkTag>(this.Links, ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.linkTag>);
            schemaObject.Any = this.Any;
            schemaObject.id = this.Id;
            schemaObject.AnyAttr = this.AnyAttr;
        }
        
        protected override object ToSchemaObject() {
            EvteTo.VimAutomation.VROps.Schema.alertType schemaObject = new EvteTo.VimAutomation.VROps.Schema.alertType();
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
        
        public AlertSubType[] SubTypes {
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
        /// A plain int, left at 0 by the parameterless constructor.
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
