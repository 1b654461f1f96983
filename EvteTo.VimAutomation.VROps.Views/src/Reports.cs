/*
 * Holds one page of reports together with its paging information and link tags. Each part is
 * converted between schema and view form in both directions: incoming data builds PageInfo,
 * LinkTag and Report views that share this Client, and outgoing data builds the matching schema
 * objects.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
   using Schema.Http.Rest;
   using Spring.Rest.Client;
   using Schema = EvteTo.VimAutomation.VROps.Schema;

   [SchemaType(typeof(Schema.reports))]
   public class Reports : ViewBase {

      public Reports(IRestOperations client, Schema.reports schemaObject)
         : base(client) {
         PopulateFromSchemaObject(schemaObject);
      }

      public Reports() {}

      protected void PopulateFromSchemaObject(Schema.reports schemaObject) {
         base.PopulateFromSchemaObject(schemaObject);
         // PageInfo is a single nested object, while Links and Report are arrays. So PageInfo goes
         // through FromSchemaObject directly, and the arrays go through ConvertArray one element
         // at a time.
         this.PageInfo = FromSchemaObject<PageInfo>(this.Client, schemaObject.pageInfo);
         this.Links = ConvertArray<Schema.linkTag, LinkTag>(schemaObject.links, (x) => FromSchemaObject<LinkTag>(this.Client, x));
         this.Report = ConvertArray<Schema.report, Report>(schemaObject.report, (x) => FromSchemaObject<Report>(this.Client, x));
      }

      protected void PopulateSchemaObject(Schema.reports schemaObject) {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.pageInfo = ToSchemaObject<Schema.pageInfo>(this.PageInfo);
         schemaObject.links = ConvertArray<LinkTag, Schema.linkTag>(this.Links, ToSchemaObject<Schema.linkTag>);
         // A property added to this view must be copied here and in PopulateFromSchemaObject, or
         // it will be dropped in one direction.
         schemaObject.report = ConvertArray<Report, Schema.report>(this.Report, ToSchemaObject<Schema.report>);
      }

      protected override object ToSchemaObject() {
         var schemaObject = new Schema.reports();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      public PageInfo PageInfo { get; set; }

      public LinkTag[] Links { get; set; }

      public Report[] Report { get; set; }

   }
}
