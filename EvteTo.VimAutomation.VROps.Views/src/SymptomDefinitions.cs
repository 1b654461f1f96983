using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   using Schema = EvteTo.VimAutomation.VROps.Schema;
   
   /// <summary>
   /// One page of symptom definitions together with its paging information and related links.
   /// </summary>
   [SchemaType(typeof(Schema.symptomDefinitions))]
   public class SymptomDefinitions : ViewBase
   {
      public SymptomDefinitions()
      {
      }

      public SymptomDefinitions(IRestOperations client, Schema.symptomDefinitions schemaObject) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }

      /// <summary>
      /// Each element is converted to a view bound to the same client, so the returned definitions
      /// can be updated or deleted directly.
      /// </summary>
      protected void PopulateFromSchemaObject(Schema.symptomDefinitions schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         PageInfo = FromSchemaObject<PageInfo>(Client, schemaObject.pageInfo);
         Links = ConvertArray<Schema.linkTag, LinkTag>(schemaObject.links, x => FromSchemaObject<LinkTag>(Client, x));
         Symptomdefinition = ConvertArray<Schema.symptomDefinition, SymptomDefinition>(schemaObject.symptomdefinition, x => FromSchemaObject<SymptomDefinition>(Client, x));
      }

      /// <summary>
      /// Converts the views back into schema objects, in the same order as the page, for sending or
      /// serializing.
      /// </summary>
      protected void PopulateSchemaObject(Schema.symptomDefinitions schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.pageInfo = ToSchemaObject<Schema.pageInfo>(PageInfo);
         schemaObject.links = ConvertArray<LinkTag, Schema.linkTag>(Links, ToSchemaObject<Schema.linkTag>);
         schemaObject.symptomdefinition = ConvertArray<SymptomDefinition, Schema.symptomDefinition>(Symptomdefinition, ToSchemaObject<Schema.symptomDefinition>);
      }

      protected override object ToSchemaObject()
      {
         var schemaObject = new Schema.symptomDefinitions();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      /// <summary>
      /// The PageInfo property represents the pageInfo element
      /// of the schema. Contains page related information.
      /// </summary>
      public PageInfo PageInfo { get; set; }

      /// <summary>
      /// The Links property represents the links element
      /// of the schema. Contains links to resolve related objects.
      /// </summary>
      public LinkTag[] Links { get; set; }

      /// <summary>
      /// The Symptomdefinition property represents the symptomDefinition element
      /// of the schema. Contains definitions of symptoms.
      /// </summary>
      public SymptomDefinition[] Symptomdefinition { get; set; }
   }
}
