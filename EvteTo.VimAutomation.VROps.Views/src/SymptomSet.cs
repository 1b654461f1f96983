using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   using Schema = EvteTo.VimAutomation.VROps.Schema;
   
   /// <summary>
   /// Symptom set built on BaseSymptomSet, with extra fields for definition ids, relation,
   /// aggregation and operators.
   /// </summary>
   [SchemaType(typeof(Schema.symptomSet))]
   public class SymptomSet : BaseSymptomSet
   {
      public SymptomSet()
      {
      }

      /// <summary>
      /// The cast lets the base constructor fill the shared base fields; the local populate step
      /// then adds the fields of this subtype.
      /// </summary>
      public SymptomSet(IRestOperations client, Schema.symptomSet schemaObject) : base(client, schemaObject)
      {
         PopulateFromSchemaObject(schemaObject);
      }

      /// <summary>
      /// Base fields are copied first, then the fields that belong only to symptomSet.
      /// </summary>
      protected void PopulateFromSchemaObject(Schema.symptomSet schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         SymptomDefinitionIds = schemaObject.symptomDefinitionIds;
         Relation = schemaObject.relation;
         Aggregation = schemaObject.aggregation;
         SymptomSetOperator = schemaObject.symptomSetOperator;
         PopulationOperator = schemaObject.populationOperator;
         TraversalSpecType = schemaObject.traversalSpecType;
         // Value is used only when ValueSpecified is true. Both must be copied together, or a
         // value of 0 and an unset value cannot be told apart.
         Value = schemaObject.value;
         ValueSpecified = schemaObject.valueSpecified;
      }

      /// <summary>
      /// Mirror of PopulateFromSchemaObject; ValueSpecified must be set for Value to count in the
      /// serialized form.
      /// </summary>
      protected void PopulateSchemaObject(Schema.symptomSet schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.symptomDefinitionIds = SymptomDefinitionIds;
         schemaObject.relation = Relation;
         schemaObject.aggregation = Aggregation;
         schemaObject.symptomSetOperator = SymptomSetOperator;
         schemaObject.populationOperator = PopulationOperator;
         schemaObject.traversalSpecType = TraversalSpecType;
         schemaObject.value = Value;
         schemaObject.valueSpecified = ValueSpecified;
      }

      protected override object ToSchemaObject()
      {
         var schemaObject = new Schema.symptomSet();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      /// <summary>
      /// The SymptomDefinitionIds property represents the symptomDefinitionIds attribute
      /// of the schema. 
      /// </summary>
      public string[] SymptomDefinitionIds { get; set; }

      /// <summary>
      /// The Relation property represents the relation attribute
      /// of the schema. 
      /// </summary>
      public string Relation { get; set; }

      /// <summary>
      /// The Aggregation property represents the aggregation attribute
      /// of the schema. 
      /// </summary>
      public string Aggregation { get; set; }

      /// <summary>
      /// The SymptomSetOperator property represents the symptomSetOperator attribute
      /// of the schema. 
      /// </summary>
      public string SymptomSetOperator { get; set; }

      /// <summary>
      /// The PopulationOperator property represents the populationOperator attribute
      /// of the schema. 
      /// </summary>
      public string PopulationOperator { get; set; }

      /// <summary>
      /// The TraversalSpecType property represents the traversalSpecType attribute
      /// of the schema. 
      /// </summary>
      public string TraversalSpecType { get; set; }

      /// <summary>
      /// The Value property represents the value attribute
      /// of the schema. 
      /// </summary>
      public double Value { get; set; }

      /// <summary>
      /// The ValueSpecified property represents the valueSpecified attribute
      /// of the schema. 
      /// </summary>
      public bool ValueSpecified { get; set; }
   }
}
