/*
 * Describes a condition made of other conditions joined by an operator string, and converts it
 * between view and schema forms. Because it derives from Condition, each entry of Conditions may
 * itself be a Compositesymptomcondition, so conditions can nest. Reading passes the schema object
 * to Condition's constructor and then through PopulateFromSchemaObject here. Writing uses
 * ToSchemaObject, which supplies the concrete schema type that the abstract Condition lacks.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
    using System.Xml;
    using System.Xml.XPath;
    using Spring.Http;
    using Spring.Rest.Client;
    using EvteTo.VimAutomation.VROps.Schema;



    [SchemaType( typeof( EvteTo.VimAutomation.VROps.Schema.compositesymptomcondition ) )]
    public class Compositesymptomcondition : Condition
    {
        public Compositesymptomcondition( IRestOperations client, EvteTo.VimAutomation.VROps.Schema.compositesymptomcondition schemaObject )
           : base(client, schemaObject)
        {
            PopulateFromSchemaObject( schemaObject );
         }

        public Compositesymptomcondition()
        {
        }

        protected void PopulateFromSchemaObject( EvteTo.VimAutomation.VROps.Schema.compositesymptomcondition schemaObject )
        {
            // Condition's constructor has already run its own copy. This call copies Any and
            // AnyAttr from the same object again, so they end with the same values.
            base.PopulateFromSchemaObject(schemaObject);
            this.Conditions = ConvertArray<EvteTo.VimAutomation.VROps.Schema.condition, Condition>(schemaObject.conditions,  x => FromSchemaObject<Condition>(Client, x));
            this.Operator = schemaObject.@operator;
            // AnyAttr1 is a second set of extra attributes, kept apart from the AnyAttr inherited
            // from Condition.
            this.AnyAttr1 = schemaObject.AnyAttr1;
        }

        protected void PopulateSchemaObject( EvteTo.VimAutomation.VROps.Schema.compositesymptomcondition schemaObject )
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.conditions = ConvertArray<Condition, EvteTo.VimAutomation.VROps.Schema.condition>(this.Conditions, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.condition>);
            schemaObject.@operator = this.Operator;
            schemaObject.AnyAttr1 = this.AnyAttr1;
        }

        protected override object ToSchemaObject()
        {
            EvteTo.VimAutomation.VROps.Schema.compositesymptomcondition schemaObject = new EvteTo.VimAutomation.VROps.Schema.compositesymptomcondition();
            PopulateSchemaObject( schemaObject );
            return schemaObject;
        }




            /// <summary>Gets or sets the value of the <c>conditions</c> element property.</summary>
            public Condition[] Conditions { get; set; }

            /// <summary>Gets or sets the value of the <c>operator</c> attribute.</summary>
            public string Operator { get; set; }

            /// <summary>Gets or sets the additional attributes.</summary>
            public XmlAttribute[] AnyAttr1 { get; set; }

    }
}
