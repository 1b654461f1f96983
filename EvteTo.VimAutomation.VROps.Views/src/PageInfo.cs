/*
 * Carries paging and sorting details between a pageInfo schema object and a view: page, page size,
 * sort field, sort order and total count. The client constructor copies every field in.
 * ToSchemaObject builds a new pageInfo on each call and copies the fields back, so editing the
 * returned object does not change this view.
 */
namespace EvteTo.VimAutomation.VROps.Views {
    using EvteTo.VimAutomation.VROps.Schema;
   
    using Spring.Rest.Client;

    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.pageInfo))]
    public class PageInfo : ViewBase  
    {
        public PageInfo(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.pageInfo schemaObject) : base(client) {
            PopulateFromSchemaObject(schemaObject);
        }

        public PageInfo() {}

        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.pageInfo schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
          	// The three ints are copied by value and the strings are immutable, so later edits on
          	// either side never reach the other.
          	Page = schemaObject.page;
         	PageSize = schemaObject.pageSize;
         	SortBy = schemaObject.sortBy;
         	SortOrder = schemaObject.sortOrder;
         	TotalCount = schemaObject.totalCount;
        }

        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.pageInfo schemaObject) {
            base.PopulateSchemaObject(schemaObject);
          	schemaObject.page = Page;
          	schemaObject.pageSize = PageSize;
          	schemaObject.sortBy = SortBy;
          	schemaObject.sortOrder = SortOrder;
          	schemaObject.totalCount = TotalCount;
        }

        protected override object ToSchemaObject() {
            var schemaObject = new EvteTo.VimAutomation.VROps.Schema.pageInfo();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

      	public int Page { get; set; }

      	public int PageSize { get; set; }

      	public string SortBy { get; set; }

      	public string SortOrder { get; set; }

      	public int TotalCount { get; set; }
    }
}
