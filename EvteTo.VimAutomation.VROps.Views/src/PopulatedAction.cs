/*
 * Turns a populatedAction schema object into a view with typed children and back again: an
 * ActionContext, a resource id, an array of ActionParameter views, an ActionExecution, link tags,
 * an id and extra XML. Nested objects and array elements are converted through ViewBase helpers
 * and bound to this view's Client, so the whole tree shares one REST client. PopulateSchemaObject
 * mirrors PopulateFromSchemaObject field for field. ToSchemaObject starts from a new
 * populatedAction on every call.
 */
namespace EvteTo.VimAutomation.VROps.Views {
    using EvteTo.VimAutomation.VROps.Schema;
   
    using Spring.Rest.Client;
    using System.Xml;

    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.populatedAction))]
    public class PopulatedAction : ViewBase  
    {
        public PopulatedAction(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.populatedAction schemaObject) : base(client) {
            PopulateFromSchemaObject(schemaObject);
        }

        public PopulatedAction() {}

        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.populatedAction schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
          	// Single nested objects use FromSchemaObject directly. Arrays go through ConvertArray
          	// with a lambda that captures Client for each element.
          	ActionContext = ViewBase.FromSchemaObject<ActionContext>(Client, schemaObject.actionContext);
         	ResourceId = schemaObject.resourceId;
          	MethodParameters = ViewBase.ConvertArray<EvteTo.VimAutomation.VROps.Schema.actionParameter,ActionParameter>(schemaObject.methodParameters, x => ViewBase.FromSchemaObject<ActionParameter>(Client, x));
          	Actionexecution = ViewBase.FromSchemaObject<ActionExecution>(Client, schemaObject.actionexecution);
          	Links = ViewBase.ConvertArray<EvteTo.VimAutomation.VROps.Schema.linkTag,LinkTag>(schemaObject.links, x => ViewBase.FromSchemaObject<LinkTag>(Client, x));
		    Any = schemaObject.Any;
		    Id = schemaObject.id;
		    AnyAttr = schemaObject.AnyAttr;
        }

        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.populatedAction schemaObject) {
            base.PopulateSchemaObject(schemaObject);
          	schemaObject.actionContext = ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.actionContext>(ActionContext);
          	schemaObject.resourceId = ResourceId;
          	// Outbound, the static ToSchemaObject method group needs no client, so it is passed to
          	// ConvertArray as is, unlike the inbound lambda.
          	schemaObject.methodParameters = ViewBase.ConvertArray<ActionParameter,EvteTo.VimAutomation.VROps.Schema.actionParameter>(MethodParameters, ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.actionParameter>);
          	schemaObject.actionexecution = ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.actionExecution>(Actionexecution);
          	schemaObject.links = ViewBase.ConvertArray<LinkTag,EvteTo.VimAutomation.VROps.Schema.linkTag>(Links, ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.linkTag>);
            
            // Any, Id and AnyAttr are assigned as references rather than converted, so the schema
            // object shares the view's arrays.
            schemaObject.Any = Any;
            schemaObject.id = Id;
            schemaObject.AnyAttr = AnyAttr;
        }

        protected override object ToSchemaObject() {
            var schemaObject = new EvteTo.VimAutomation.VROps.Schema.populatedAction();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        public ActionContext ActionContext { get; set; }

      	public string ResourceId { get; set; }

      	public ActionParameter[] MethodParameters { get; set; }

        public ActionExecution Actionexecution { get; set; }

        public LinkTag[] Links { get; set; }

        public XmlElement[] Any { get; set; }

        public string Id { get; set; }

        public XmlAttribute[] AnyAttr { get; set; }
    }
}
