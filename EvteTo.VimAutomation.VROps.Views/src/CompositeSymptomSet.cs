/*
 * Maps a composite symptom set between its view and schema forms, on top of what BaseSymptomSet
 * copies: an operator string plus one nested group of symptom sets. The schema object reaches
 * BaseSymptomSet's constructor first. PopulateFromSchemaObject here then copies the base fields
 * and the two own fields. ToSchemaObject runs the same steps the other way into a new schema
 * object.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
    using System.Xml.XPath;
    using Spring.Http;
    using Spring.Rest.Client;
    using EvteTo.VimAutomation.VROps.Schema;



    [SchemaType( typeof( EvteTo.VimAutomation.VROps.Schema.compositeSymptomSet ) )]
    public class CompositeSymptomSet : BaseSymptomSet
    {
        public CompositeSymptomSet( IRestOperations client, EvteTo.VimAutomation.VROps.Schema.compositeSymptomSet schemaObject )
           : base(client, schemaObject)
        {
            PopulateFromSchemaObject( schemaObject );
         }

        public CompositeSymptomSet()
        {
        }

        protected void PopulateFromSchemaObject( EvteTo.VimAutomation.VROps.Schema.compositeSymptomSet schemaObject )
        {
            base.PopulateFromSchemaObject(schemaObject);
            // The operator text is copied as is, with no check of its value. The @ prefix is
            // needed because operator is a C# keyword.
            this.Operator = schemaObject.@operator;
            this.Symptomsets = FromSchemaObject<CompositeSymptomSetSymptomsets>(Client, schemaObject.symptomsets);
        }

        protected void PopulateSchemaObject( EvteTo.VimAutomation.VROps.Schema.compositeSymptomSet schemaObject )
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.@operator = this.Operator;
            // Symptomsets is a single object, not an array, so it goes through the single-value
            // helper rather than ConvertArray.
            schemaObject.symptomsets = ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.compositeSymptomSetSymptomsets>(this.Symptomsets);
        }

        protected override object ToSchemaObject()
        {
            EvteTo.VimAutomation.VROps.Schema.compositeSymptomSet schemaObject = new EvteTo.VimAutomation.VROps.Schema.compositeSymptomSet();
            PopulateSchemaObject( schemaObject );
            return schemaObject;
        }




            /// <summary>Gets or sets the value of the <c>operator</c> attribute.</summary>
            public string Operator { get; set; }

            /// <summary>Gets or sets the value of the <c>symptomsets</c> element property.</summary>
            public CompositeSymptomSetSymptomsets Symptomsets { get; set; }


    }
}
