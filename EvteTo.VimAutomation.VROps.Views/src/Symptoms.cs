using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   using Schema = EvteTo.VimAutomation.VROps.Schema;
   
   /// <summary>
   /// One page of symptom instances together with paging information and links.
   /// </summary>
   [SchemaType(typeof(Schema.symptoms))]
   public class Symptoms : ViewBase
   {
      public Symptoms()
      {
      }

      public Symptoms(IRestOperations client, Schema.symptoms schemaObject) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }

      /// <summary>
      /// Each symptom element is wrapped as a Symptom view bound to the same client.
      /// </summary>
      protected void PopulateFromSchemaObject(Schema.symptoms schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         PageInfo = FromSchemaObject<PageInfo>(Client, schemaObject.pageInfo);
         Links = ConvertArray<Schema.linkTag, LinkTag>(schemaObject.links, x => FromSchemaObject<LinkTag>(Client, x));
         Symptom = ConvertArray<Schema.symptom, Symptom>(schemaObject.symptom, x => FromSchemaObject<Symptom>(Client, x));
      }

      /// <summary>
      /// Converts the page back to its schema form, keeping the order of the symptoms.
      /// </summary>
      protected void PopulateSchemaObject(Schema.symptoms schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.pageInfo = ToSchemaObject<Schema.pageInfo>(PageInfo);
         schemaObject.links = ConvertArray<LinkTag, Schema.linkTag>(Links, ToSchemaObject<Schema.linkTag>);
         schemaObject.symptom = ConvertArray<Symptom, Schema.symptom>(Symptom, ToSchemaObject<Schema.symptom>);
      }

      protected override object ToSchemaObject()
      {
         var schemaObject = new Schema.symptoms();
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
      /// The Symptom property represents the symptom element
      /// of the schema. A symptom is an indication that something is wrong.
      ///
      /// A symptom is an instance of symptom definition.
      /// </summary>
      public Symptom[] Symptom { get; set; }
   }
}
