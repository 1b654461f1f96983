using System;
using Spring.Rest.Client;
using Spring.Http;

namespace EvteTo.VimAutomation.VROps.Views
{
    /// <summary>
    /// View of a traversal spec instance; the SchemaType attribute ties it to the wire type it
    /// converts to and from.
    /// </summary>
    [SchemaType(typeof(Schema.traversalSpecInstance))]
    public class TraversalSpecInstance : ViewBase
    {
        /// <summary>
        /// Copies every field from the wire object at construction, so the view reflects the server
        /// state it was built from.
        /// </summary>
        public TraversalSpecInstance(IRestOperations client, Schema.traversalSpecInstance schemaObject)
            : base(client)
        {
            PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Parameterless constructor leaves all fields at defaults and sets no client, so only
        /// conversion works until one is supplied.
        /// </summary>
        public TraversalSpecInstance()
        {
        }

        protected void PopulateFromSchemaObject(Schema.traversalSpecInstance schemaObject)
        {
            // Base fields are copied first so this class's assignments below are not overwritten
            // by the base step.
            base.PopulateFromSchemaObject(schemaObject);
            AdapterKind = schemaObject.adapterKind;
            ResourceKind = schemaObject.resourceKind;
            Name = schemaObject.name;
            // Each nested selection becomes its own view sharing this view's client; how a null or
            // empty array comes out is up to ConvertArray.
            ResourceSelection = ConvertArray(schemaObject.resourceSelection,
                x => FromSchemaObject<ResourceSelection>(Client, x));
            // The string array is shared by reference, not copied, so editing it here also edits
            // the wire object.
            IncludedAdapterKinds = schemaObject.includedAdapterKinds;
            SelectAllResources = schemaObject.selectAllResources;
        }

        /// <summary>
        /// Mirror of PopulateFromSchemaObject; a field added to one must be added to the other or
        /// it is lost on a round trip.
        /// </summary>
        protected void PopulateSchemaObject(Schema.traversalSpecInstance schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.adapterKind = AdapterKind;
            schemaObject.resourceKind = ResourceKind;
            schemaObject.name = Name;
            schemaObject.resourceSelection = ConvertArray(ResourceSelection,
                ToSchemaObject<Schema.resourceSelection>);
            schemaObject.includedAdapterKinds = IncludedAdapterKinds;
            schemaObject.selectAllResources = SelectAllResources;
        }

        /// <summary>
        /// Builds a fresh wire object on every call, so repeated calls do not share state.
        /// </summary>
        protected override object ToSchemaObject()
        {
            Schema.traversalSpecInstance schemaObject = new Schema.traversalSpecInstance();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        /// <summary>
        /// Gets or sets the adaptorKind of this TraversalSpecInstance.
        /// </summary>
        public String AdapterKind { get; set; }

        /// <summary>
        /// Gets or sets the resourceKind of this TraversalSpecInstance.
        /// </summary>
        public String ResourceKind { get; set; }

        /// <summary>
        /// Gets or sets the name of this TraversalSpecInstance.
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// Gets or sets the resourceSelection of this TraversalSpecInstance.
        /// </summary>
        public ResourceSelection[] ResourceSelection { get; set; }

        /// <summary>
        /// Gets or sets the includedAdapterKinds of this TraversalSpecInstance.
        /// </summary>
        public String[] IncludedAdapterKinds { get; set; }

        /// <summary>
        /// Gets or sets the selectAllResources of this TraversalSpecInstance.
        /// </summary>
        public bool SelectAllResources { get; set; }

    }
}
