/*
 * Mirrors a schema traversalSpecs object as a view that holds an array of TraversalSpec views. The
 * client constructor copies the schema array into views, and ToSchemaObject builds a fresh schema
 * object from the current Traversalspec array.
 */
using Spring.Rest.Client;
using Spring.Http;

namespace EvteTo.VimAutomation.VROps.Views
{
    [SchemaType(typeof(Schema.traversalSpecs))]
    public class TraversalSpecs : ViewBase
    {
        public TraversalSpecs(IRestOperations client, Schema.traversalSpecs schemaObject)
            : base(client)
        {
            PopulateFromSchemaObject(schemaObject);
        }

        public TraversalSpecs()
        {
        }

        protected void PopulateFromSchemaObject(Schema.traversalSpecs schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            // Each schema element becomes a TraversalSpec view that is given this view's Client;
            // base fields are already filled.
            Traversalspec = ConvertArray(schemaObject.traversalspec,
                x => FromSchemaObject<TraversalSpec>(Client, x));
        }

        protected void PopulateSchemaObject(Schema.traversalSpecs schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            // Reverse of the mapping above: each TraversalSpec view is turned back into a
            // Schema.traversalSpec element.
            schemaObject.traversalspec = ConvertArray(Traversalspec,
                ToSchemaObject<Schema.traversalSpec>);
        }

        protected override object ToSchemaObject()
        {
            Schema.traversalSpecs schemaObject = new Schema.traversalSpecs();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        /// <summary>
        /// Gets or sets the traversalspec of this TraversalSpecs.
        /// </summary>
        public TraversalSpec[] Traversalspec { get; set; }

    }
}
