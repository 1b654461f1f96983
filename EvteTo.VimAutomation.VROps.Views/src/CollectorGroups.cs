/*
 * Wraps a list of collector groups as an array of CollectorGroup views and converts it to and from
 * the schema collectorGroups type. Reading goes through the constructor into
 * PopulateFromSchemaObject, which builds each element with the same client. Writing goes through
 * ToSchemaObject, which creates a new schema object and fills it through PopulateSchemaObject.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
    using System.Xml.XPath;
    using Spring.Http;
    using Spring.Rest.Client;
    using EvteTo.VimAutomation.VROps.Schema;



    [SchemaType( typeof( EvteTo.VimAutomation.VROps.Schema.collectorGroups ) )]
    public class CollectorGroups : ViewBase
    {
        public CollectorGroups( IRestOperations client, EvteTo.VimAutomation.VROps.Schema.collectorGroups schemaObject )
           : base(client)
        {
            PopulateFromSchemaObject( schemaObject );
         }

        public CollectorGroups()
        {
        }

        protected void PopulateFromSchemaObject( EvteTo.VimAutomation.VROps.Schema.collectorGroups schemaObject )
        {
            base.PopulateFromSchemaObject(schemaObject);
            // Each element is built with this wrapper's Client, so the CollectorGroup items share
            // it for their update, delete and collector calls.
            this.Collectorgroup = ConvertArray<EvteTo.VimAutomation.VROps.Schema.collectorGroup, CollectorGroup>(schemaObject.collectorgroup,  x => FromSchemaObject<CollectorGroup>(Client, x));
        }

        protected void PopulateSchemaObject( EvteTo.VimAutomation.VROps.Schema.collectorGroups schemaObject )
        {
            base.PopulateSchemaObject(schemaObject);
            // The base fields are written first, then the collectorgroup array, with each item
            // converted back by the generic ToSchemaObject helper.
            schemaObject.collectorgroup = ConvertArray<CollectorGroup, EvteTo.VimAutomation.VROps.Schema.collectorGroup>(this.Collectorgroup, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.collectorGroup>);
        }

        protected override object ToSchemaObject()
        {
            EvteTo.VimAutomation.VROps.Schema.collectorGroups schemaObject = new EvteTo.VimAutomation.VROps.Schema.collectorGroups();
            PopulateSchemaObject( schemaObject );
            return schemaObject;
        }




            /// <summary>Gets or sets the value of the <c>collectorgroup</c> element property.</summary>
            public CollectorGroup[] Collectorgroup { get; set; }


    }
}
