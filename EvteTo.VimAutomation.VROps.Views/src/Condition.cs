/*
 * Base for condition views, holding only the extra XML elements and attributes that have no named
 * property. It is abstract and does not override ToSchemaObject. A subclass such as
 * Compositesymptomcondition therefore creates the schema object and calls PopulateSchemaObject
 * here to write these two fields.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
    using System.Xml;
    using System.Xml.XPath;
    using Spring.Http;
    using Spring.Rest.Client;
    using EvteTo.VimAutomation.VROps.Schema;



    [SchemaType( typeof( EvteTo.VimAutomation.VROps.Schema.condition ) )]
    public abstract class Condition : ViewBase
    {
        public Condition( IRestOperations client, EvteTo.VimAutomation.VROps.Schema.condition schemaObject )
           : base(client)
        {
            // This resolves to this class's own method, which copies Any and AnyAttr. Subclass
            // fields are filled by the subclass constructor after this returns.
            PopulateFromSchemaObject( schemaObject );
         }

        public Condition()
        {
        }

        protected void PopulateFromSchemaObject( EvteTo.VimAutomation.VROps.Schema.condition schemaObject )
        {
            base.PopulateFromSchemaObject(schemaObject);
            this.Any = schemaObject.Any;
            this.AnyAttr = schemaObject.AnyAttr;
        }

        protected void PopulateSchemaObject( EvteTo.VimAutomation.VROps.Schema.condition schemaObject )
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.Any = this.Any;
            schemaObject.AnyAttr = this.AnyAttr;
        }




            /// <summary>Gets or sets the value of the <c>Any</c> element property.</summary>
            public XmlElement[] Any { get; set; }

            /// <summary>Gets or sets the additional attributes.</summary>
            public XmlAttribute[] AnyAttr { get; set; }


    }
}
