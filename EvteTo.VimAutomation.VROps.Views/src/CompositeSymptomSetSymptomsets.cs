/*
 * Carries the list of symptom sets inside a composite symptom set and converts it to and from the
 * schema form. Items are typed as BaseSymptomSet, which CompositeSymptomSet extends, so one
 * composite set can hold others and the nesting has no fixed depth. PopulateFromSchemaObject and
 * PopulateSchemaObject move the list in each direction after the base copy. ToSchemaObject wraps
 * the latter with a new schema object.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
    using System.Xml.XPath;
    using Spring.Http;
    using Spring.Rest.Client;
    using EvteTo.VimAutomation.VROps.Schema;



    [SchemaType( typeof( EvteTo.VimAutomation.VROps.Schema.compositeSymptomSetSymptomsets ) )]
    public class CompositeSymptomSetSymptomsets : ViewBase
    {
        public CompositeSymptomSetSymptomsets( IRestOperations client, EvteTo.VimAutomation.VROps.Schema.compositeSymptomSetSymptomsets schemaObject )
           : base(client)
        {
            PopulateFromSchemaObject( schemaObject );
         }

        public CompositeSymptomSetSymptomsets()
        {
        }

        protected void PopulateFromSchemaObject( EvteTo.VimAutomation.VROps.Schema.compositeSymptomSetSymptomsets schemaObject )
        {
            base.PopulateFromSchemaObject(schemaObject);
            // Each schema baseSymptomSet becomes a BaseSymptomSet view that shares this Client.
            this.Items = ConvertArray<EvteTo.VimAutomation.VROps.Schema.baseSymptomSet, BaseSymptomSet>(schemaObject.Items,  x => FromSchemaObject<BaseSymptomSet>(Client, x));
        }

        protected void PopulateSchemaObject( EvteTo.VimAutomation.VROps.Schema.compositeSymptomSetSymptomsets schemaObject )
        {
            base.PopulateSchemaObject(schemaObject);
            // Items go back element by element as schema baseSymptomSet values.
            schemaObject.Items = ConvertArray<BaseSymptomSet, EvteTo.VimAutomation.VROps.Schema.baseSymptomSet>(this.Items, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.baseSymptomSet>);
        }

        protected override object ToSchemaObject()
        {
            EvteTo.VimAutomation.VROps.Schema.compositeSymptomSetSymptomsets schemaObject = new EvteTo.VimAutomation.VROps.Schema.compositeSymptomSetSymptomsets();
            PopulateSchemaObject( schemaObject );
            return schemaObject;
        }




            /// <summary>Gets or sets the value of the <c>baseSymptomSetOrCompositeSymptomSet</c> element property.</summary>
            public BaseSymptomSet[] Items { get; set; }


    }
}
