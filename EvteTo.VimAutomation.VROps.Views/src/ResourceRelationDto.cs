/*
 * Converts a page of related resources between view and schema form. pageInfo, links and resource
 * entries become views through ViewBase helpers that carry this view's Client. RelationshipType is
 * copied as a plain string. Writing back runs the reverse helpers, and ToSchemaObject returns a
 * freshly built resourceRelationDto.
 */
using LocalSchema = EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
    [LocalSchema.SchemaType(typeof(LocalSchema.resourceRelationDto))]
    public class ResourceRelationDto : ViewBase
    {
        public ResourceRelationDto(IRestOperations client, LocalSchema.resourceRelationDto schemaObject) : base(client) { PopulateFromSchemaObject(schemaObject); }
        public ResourceRelationDto() { }
        protected void PopulateFromSchemaObject(LocalSchema.resourceRelationDto schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            // PageInfo is a single nested object, so it uses FromSchemaObject directly instead of
            // ConvertArray.
            PageInfo = ViewBase.FromSchemaObject<PageInfo>(Client, schemaObject.pageInfo);
            Links = ViewBase.ConvertArray(schemaObject.links, (x) => ViewBase.FromSchemaObject<LinkTag>(Client, x));
            RelationshipType = schemaObject.relationshipType;
            // Each related resource becomes a ResourceDto view here and is turned back into a
            // resourceDto schema object when writing, so the two element types must stay matched.
            Resource = ViewBase.ConvertArray(schemaObject.resource, (x) => ViewBase.FromSchemaObject<ResourceDto>(Client, x));
        }
        protected void PopulateSchemaObject(LocalSchema.resourceRelationDto schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.pageInfo = ViewBase.ToSchemaObject<LocalSchema.pageInfo>(PageInfo);
            schemaObject.links = ViewBase.ConvertArray(Links, ViewBase.ToSchemaObject<LocalSchema.linkTag>);
            schemaObject.relationshipType = RelationshipType;
            schemaObject.resource = ViewBase.ConvertArray(Resource, ViewBase.ToSchemaObject<LocalSchema.resourceDto>);
        }
        protected override object ToSchemaObject()
        {
            var schemaObject = new LocalSchema.resourceRelationDto();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        public PageInfo PageInfo { get; set; }
        public LinkTag[] Links { get; set; }
        public string RelationshipType { get; set; }
        public ResourceDto[] Resource { get; set; }
    }
}
