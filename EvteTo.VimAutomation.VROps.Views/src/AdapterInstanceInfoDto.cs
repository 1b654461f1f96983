/*
 * Wraps an adapter instance record from the schema layer as a view object that both holds its
 * fields and issues the REST requests about that adapter. The constructor copies a schema object
 * into the properties through PopulateFromSchemaObject. ToSchemaObject runs the reverse copy
 * through PopulateSchemaObject whenever the object has to be sent, as UpdateAdapterInstance does.
 * Each remote operation comes as a blocking method plus two async overloads, one of them taking a
 * CancellationToken. All of them build a fresh Params set, put this.Id into the URL template, and
 * hand the request to the base class exchange helpers over the shared Client, wrapping any reply
 * back into view types with that same Client so returned objects can make further calls.
 */
using System;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using Spring.Http;
using Spring.Http.Converters;
using Spring.Http.Converters.Json;
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
    /// <summary>
    /// The SchemaType attribute ties this view to the schema class adapterInstanceInfoDto, which is
    /// the type its two populate methods read and write.
    /// </summary>
    [SchemaType(typeof(adapterInstanceInfoDto))]
    public class AdapterInstanceInfoDto
        : ViewBase
    {
        /// <summary>
        /// Used when a schema object arrives from the client: the base constructor stores the
        /// client first, and only then are the fields copied, because nested values are wrapped
        /// with this.Client.
        /// </summary>
        public AdapterInstanceInfoDto(IRestOperations client, adapterInstanceInfoDto schemaObject) 
            : base(client)
        {
            PopulateFromSchemaObject(schemaObject);
        }
        /// <summary>
        /// Creates an empty view and passes no client to the base; every property keeps its default
        /// of zero, false or null until assigned.
        /// </summary>
        public AdapterInstanceInfoDto()
        {
        }

        /// <summary>
        /// Copies every field of the schema object into the matching property. Scalars and strings
        /// are assigned directly, while ResourceKey and the certificate and link arrays are turned
        /// into view objects through FromSchemaObject with this.Client, so Client should be set
        /// before this runs. Any property added here needs a mirrored line in PopulateSchemaObject,
        /// or its value will not be written back when the object is sent.
        /// </summary>
        protected void PopulateFromSchemaObject(adapterInstanceInfoDto schemaObject)
        {
            // Fills the ViewBase part of the object before the fields declared in this class.
            base.PopulateFromSchemaObject(schemaObject);
            // ResourceKey is a nested type, so it becomes a Resourcekey view bound to the same
            // client rather than keeping the schema object itself.
            this.ResourceKey = FromSchemaObject<Resourcekey>(this.Client, schemaObject.resourceKey);
            this.Description = schemaObject.description;
            this.CollectorId = schemaObject.collectorId;
            // Each Specified flag is copied as it stands, never derived from its value, so a
            // CollectorId of 0 with the flag false can be told apart from a real 0 with the flag
            // true.
            this.CollectorIdSpecified = schemaObject.collectorIdSpecified;
            this.CollectorGroupId = schemaObject.collectorGroupId;
            this.CredentialInstanceId = schemaObject.credentialInstanceId;
            this.MonitoringInterval = schemaObject.monitoringInterval;
            this.MonitoringIntervalSpecified = schemaObject.monitoringIntervalSpecified;
            this.NumberOfMetricsCollected = schemaObject.numberOfMetricsCollected;
            this.NumberOfMetricsCollectedSpecified = schemaObject.numberOfMetricsCollectedSpecified;
            this.NumberOfResourcesCollected = schemaObject.numberOfResourcesCollected;
            this.NumberOfResourcesCollectedSpecified = schemaObject.numberOfResourcesCollectedSpecified;
            // LastHeartbeat and LastCollected are DateTime values, which cannot be null, so their
            // Specified flags are the only sign that the schema object carried a time.
            this.LastHeartbeat = schemaObject.lastHeartbeat;
            this.LastHeartbeatSpecified = schemaObject.lastHeartbeatSpecified;
            this.LastCollected = schemaObject.lastCollected;
            this.LastCollectedSpecified = schemaObject.lastCollectedSpecified;
            this.MessageFromAdapterInstance = schemaObject.messageFromAdapterInstance;
            // ConvertArray maps the schema array one element at a time, wrapping each certificate
            // here, and each link on the next line, with this.Client.
            this.Adaptercertificates = ConvertArray(schemaObject.adaptercertificates, x => FromSchemaObject<Certificate>(this.Client, x));
            this.Links = ConvertArray(schemaObject.links, x => FromSchemaObject<LinkTag>(this.Client, x));
            // Any and AnyAttr are raw XmlElement and XmlAttribute arrays assigned by reference, so
            // this view and the schema object share the very same arrays.
            this.Any = schemaObject.Any;
            this.Id = schemaObject.id;
            this.AnyAttr = schemaObject.AnyAttr;
        }

        /// <summary>
        /// Reverse of PopulateFromSchemaObject: writes every property into a schema object ready to
        /// be sent, unwrapping ResourceKey and the two view arrays through ToSchemaObject. It fills
        /// an object it is given rather than creating one, so the base populate step and this one
        /// write into the same instance.
        /// </summary>
        protected void PopulateSchemaObject(adapterInstanceInfoDto schemaObject)
        {
            // Writes the inherited fields first, mirroring the order used when reading.
            base.PopulateSchemaObject(schemaObject);
            // ResourceKey is turned back into its schema resourcekey type; the certificate and
            // link arrays below follow the same pattern element by element.
            schemaObject.resourceKey = ToSchemaObject<resourcekey>(this.ResourceKey);
            schemaObject.description = this.Description;
            schemaObject.collectorId = this.CollectorId;
            // Flags are written back unchanged, and assigning CollectorId does not touch
            // CollectorIdSpecified, so both need setting when the value is meant to be marked as
            // present.
            schemaObject.collectorIdSpecified = this.CollectorIdSpecified;
            schemaObject.collectorGroupId = this.CollectorGroupId;
            schemaObject.credentialInstanceId = this.CredentialInstanceId;
            schemaObject.monitoringInterval = this.MonitoringInterval;
            schemaObject.monitoringIntervalSpecified = this.MonitoringIntervalSpecified;
            schemaObject.numberOfMetricsCollected = this.NumberOfMetricsCollected;
            schemaObject.numberOfMetricsCollectedSpecified = this.NumberOfMetricsCollectedSpecified;
            schemaObject.numberOfResourcesCollected = this.NumberOfResourcesCollected;
            schemaObject.numberOfResourcesCollectedSpecified = this.NumberOfResourcesCollectedSpecified;
            schemaObject.lastHeartbeat = this.LastHeartbeat;
            schemaObject.lastHeartbeatSpecified = this.LastHeartbeatSpecified;
            schemaObject.lastCollected = this.LastCollected;
            schemaObject.lastCollectedSpecified = this.LastCollectedSpecified;
            schemaObject.messageFromAdapterInstance = this.MessageFromAdapterInstance;
            // The generic ToSchemaObject is passed as a method group, so ConvertArray applies it
            // to each Certificate in turn to get a schema certificate.
            schemaObject.adaptercertificates = ConvertArray(this.Adaptercertificates, ToSchemaObject<certificate>);
            schemaObject.links = ConvertArray(this.Links, ToSchemaObject<linkTag>);
            schemaObject.Any = this.Any;
            // The PUT URL in UpdateAdapterInstance has no placeholder, so this field in the body
            // is the only place the adapter's id is sent for that call.
            schemaObject.id = this.Id;
            schemaObject.AnyAttr = this.AnyAttr;
        }

        /// <summary>
        /// This method supports the API infrastructure and is not intended to be used directly.
        /// </summary>
        /// <remarks>
        /// Converts the current object to its XML schema model equivalent element, a
        /// EvteTo.VimAutomation.VROps.Schema.adapterInstanceInfoDto object.
        /// </remarks>
        protected override Object ToSchemaObject()
        {
            // A new schema object is created on every call and then filled, so later assignments
            // to this view's properties do not change a body that was already built.
            var schemaObject = new adapterInstanceInfoDto();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        /// <summary>
        /// The ResourceKey property.
        /// </summary>
        public Resourcekey ResourceKey { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// CollectorId is a plain int that defaults to 0; its meaning as present or absent rests on
        /// CollectorIdSpecified below.
        /// </summary>
        public int CollectorId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the CollectorId property has been set or retrieved.
        /// </summary>
        public Boolean CollectorIdSpecified { get; set; }

        public string CollectorGroupId { get; set; }

        public string CredentialInstanceId { get; set; }

        /// <summary>
        /// MonitoringInterval and the two counters below are ints, each paired with a Specified
        /// flag that tells whether the number was actually supplied.
        /// </summary>
        public int MonitoringInterval { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the MonitoringInterval property has been set or retrieved.
        /// </summary>
        public Boolean MonitoringIntervalSpecified { get; set; }

        public int NumberOfMetricsCollected { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the NumberOfMetricsCollected property has been set or retrieved.
        /// </summary>
        public Boolean NumberOfMetricsCollectedSpecified { get; set; }

        public int NumberOfResourcesCollected { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the NumberOfResourcesCollected property has been set or retrieved.
        /// </summary>
        public Boolean NumberOfResourcesCollectedSpecified { get; set; }

        public System.DateTime LastHeartbeat { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the LastHeartbeat property has been set or retrieved.
        /// </summary>
        public Boolean LastHeartbeatSpecified { get; set; }

        public System.DateTime LastCollected { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the LastCollected property has been set or retrieved.
        /// </summary>
        public Boolean LastCollectedSpecified { get; set; }

        public string MessageFromAdapterInstance { get; set; }

        /// <summary>
        /// Arrays of view objects built from the schema arrays; both populate methods convert them
        /// element by element through ConvertArray.
        /// </summary>
        public Certificate[] Adaptercertificates { get; set; }

        public LinkTag[] Links { get; set; }

        public System.Xml.XmlElement[] Any { get; set; }

        /// <summary>
        /// Id fills the adapterId or id placeholder in the URL of every endpoint in this class.
        /// </summary>
        public string Id { get; set; }

        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        /// <remarks>
        /// 
        ///         
        ///         &lt;p><b>Href:</b> /api/adapters/{adapterId}/resources</p>
        ///         &lt;p><b>Operation:</b> Get</p>
        ///         
        ///         
        ///         Gets all the resources of an adapter instance
        ///         
        /// </remarks>
        [EmitterInfo("Href", "/api/adapters/{adapterId}/resources")]
        [EmitterInfo("Operation", "Get")]
        public ResourceDtoList GetResourcesOfAdapterInstance(
            Nullable<int> page = default(Nullable<int>),
            Nullable<int> pageSize = default(Nullable<int>))
        {
            // A fresh Params per call collects the query and template arguments, so no argument
            // carries over from one request to the next.
            Params vvoptions = new Params();
            // page and pageSize are both optional, and each is added even when null, with
            // ConvertToString deciding the text that is used.
            AddQueryArgument(vvoptions, "page", ConvertToString(page));
            AddQueryArgument(vvoptions, "pageSize", ConvertToString(pageSize));
            // Fills {adapterId} in the relative URL with this view's Id.
            AddTemplateArgument(vvoptions, "adapterId", this.Id);
            // The request carries no body, since default(object) is null; the reply is read into
            // the schema type resourceDtoList and then wrapped as a ResourceDtoList sharing
            // this.Client.
            return FromSchemaObject<ResourceDtoList>(
                this.Client,
                ExchangeForMessage<resourceDtoList>(
                    "./api/adapters/{adapterId}/resources",
                    HttpMethod.GET,
                    default(object),
                    vvoptions));
        }

        /// <remarks>
        /// 
        ///         
        ///         &lt;p><b>Href:</b> /api/adapters/{adapterId}/resources</p>
        ///         &lt;p><b>Operation:</b> Get</p>
        ///         
        ///         
        ///         Gets all the resources of an adapter instance
        ///         
        /// </remarks>
        [EmitterInfo("Href", "/api/adapters/{adapterId}/resources")]
        [EmitterInfo("Operation", "Get")]
        public async Task<ResourceDtoList> GetResourcesOfAdapterInstanceAsync(
            System.Threading.CancellationToken cancellationToken,
            Nullable<int> page = default(Nullable<int>),
            Nullable<int> pageSize = default(Nullable<int>))
        {
            // Same request as GetResourcesOfAdapterInstance, but awaited, with cancellationToken
            // handed on to ExchangeForMessageAsync.
            Params vvoptions = new Params();
            AddQueryArgument(vvoptions, "page", ConvertToString(page));
            AddQueryArgument(vvoptions, "pageSize", ConvertToString(pageSize));
            AddTemplateArgument(vvoptions, "adapterId", this.Id);
            return FromSchemaObject<ResourceDtoList>(
                this.Client,
                await ExchangeForMessageAsync<resourceDtoList>(
                    "./api/adapters/{adapterId}/resources",
                    HttpMethod.GET,
                    default(object),
                    vvoptions,
                    cancellationToken));
        }

        /// <remarks>
        /// 
        ///         
        ///         &lt;p><b>Href:</b> /api/adapters/{adapterId}/resources</p>
        ///         &lt;p><b>Operation:</b> Get</p>
        ///         
        ///         
        ///         Gets all the resources of an adapter instance
        ///         
        /// </remarks>
        [EmitterInfo("Href", "/api/adapters/{adapterId}/resources")]
        [EmitterInfo("Operation", "Get")]
        public async Task<ResourceDtoList> GetResourcesOfAdapterInstanceAsync(
            Nullable<int> page = default(Nullable<int>),
            Nullable<int> pageSize = default(Nullable<int>))
        {
            // Overload without a token; the exchange call is made without one.
            Params vvoptions = new Params();
            AddQueryArgument(vvoptions, "page", ConvertToString(page));
            AddQueryArgument(vvoptions, "pageSize", ConvertToString(pageSize));
            AddTemplateArgument(vvoptions, "adapterId", this.Id);
            return FromSchemaObject<ResourceDtoList>(
                this.Client,
                await ExchangeForMessageAsync<resourceDtoList>(
                    "./api/adapters/{adapterId}/resources",
                    HttpMethod.GET,
                    default(object),
                    vvoptions));
        }

        /// <remarks>
        /// 
        ///         
        ///         &lt;p><b>Href:</b> /api/adapters</p>
        ///         &lt;p><b>Operation:</b> Put</p>
        ///         
        ///         
        ///         Updates an adapter instance
        ///         
        /// </remarks>
        [EmitterInfo("Href", "/api/adapters")]
        [EmitterInfo("Operation", "Put")]
        public AdapterInstanceInfoDto UpdateAdapterInstance()
        {
            // No query or template arguments are added: the PUT goes to ./api/adapters and names
            // the adapter only through the body.
            Params vvoptions = new Params();
            // The body is this view converted through ToSchemaObject, and the reply is wrapped as
            // a new AdapterInstanceInfoDto; the result is returned rather than copied into this
            // instance, so callers must use the returned object.
            return FromSchemaObject<AdapterInstanceInfoDto>(
                this.Client,
                ExchangeForMessage<adapterInstanceInfoDto>(
                    "./api/adapters",
                    HttpMethod.PUT,
                    ToSchemaObject<adapterInstanceInfoDto>(this),
                    vvoptions));
        }

        /// <remarks>
        /// 
        ///         
        ///         &lt;p><b>Href:</b> /api/adapters</p>
        ///         &lt;p><b>Operation:</b> Put</p>
        ///         
        ///         
        ///         Updates an adapter instance
        ///         
        /// </remarks>
        [EmitterInfo("Href", "/api/adapters")]
        [EmitterInfo("Operation", "Put")]
        public async Task<AdapterInstanceInfoDto> UpdateAdapterInstanceAsync(
            System.Threading.CancellationToken cancellationToken)
        {
            // Async form of UpdateAdapterInstance, with the token passed on to the exchange.
            Params vvoptions = new Params();
            return FromSchemaObject<AdapterInstanceInfoDto>(
                this.Client,
                await ExchangeForMessageAsync<adapterInstanceInfoDto>(
                    "./api/adapters",
                    HttpMethod.PUT,
                    ToSchemaObject<adapterInstanceInfoDto>(this),
                    vvoptions,
                    cancellationToken));
        }

        /// <remarks>
        /// 
        ///         
        ///         &lt;p><b>Href:</b> /api/adapters</p>
        ///         &lt;p><b>Operation:</b> Put</p>
        ///         
        ///         
        ///         Updates an adapter instance
        ///         
        /// </remarks>
        [EmitterInfo("Href", "/api/adapters")]
        [EmitterInfo("Operation", "Put")]
        public async Task<AdapterInstanceInfoDto> UpdateAdapterInstanceAsync()
        {
            // Same PUT without a cancellation token.
            Params vvoptions = new Params();
            return FromSchemaObject<AdapterInstanceInfoDto>(
                this.Client,
                await ExchangeForMessageAsync<adapterInstanceInfoDto>(
                    "./api/adapters",
                    HttpMethod.PUT,
                    ToSchemaObject<adapterInstanceInfoDto>(this),
                    vvoptions));
        }

        /// <remarks>
        /// 
        ///         
        ///         &lt;p><b>Href:</b> /api/adapters/{adapterId}/maintained</p>
        ///         &lt;p><b>Operation:</b> Put</p>
        ///         
        ///         
        ///         marks the specified adapter as maintained for an additional specified duration
        ///         
        /// </remarks>
        [EmitterInfo("Href", "/api/adapters/{adapterId}/maintained")]
        [EmitterInfo("Operation", "Put")]
        public void MarkAdapterInstanceAsBeingMaintained(
            Nullable<int> duration = default(Nullable<int>))
        {
            // Builds the arguments for the maintained endpoint; the PUT itself carries no body.
            Params vvoptions = new Params();
            // duration is optional and goes into the query string, added even when null.
            AddQueryArgument(vvoptions, "duration", ConvertToString(duration));
            AddTemplateArgument(vvoptions, "adapterId", this.Id);
            // Exchange is used rather than ExchangeForMessage, so no reply body is read and the
            // method returns nothing.
            Exchange(
                "./api/adapters/{adapterId}/maintained",
                HttpMethod.PUT,
                default(object),
                vvoptions);
        }

        /// <remarks>
        /// 
        ///         
        ///         &lt;p><b>Href:</b> /api/adapters/{adapterId}/maintained</p>
        ///         &lt;p><b>Operation:</b> Put</p>
        ///         
        ///         
        ///         marks the specified adapter as maintained for an additional specified duration
        ///         
        /// </remarks>
        [EmitterInfo("Href", "/api/adapters/{adapterId}/maintained")]
        [EmitterInfo("Operation", "Put")]
        public async Task MarkAdapterInstanceAsBeingMaintainedAsync(
            System.Threading.CancellationToken cancellationToken,
            Nullable<int> duration = default(Nullable<int>))
        {
            // The token comes before duration because C# requires optional parameters to come
            // last, which keeps duration optional here as well.
            Params vvoptions = new Params();
            AddQueryArgument(vvoptions, "duration", ConvertToString(duration));
            AddTemplateArgument(vvoptions, "adapterId", this.Id);
            await ExchangeAsync(
                "./api/adapters/{adapterId}/maintained",
                HttpMethod.PUT,
                default(object),
                vvoptions,
                cancellationToken);
        }

        /// <remarks>
        /// 
        ///         
        ///         &lt;p><b>Href:</b> /api/adapters/{adapterId}/maintained</p>
        ///         &lt;p><b>Operation:</b> Put</p>
        ///         
        ///         
        ///         marks the specified adapter as maintained for an additional specified duration
        ///         
        /// </remarks>
        [EmitterInfo("Href", "/api/adapters/{adapterId}/maintained")]
        [EmitterInfo("Operation", "Put")]
        public async Task MarkAdapterInstanceAsBeingMaintainedAsync(
            Nullable<int> duration = default(Nullable<int>))
        {
            // Overload without a token, for callers that need no cancellation.
            Params vvoptions = new Params();
            AddQueryArgument(vvoptions, "duration", ConvertToString(duration));
            AddTemplateArgument(vvoptions, "adapterId", this.Id);
            await ExchangeAsync(
                "./api/adapters/{adapterId}/maintained",
                HttpMethod.PUT,
                default(object),
                vvoptions);
        }

        /// <remarks>
        /// 
        ///         
        ///         &lt;p><b>Href:</b> /api/adapters/{adapterId}/maintained</p>
        ///         &lt;p><b>Operation:</b> Delete</p>
        ///         
        ///         
        ///         unmarks the specified adapter instance
        ///         
        /// </remarks>
        [EmitterInfo("Href", "/api/adapters/{adapterId}/maintained")]
        [EmitterInfo("Operation", "Delete")]
        public void UnmarkAdapterInstanceAsBeingMaintained()
        {
            // Same URL as MarkAdapterInstanceAsBeingMaintained, told apart only by the DELETE
            // verb; no query arguments are sent.
            Params vvoptions = new Params();
            AddTemplateArgument(vvoptions, "adapterId", this.Id);
            Exchange(
                "./api/adapters/{adapterId}/maintained",
                HttpMethod.DELETE,
                default(object),
                vvoptions);
        }

        /// <remarks>
        /// 
        ///         
        ///         &lt;p><b>Href:</b> /api/adapters/{adapterId}/maintained</p>
        ///         &lt;p><b>Operation:</b> Delete</p>
        ///         
        ///         
        ///         unmarks the specified adapter instance
        ///         
        /// </remarks>
        [EmitterInfo("Href", "/api/adapters/{adapterId}/maintained")]
        [EmitterInfo("Operation", "Delete")]
        public async Task UnmarkAdapterInstanceAsBeingMaintainedAsync(
            System.Threading.CancellationToken cancellationToken)
        {
            // Async DELETE with the token passed on to ExchangeAsync.
            Params vvoptions = new Params();
            AddTemplateArgument(vvoptions, "adapterId", this.Id);
            await ExchangeAsync(
                "./api/adapters/{adapterId}/maintained",
                HttpMethod.DELETE,
                default(object),
                vvoptions,
                cancellationToken);
        }

        /// <remarks>
        /// 
        ///         
        ///         &lt;p><b>Href:</b> /api/adapters/{adapterId}/maintained</p>
        ///         &lt;p><b>Operation:</b> Delete</p>
        ///         
        ///         
        ///         unmarks the specified adapter instance
        ///         
        /// </remarks>
        [EmitterInfo("Href", "/api/adapters/{adapterId}/maintained")]
        [EmitterInfo("Operation", "Delete")]
        public async Task UnmarkAdapterInstanceAsBeingMaintainedAsync()
        {
            // Async DELETE without a token.
            Params vvoptions = new Params();
            AddTemplateArgument(vvoptions, "adapterId", this.Id);
            await ExchangeAsync(
                "./api/adapters/{adapterId}/maintained",
                HttpMethod.DELETE,
                default(object),
                vvoptions);
        }

        /// <remarks>
        /// 
        ///         
        ///         &lt;p><b>Href:</b> /api/adapters/{adapterId}/monitoringstate/stop</p>
        ///         &lt;p><b>Operation:</b> Put</p>
        ///         
        ///         
        ///         stops monitoring resources that are managed by the specified &lt;br /> adapter instance
        ///         
        /// </remarks>
        [EmitterInfo("Href", "/api/adapters/{adapterId}/monitoringstate/stop")]
        [EmitterInfo("Operation", "Put")]
        public void StopMonitoringResourcesOfAdapterInstance()
        {
            // Only the adapterId template argument is set, and the PUT to monitoringstate/stop
            // sends no body.
            Params vvoptions = new Params();
            AddTemplateArgument(vvoptions, "adapterId", this.Id);
            Exchange(
                "./api/adapters/{adapterId}/monitoringstate/stop",
                HttpMethod.PUT,
                default(object),
                vvoptions);
        }

        /// <remarks>
        /// 
        ///         
        ///         &lt;p><b>Href:</b> /api/adapters/{adapterId}/monitoringstate/stop</p>
        ///         &lt;p><b>Operation:</b> Put</p>
        ///         
        ///         
        ///         stops monitoring resources that are managed by the specified &lt;br /> adapter instance
        ///         
        /// </remarks>
        [EmitterInfo("Href", "/api/adapters/{adapterId}/monitoringstate/stop")]
        [EmitterInfo("Operation", "Put")]
        public async Task StopMonitoringResourcesOfAdapterInstanceAsync(
            System.Threading.CancellationToken cancellationToken)
        {
            // Async form of the stop call, with the token passed to ExchangeAsync.
            Params vvoptions = new Params();
            AddTemplateArgument(vvoptions, "adapterId", this.Id);
            await ExchangeAsync(
                "./api/adapters/{adapterId}/monitoringstate/stop",
                HttpMethod.PUT,
                default(object),
                vvoptions,
                cancellationToken);
        }

        /// <remarks>
        /// 
        ///         
        ///         &lt;p><b>Href:</b> /api/adapters/{adapterId}/monitoringstate/stop</p>
        ///         &lt;p><b>Operation:</b> Put</p>
        ///         
        ///         
        ///         stops monitoring resources that are managed by the specified &lt;br /> adapter instance
        ///         
        /// </remarks>
        [EmitterInfo("Href", "/api/adapters/{adapterId}/monitoringstate/stop")]
        [EmitterInfo("Operation", "Put")]
        public async Task StopMonitoringResourcesOfAdapterInstanceAsync()
        {
            // Async stop call without a token.
            Params vvoptions = new Params();
            AddTemplateArgument(vvoptions, "adapterId", this.Id);
            await ExchangeAsync(
                "./api/adapters/{adapterId}/monitoringstate/stop",
                HttpMethod.PUT,
                default(object),
                vvoptions);
        }

        /// <remarks>
        /// 
        ///         
        ///         &lt;p><b>Href:</b> /api/adapters/{adapterId}/monitoringstate/start</p>
        ///         &lt;p><b>Operation:</b> Put</p>
        ///         
        ///         
        ///         &lt;p>starts monitoring resources that are managed by the specified adapter instance&lt;/p>
        ///         
        /// </remarks>
        [EmitterInfo("Href", "/api/adapters/{adapterId}/monitoringstate/start")]
        [EmitterInfo("Operation", "Put")]
        public void StartMonitoringResourcesOfAdapterInstance()
        {
            // Mirror of the stop call, with the same arguments and the same empty PUT; only the
            // last URL segment differs.
            Params vvoptions = new Params();
            AddTemplateArgument(vvoptions, "adapterId", this.Id);
            Exchange(
                "./api/adapters/{adapterId}/monitoringstate/start",
                HttpMethod.PUT,
                default(object),
                vvoptions);
        }

        /// <remarks>
        /// 
        ///         
        ///         &lt;p><b>Href:</b> /api/adapters/{adapterId}/monitoringstate/start</p>
        ///         &lt;p><b>Operation:</b> Put</p>
        ///         
        ///         
        ///         &lt;p>starts monitoring resources that are managed by the specified adapter instance&lt;/p>
        ///         
        /// </remarks>
        [EmitterInfo("Href", "/api/adapters/{adapterId}/monitoringstate/start")]
        [EmitterInfo("Operation", "Put")]
        public async Task StartMonitoringResourcesOfAdapterInstanceAsync(
            System.Threading.CancellationToken cancellationToken)
        {
            // Async form of the start call, with the token passed to ExchangeAsync.
            Params vvoptions = new Params();
            AddTemplateArgument(vvoptions, "adapterId", this.Id);
            await ExchangeAsync(
                "./api/adapters/{adapterId}/monitoringstate/start",
                HttpMethod.PUT,
                default(object),
                vvoptions,
                cancellationToken);
        }

        /// <remarks>
        /// 
        ///         
        ///         &lt;p><b>Href:</b> /api/adapters/{adapterId}/monitoringstate/start</p>
        ///         &lt;p><b>Operation:</b> Put</p>
        ///         
        ///         
        ///         &lt;p>starts monitoring resources that are managed by the specified adapter instance&lt;/p>
        ///         
        /// </remarks>
        [EmitterInfo("Href", "/api/adapters/{adapterId}/monitoringstate/start")]
        [EmitterInfo("Operation", "Put")]
        public async Task StartMonitoringResourcesOfAdapterInstanceAsync()
        {
            // Async start call without a token.
            Params vvoptions = new Params();
            AddTemplateArgument(vvoptions, "adapterId", this.Id);
            await ExchangeAsync(
                "./api/adapters/{adapterId}/monitoringstate/start",
                HttpMethod.PUT,
                default(object),
                vvoptions);
        }

        /// <remarks>
        /// 
        ///         
        ///         &lt;p><b>Href:</b> /api/adapters/{id}</p>
        ///         &lt;p><b>Operation:</b> Delete</p>
        ///         
        ///         
        ///         &lt;p>deletes only single adapter instance matching with given id&lt;/p>
        ///         
        /// </remarks>
        [EmitterInfo("Href", "/api/adapters/{id}")]
        [EmitterInfo("Operation", "Delete")]
        public void DeleteAdapterInstance(Nullable<bool> deleteResources = default(Nullable<bool>))
        {
            // Unlike the other endpoints, this URL names its placeholder {id}, so the template
            // argument key here is id; the key passed to AddTemplateArgument has to match the
            // placeholder text.
            Params vvoptions = new Params();
            // deleteResources is an optional nullable bool that goes into the query string, added
            // whether or not it is set.
            AddQueryArgument(vvoptions, "deleteResources", ConvertToString(deleteResources));
            AddTemplateArgument(vvoptions, "id", this.Id);
            Exchange(
                "./api/adapters/{id}",
                HttpMethod.DELETE,
                default(object),
                vvoptions);
        }

        /// <remarks>
        /// 
        ///         
        ///         &lt;p><b>Href:</b> /api/adapters/{id}</p>
        ///         &lt;p><b>Operation:</b> Delete</p>
        ///         
        ///         
        ///         &lt;p>deletes only single adapter instance matching with given id&lt;/p>
        ///         
        /// </remarks>
        [EmitterInfo("Href", "/api/adapters/{id}")]
        [EmitterInfo("Operation", "Delete")]
        public async Task DeleteAdapterInstanceAsync(
            System.Threading.CancellationToken cancellationToken,
            Nullable<bool> deleteResources = default(Nullable<bool>))
        {
            // The token comes first because the optional deleteResources has to stay last.
            Params vvoptions = new Params();
            AddQueryArgument(vvoptions, "deleteResources", ConvertToString(deleteResources));
            AddTemplateArgument(vvoptions, "id", this.Id);
            await ExchangeAsync(
                "./api/adapters/{id}",
                HttpMethod.DELETE,
                default(object),
                vvoptions,
                cancellationToken);
        }

        /// <remarks>
        /// 
        ///         
        ///         &lt;p><b>Href:</b> /api/adapters/{id}</p>
        ///         &lt;p><b>Operation:</b> Delete</p>
        ///         
        ///         
        ///         &lt;p>deletes only single adapter instance matching with given id&lt;/p>
        ///         
        /// </remarks>
        [EmitterInfo("Href", "/api/adapters/{id}")]
        [EmitterInfo("Operation", "Delete")]
        public async Task DeleteAdapterInstanceAsync(Nullable<bool> deleteResources = default(Nullable<bool>))
        {
            // Async DELETE without a token, with the same query and template arguments as the
            // blocking form.
            Params vvoptions = new Params();
            AddQueryArgument(vvoptions, "deleteResources", ConvertToString(deleteResources));
            AddTemplateArgument(vvoptions, "id", this.Id);
            await ExchangeAsync(
                "./api/adapters/{id}",
                HttpMethod.DELETE,
                default(object),
                vvoptions);
        }
    }
}
