using System;
using System.Xml;
using Spring.Rest;
using Spring.Rest.Client;
using Spring.Http;
using Spring.Http.Converters.Xml;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views {
    /// <summary>
    /// Represents a Collector.
    /// </summary>
    [SchemaType(typeof(Schema.collector))]
    public class Collector : ViewBase {
        
        /// <summary>
        /// A data collector as reported by the server, with its state, host, heartbeat and adapter
        /// instances.
        /// </summary>
        public Collector(IRestOperations client, Schema.collector schemaObject) 
            : base(client) {
            PopulateFromSchemaObject(schemaObject);
        }

        public Collector() { }

        /// <summary>
        /// Copies the wire fields. The links become views bound to this client.
        /// </summary>
        protected void PopulateFromSchemaObject(Schema.collector schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            this.Name = schemaObject.name;
            this.State = schemaObject.state;
            this.HostName = schemaObject.hostName;
            this.Local = schemaObject.local;
            // LastHeartbeat is a non-nullable DateTime. The Specified flag alongside it tells
            // whether the server actually sent a value.
            this.LastHeartbeat = schemaObject.lastHeartbeat;
            this.LastHeartbeatSpecified = schemaObject.lastHeartbeatSpecified;
            // The adapter id array is passed over as the same array reference, not copied.
            this.AdapterInstanceIds = schemaObject.adapterInstanceIds;
			this.Links = ViewBase.ConvertArray(schemaObject.links, x => ViewBase.FromSchemaObject<LinkTag>(this.Client, x));
            this.Any = schemaObject.Any;
            this.Id = schemaObject.id;
            this.AnyAttr = schemaObject.AnyAttr;
        }

        /// <summary>
        /// Mirror of the copy above. LastHeartbeatSpecified must travel with LastHeartbeat, or the
        /// time may be left out of the XML.
        /// </summary>
        protected void PopulateSchemaObject(Schema.collector schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.name = this.Name;
            schemaObject.state = this.State;
            schemaObject.hostName = this.HostName;
            schemaObject.local = this.Local;
            schemaObject.lastHeartbeat = this.LastHeartbeat;
            schemaObject.lastHeartbeatSpecified = this.LastHeartbeatSpecified;
            schemaObject.adapterInstanceIds = this.AdapterInstanceIds;
            schemaObject.links = ViewBase.ConvertArray(this.Links, ViewBase.ToSchemaObject<Schema.linkTag>);
            schemaObject.Any = this.Any;
            schemaObject.id = this.Id;
            schemaObject.AnyAttr = this.AnyAttr;
        }

        /// <summary>
        /// Builds a fresh wire object from the current values.
        /// </summary>
        protected override object ToSchemaObject() {
            var schemaObject = new Schema.collector();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        
        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the State.
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// Gets or sets the HostName.
        /// </summary>
        public string HostName { get; set; }

        /// <summary>
        /// Gets or sets the Local.
        /// </summary>
        public bool Local { get; set; }

        /// <summary>
        /// Gets or sets the LastHeartbeat.
        /// </summary>
        public System.DateTime LastHeartbeat { get; set; }

        /// <summary>
        /// Gets or sets the LastHeartbeatSpecified.
        /// </summary>
        public bool LastHeartbeatSpecified { get; set; }

        /// <summary>
        /// Gets or sets an array of String.
        /// </summary>
        public string[] AdapterInstanceIds { get; set; }

        /// <summary>
        /// Gets or sets an array of <see cref="Views.LinkTag" />.
        /// </summary>
        public LinkTag[] Links { get; set; }

        /// <summary>
        /// Gets or sets an array of XmlElement.
        /// </summary>
        public XmlElement[] Any { get; set; }

        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets an array of XmlAttribute.
        /// </summary>
        public XmlAttribute[] AnyAttr { get; set; }
        
    }
}
