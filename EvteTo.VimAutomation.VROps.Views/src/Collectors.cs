/*
 * Holds a list of collectors as an array of Collector views and maps it to and from the schema
 * collectors type. The constructor copies a schema object in through PopulateFromSchemaObject.
 * ToSchemaObject builds a new schema object and fills it through PopulateSchemaObject. Both
 * directions run the base copy before the collector array.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
    using System.Xml.XPath;
    using Spring.Http;
    using Spring.Rest.Client;
    using EvteTo.VimAutomation.VROps.Schema;



    [SchemaType( typeof( EvteTo.VimAutomation.VROps.Schema.collectors ) )]
    public class Collectors : ViewBase
    {
        public Collectors( IRestOperations client, EvteTo.VimAutomation.VROps.Schema.collectors schemaObject )
           : base(client)
        {
            PopulateFromSchemaObject( schemaObject );
         }

        public Collectors()
        {
        }

        protected void PopulateFromSchemaObject( EvteTo.VimAutomation.VROps.Schema.collectors schemaObject )
        {
            base.PopulateFromSchemaObject(schemaObject);
            // Every Collector is made with this view's Client, so all items share the client given
            // to this view.
            this.Collector = ConvertArray<EvteTo.VimAutomation.VROps.Schema.collector, Collector>(schemaObject.collector,  x => FromSchemaObject<Collector>(Client, x));
        }

        protected void PopulateSchemaObject( EvteTo.VimAutomation.VROps.Schema.collectors schemaObject )
        {
            base.PopulateSchemaObject(schemaObject);
            // This mirrors the read above: each Collector is turned back into a schema collector
            // by the generic ToSchemaObject helper.
            schemaObject.collector = ConvertArray<Collector, EvteTo.VimAutomation.VROps.Schema.collector>(this.Collector, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.collector>);
        }

        protected override object ToSchemaObject()
        {
            EvteTo.VimAutomation.VROps.Schema.collectors schemaObject = new EvteTo.VimAutomation.VROps.Schema.collectors();
            PopulateSchemaObject( schemaObject );
            return schemaObject;
        }




            /// <summary>Gets or sets the value of the <c>collector</c> element property.</summary>
            public Collector[] Collector { get; set; }


    }
}
