using Spring.Rest.Client;
using System;
using System.Xml;

namespace EvteTo.VimAutomation.VROps.Views
{
   using Schema = EvteTo.VimAutomation.VROps.Schema;
   
   /// <summary>
   /// Base state of a symptom definition: its condition and its severity.
   /// </summary>
   [SchemaType(typeof(Schema.symptomState))]
   public class SymptomState : ViewBase
   {
      public SymptomState()
      {
      }

      public SymptomState(IRestOperations client, Schema.symptomState schemaObject) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }

      /// <summary>
      /// The condition is wrapped as a view; severity is kept as the raw string from the schema.
      /// </summary>
      protected void PopulateFromSchemaObject(Schema.symptomState schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         Condition = FromSchemaObject<Condition>(Client, schemaObject.condition);
         Any = schemaObject.Any;
         Severity = schemaObject.severity;
         AnyAttr = schemaObject.AnyAttr;
      }

      /// <summary>
      /// Writes the condition, severity and extension data back for serialization.
      /// </summary>
      protected void PopulateSchemaObject(Schema.symptomState schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.condition = ToSchemaObject<Schema.condition>(Condition);
         schemaObject.Any = Any;
         schemaObject.severity = Severity;
         schemaObject.AnyAttr = AnyAttr;
      }

      protected override object ToSchemaObject()
      {
         var schemaObject = new Schema.symptomState();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      /// <summary>
      /// The Condition property represents the condition element
      /// of the schema. A logical condition on statistics or property value.
      /// </summary>
      public Condition Condition { get; set; }

      /// <summary>
      /// The Any property represents the a2e47af9-31d8-4b78-adb0-43f7eb99e754-Element element
      /// of the schema. Gets or sets the a2e47af9-31d8-4b78-adb0-43f7eb99e754-Element element.
      /// </summary>
      public XmlElement[] Any { get; set; }

      /// <summary>
      /// The Severity property represents the severity attribute
      /// of the schema. 
      /// </summary>
      public string Severity { get; set; }

      /// <summary>
      /// The AnyAttr property represents the c7557af5-d12c-4ae9-8e56-83fe0dc3ddec-Attribute attribute
      /// of the schema. Gets or sets the c7557af5-d12c-4ae9-8e56-83fe0dc3ddec-Attribute attribute.
      /// </summary>
      public XmlAttribute[] AnyAttr { get; set; }
   }
}
