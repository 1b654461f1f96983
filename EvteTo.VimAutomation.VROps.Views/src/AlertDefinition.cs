/*
 * Maps between the alertDefinition schema object and an editable view, and sends delete and update
 * requests for one alert definition. The client constructor copies schema fields into properties,
 * and PopulateSchemaObject copies them back, including the nested States array. The delete methods
 * put Id into the {id} placeholder of the request path. The update methods serialize the whole
 * view as the PUT body and return a new view built from the response. Each async overload without
 * a token passes CancellationToken.None to the cancellable version.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Linq;
    using EvteTo.VimAutomation.VROps.Schema;
    using Spring.Http;
    using Spring.Rest.Client;

    /// <summary>Alert definitions are predefined for use in EvteTo vRealize Operations. You can create alert definitions with the REST API.</summary>
    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.alertDefinition))]
    public class AlertDefinition : ViewBase
    {
        /// <summary>
        /// Create a view object from a schema object.
        /// </summary>
        /// <param name="client">RestOperations instance to use to retrieve linked resources.</param>
        /// <param name="schemaObject">Schema object that contains the data for this view</param>
        public AlertDefinition(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.alertDefinition schemaObject) : base(client)
        {
            // This runs after base(client), so Client is already set when the nested state views
            // are built with it below.
            PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Create a view object with default property values.
        /// </summary>
        public AlertDefinition() { }

        /// <summary>
        /// Populate view properties from a schema object.
        /// </summary>
        /// <param name="schemaObject">Schema object for this view to use as source.</param>
        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertDefinition schemaObject)
        {
            // The base type copies its own fields first, so the lines below handle only the
            // properties this type declares.
            base.PopulateFromSchemaObject(schemaObject);
            Id = schemaObject.id;
            Name = schemaObject.name;
            Description = schemaObject.description;
            AdapterKindKey = schemaObject.adapterKindKey;
            ResourceKindKey = schemaObject.resourceKindKey;
            WaitCycles = schemaObject.waitCycles;
            CancelCycles = schemaObject.cancelCycles;
            Type = schemaObject.type;
            SubType = schemaObject.subType;
            // Each schema state becomes an AlertDefinitionState view that gets this view's Client,
            // so nested views issue calls through the same client.
            States = ConvertArray<EvteTo.VimAutomation.VROps.Schema.alertDefinitionState, AlertDefinitionState>(schemaObject.states, x => FromSchemaObject<AlertDefinitionState>(Client, x));
            // Any and AnyAttr are arrays assigned by reference, so the view and the schema object
            // share the same array instances.
            Any = schemaObject.Any;
            AnyAttr = schemaObject.AnyAttr;
        }

        /// <summary>
        /// Populate a schema object from view properties.
        /// </summary>
        /// <param name="schemaObject">Schema object for this view to update.</param>
        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertDefinition schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.id = Id;
            schemaObject.name = Name;
            schemaObject.description = Description;
            schemaObject.adapterKindKey = AdapterKindKey;
            schemaObject.resourceKindKey = ResourceKindKey;
            schemaObject.waitCycles = WaitCycles;
            schemaObject.cancelCycles = CancelCycles;
            schemaObject.type = Type;
            schemaObject.subType = SubType;
            // This is the reverse of the States mapping in PopulateFromSchemaObject. It passes the
            // generic ToSchemaObject as a method group to turn each state view into its schema
            // form.
            schemaObject.states = ConvertArray<AlertDefinitionState, EvteTo.VimAutomation.VROps.Schema.alertDefinitionState>(States, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.alertDefinitionState>);
            schemaObject.Any = Any;
            schemaObject.AnyAttr = AnyAttr;
        }

        /// <summary>
        /// Each call builds a new schema object from the current property values, so editing the
        /// view afterwards does not change one already returned. The Any and AnyAttr arrays are the
        /// exception, because they are shared.
        /// </summary>
        protected override object ToSchemaObject()
        {
            EvteTo.VimAutomation.VROps.Schema.alertDefinition schemaObject = new EvteTo.VimAutomation.VROps.Schema.alertDefinition();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string AdapterKindKey { get; set; }
        public string ResourceKindKey { get; set; }
        /// <summary>
        /// These four counters are value types, so a view made with the parameterless constructor
        /// holds 0 for each rather than null.
        /// </summary>
        public int WaitCycles { get; set; }
        public int CancelCycles { get; set; }
        public int Type { get; set; }
        public int SubType { get; set; }
        public AlertDefinitionState[] States { get; set; }
        public System.Xml.XmlElement[] Any { get; set; }
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        /// <summary>
        /// Id is the only value that fills {id}, so it must be set before this is called.
        /// </summary>
        [EmitterInfo("Href", "/api/alertdefinitions/{id}")]
        [EmitterInfo("Operation", "Delete")]
        public void DeleteAlertDefinition()
        {
            Params _params = new Params();
            AddTemplateArgument(_params, "id", Id);
            // The request is sent with no body, and its result is ignored.
            Exchange("./api/alertdefinitions/{id}", HttpMethod.DELETE, null, _params);
        }

        [EmitterInfo("Href", "/api/alertdefinitions/{id}")]
        [EmitterInfo("Operation", "Delete")]
        public async Task DeleteAlertDefinitionAsync(CancellationToken cancellationToken)
        {
            Params _params = new Params();
            AddTemplateArgument(_params, "id", Id);
            // No response body is used.
            await ExchangeAsync("./api/alertdefinitions/{id}", HttpMethod.DELETE, null, _params, cancellationToken);
        }

        /// <summary>
        /// This overload lets callers skip the token and forwards to the cancellable version.
        /// </summary>
        [EmitterInfo("Href", "/api/alertdefinitions/{id}")]
        [EmitterInfo("Operation", "Delete")]
        public Task DeleteAlertDefinitionAsync()
        {
            CancellationToken _noToken = CancellationToken.None;
            return DeleteAlertDefinitionAsync(_noToken);
        }

        /// <summary>
        /// The PUT goes to the collection path with no {id}, so the target definition is identified
        /// only by the Id carried inside the serialized body.
        /// </summary>
        [EmitterInfo("Href", "/api/alertdefinitions")]
        [EmitterInfo("Operation", "Put")]
        public AlertDefinition UpdateAlertDefinition()
        {
            Params _params = new Params();
            // A new AlertDefinition is built from the server's reply and returned, while this
            // instance keeps its old values. Callers must use the returned object to see the
            // server's version.
            return FromSchemaObject<AlertDefinition>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.alertDefinition>("./api/alertdefinitions", HttpMethod.PUT, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.alertDefinition>(this), _params));
        }

        [EmitterInfo("Href", "/api/alertdefinitions")]
        [EmitterInfo("Operation", "Put")]
        public async Task<AlertDefinition> UpdateAlertDefinitionAsync(CancellationToken cancellationToken)
        {
            Params _params = new Params();
            // This follows the same flow as UpdateAlertDefinition, but the exchange is awaited and
            // can be cancelled through the token.
            EvteTo.VimAutomation.VROps.Schema.alertDefinition _result = await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.alertDefinition>("./api/alertdefinitions", HttpMethod.PUT, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.alertDefinition>(this), _params, cancellationToken);
            return FromSchemaObject<AlertDefinition>(Client, _result);
        }

        [EmitterInfo("Href", "/api/alertdefinitions")]
        [EmitterInfo("Operation", "Put")]
        public Task<AlertDefinition> UpdateAlertDefinitionAsync()
        {
            // This uses CancellationToken.None, so the update cannot be cancelled from here.
            CancellationToken _noToken = CancellationToken.None;
            return UpdateAlertDefinitionAsync(_noToken);
        }
    }
}
