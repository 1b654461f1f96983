/*
 * Wraps a resourceTypeAttributeList schema object, whose only content is an array of
 * resourceTypeAttribute entries, as an array of ResourceTypeAttribute views. Reading goes through
 * PopulateFromSchemaObject, which converts each entry using the view's client. ToSchemaObject
 * builds a new list schema object and converts each view back one element at a time.
 */
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
    [SchemaType(typeof(resourceTypeAttributeList))]
    public class ResourceTypeAttributeList : ViewBase
    {
        public ResourceTypeAttributeList(IRestOperations client, resourceTypeAttributeList schemaObject) : base(client)
        {
            PopulateFromSchemaObject(schemaObject);
            return;
        }
        public ResourceTypeAttributeList()
        {
            return;
        }
        protected void PopulateFromSchemaObject(resourceTypeAttributeList schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            // The delegate reads this.Client when it runs, so each element view gets the client
            // this list was constructed with.
            this.Resourcekindattribute = ViewBase.ConvertArray(schemaObject.resourcekindattribute, delegate(resourceTypeAttribute x)
                {
                    return ViewBase.FromSchemaObject<ResourceTypeAttribute>(this.Client, x);
                }
                );
            return;
        }
        protected void PopulateSchemaObject(resourceTypeAttributeList schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            // Elements go back through the generic ViewBase.ToSchemaObject<resourceTypeAttribute>
            // converter, with one call per view.
            schemaObject.resourcekindattribute = ViewBase.ConvertArray(this.Resourcekindattribute, new System.Converter<ResourceTypeAttribute, resourceTypeAttribute>(ViewBase.ToSchemaObject<resourceTypeAttribute>));
            return;
        }
        protected override object ToSchemaObject()
        {
            resourceTypeAttributeList schemaObject = new resourceTypeAttributeList();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        public ResourceTypeAttribute[] Resourcekindattribute { get; set; }
    }
}
