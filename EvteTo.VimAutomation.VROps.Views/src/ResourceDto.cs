/*
 * Wraps one monitored server resource as an editable view that converts to and from the
 * resourceDto XML schema type and sends REST calls about that resource. The client-taking
 * constructor fills the view through PopulateFromSchemaObject. Callers then edit its properties,
 * and PopulateSchemaObject builds a new schema object whenever UpdateResource needs a body. Each
 * operation follows one pattern: a new Params collects query values and then path template values,
 * with Identifier supplying the resource's path segment. The inherited Exchange or
 * ExchangeForMessage helpers then send the request through Client. Each operation has a blocking
 * form, an async form taking a CancellationToken first and an async form with no token, and all
 * three build the same request. Replies are wrapped by FromSchemaObject into new views that share
 * this view's Client, so a result can make further calls on the same connection.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
   using System;
   using System.Threading;
   using System.Threading.Tasks;
   using Spring.Http;
   using Spring.Http.Converters;
   using Spring.Http.Converters.Xml;
   using Spring.Http.Converters.Json;
   using Spring.Json;
   using Spring.Rest.Client;
   
   using Schema = EvteTo.VimAutomation.VROps.Schema;
   
   /// <summary>
   /// Client-side view of one monitored resource. It maps to and from the schema type named in this
   /// attribute, and every operation below targets the server resource whose id is held in
   /// Identifier.
   /// </summary>
   [SchemaType(typeof(global::EvteTo.VimAutomation.VROps.Schema.resourceDto))]
   public class ResourceDto : ViewBase
   {
      /// <summary>
      /// Builds a view that is bound to a REST client and filled from a received schema object. The
      /// client is handed to the base constructor first, because the nested conversions read Client
      /// to bind the child views they create.
      /// </summary>
      public ResourceDto(global::Spring.Rest.Client.IRestOperations client, global::EvteTo.VimAutomation.VROps.Schema.resourceDto schemaObject)
         : base(client) {
         // Only values and references are copied out of the schema object, and the object itself
         // is not kept. Reassigning a property of this view afterwards never changes it.
         PopulateFromSchemaObject(schemaObject);
      }
      
      /// <summary>
      /// Creates an unbound, empty view. Calling any of the operations below before a client is set
      /// leaves Client unassigned by this class.
      /// </summary>
      public ResourceDto() {}
      
      /// <summary>
      /// Copies every field of the schema object into this view. The base fields are copied first,
      /// so anything the base class sets up is in place before the members declared here are
      /// filled.
      /// </summary>
      protected void PopulateFromSchemaObject(global::EvteTo.VimAutomation.VROps.Schema.resourceDto schemaObject) {
         // Runs before the local assignments. A field set both here and in the base class would
         // therefore keep the value assigned below.
         base.PopulateFromSchemaObject(schemaObject);
         this.Description = schemaObject.description;
         // Nested objects become views bound to the same Client, so operations on them use the
         // same connection as this resource.
         this.ResourceKey = FromSchemaObject<Resourcekey>(Client, schemaObject.resourceKey);
         this.CredentialInstanceId = schemaObject.credentialInstanceId;
         // The nested location is bound to the same Client as this view.
         // UpdateGeoLocationOfResource below sends coordinates as query values and never reads or
         // updates this property.
         this.GeoLocation = FromSchemaObject<GeoLocation>(Client, schemaObject.geoLocation);
         // Each array element is turned into a bound view, one per entry, in the original order.
         this.ResourceStatusStates = ConvertArray<global::EvteTo.VimAutomation.VROps.Schema.resourceStatusState, ResourceStatusState>(schemaObject.resourceStatusStates, x => FromSchemaObject<ResourceStatusState>(Client, x));
         // The scalar fields from here to DtEnabled are plain copies. This method copies no
         // Specified flag for ResourceHealthValue or DtEnabled, so a default 0.0 or false cannot
         // be told apart from a value the server actually sent.
         this.ResourceHealth = schemaObject.resourceHealth;
         this.ResourceHealthValue = schemaObject.resourceHealthValue;
         // This is a plain bool copy. The dt query argument of the stats calls below comes from
         // their own parameter, not from this property.
         this.DtEnabled = schemaObject.dtEnabled;
         this.MonitoringInterval = schemaObject.monitoringInterval;
         // This flag travels with MonitoringInterval. Under the XmlSerializer "Specified"
         // convention it decides whether the interval is present on the wire at all. Copying one
         // without the other would drop a real interval, or send 0 as if it had been set.
         this.MonitoringIntervalSpecified = schemaObject.monitoringIntervalSpecified;
         // Badges, and Links two lines down, are converted element by element like
         // ResourceStatusStates, and each element becomes a view bound to Client.
         this.Badges = ConvertArray<global::EvteTo.VimAutomation.VROps.Schema.badge, Badge>(schemaObject.badges, x => FromSchemaObject<Badge>(Client, x));
         // Extension is a single nested object, so it goes through FromSchemaObject in the same
         // way as ResourceKey and GeoLocation.
         this.Extension = FromSchemaObject<Extension>(Client, schemaObject.extension);
         // Links are read into views, but no operation in this class follows them. Every request
         // path is built from a fixed string plus Identifier and the call's own arguments.
         this.Links = ConvertArray<global::EvteTo.VimAutomation.VROps.Schema.linkTag, LinkTag>(schemaObject.links, x => FromSchemaObject<LinkTag>(Client, x));
         // Unknown XML elements are carried across unchanged, so content that no declared property
         // covers survives a read-then-update round trip. Only the array reference is assigned, so
         // this view and the schema object share the same array.
         this.Any = schemaObject.Any;
         // The raw value is copied here. UpdateResource sends the same number back unless the
         // caller changes it in between.
         this.CreationTime = schemaObject.creationTime;
         // A view built with the parameterless constructor keeps Identifier null until the caller
         // assigns it. Within this class, this copy is the only place that fills it.
         this.Identifier = schemaObject.identifier;
         // Unknown XML attributes are kept for the same round-trip reason. The array reference is
         // shared, not copied.
         this.AnyAttr = schemaObject.AnyAttr;
      }
      
      /// <summary>
      /// Reverse of PopulateFromSchemaObject. Every field read there must also be written here, or
      /// an UpdateResource call will send that field empty.
      /// </summary>
      protected void PopulateSchemaObject(global::EvteTo.VimAutomation.VROps.Schema.resourceDto schemaObject) {
         // The base fields are written before the local ones, matching the order used when
         // reading.
         base.PopulateSchemaObject(schemaObject);
         schemaObject.description = this.Description;
         // The inherited generic ToSchemaObject converts the view back, so the serializer gets the
         // resourcekey schema class rather than the view type.
         schemaObject.resourceKey = ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.resourcekey>(this.ResourceKey);
         schemaObject.credentialInstanceId = this.CredentialInstanceId;
         // The value comes from the GeoLocation property as it stands. Calls to
         // UpdateGeoLocationOfResource do not change that property, so this body carries whatever
         // the view last held.
         schemaObject.geoLocation = ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.geoLocation>(this.GeoLocation);
         // Nested views are converted back to their schema types element by element, so the wire
         // array keeps the same length and order.
         schemaObject.resourceStatusStates = ConvertArray<ResourceStatusState, global::EvteTo.VimAutomation.VROps.Schema.resourceStatusState>(this.ResourceStatusStates, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.resourceStatusState>);
         // Both health fields are sent as they are held. Changing one property does not adjust the
         // other before it is written.
         schemaObject.resourceHealth = this.ResourceHealth;
         schemaObject.resourceHealthValue = this.ResourceHealthValue;
         schemaObject.dtEnabled = this.DtEnabled;
         schemaObject.monitoringInterval = this.MonitoringInterval;
         // Must be written together with MonitoringInterval; see the note on the read side.
         schemaObject.monitoringIntervalSpecified = this.MonitoringIntervalSpecified;
         // ConvertArray produces an array of a different element type, so the schema object gets
         // new arrays here. Any and AnyAttr below are handed over by reference instead.
         schemaObject.badges = ConvertArray<Badge, global::EvteTo.VimAutomation.VROps.Schema.badge>(this.Badges, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.badge>);
         schemaObject.extension = ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.extension>(this.Extension);
         schemaObject.links = ConvertArray<LinkTag, global::EvteTo.VimAutomation.VROps.Schema.linkTag>(this.Links, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.linkTag>);
         // This is the same array the view holds. After ToSchemaObject, changing an element
         // through the view also changes the outgoing schema object, and the reverse holds too.
         schemaObject.Any = this.Any;
         schemaObject.creationTime = this.CreationTime;
         // UpdateResource posts to ./api/resources with no path placeholder. This body field is
         // therefore the only place where that request carries the resource id.
         schemaObject.identifier = this.Identifier;
         schemaObject.AnyAttr = this.AnyAttr;
      }
      
      /// <summary>
      /// Produces a fresh schema object on each call, so changing the result never changes this
      /// view.
      /// </summary>
      protected override object ToSchemaObject() {
         var schemaObject = new global::EvteTo.VimAutomation.VROps.Schema.resourceDto();
         // The local PopulateSchemaObject lets the base class write its fields before it writes
         // the resource fields.
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }
      
      public string Description { get; set; }
      
      public Resourcekey ResourceKey { get; set; }
      
      public string CredentialInstanceId { get; set; }
      
      public GeoLocation GeoLocation { get; set; }
      
      public ResourceStatusState[] ResourceStatusStates { get; set; }
      
      public string ResourceHealth { get; set; }
      
      /// <summary>
      /// Numeric health value, kept separate from the string ResourceHealth. The two are copied
      /// independently, and nothing here keeps them consistent.
      /// </summary>
      public double ResourceHealthValue { get; set; }
      
      public bool DtEnabled { get; set; }
      
      /// <summary>
      /// An auto-property. Assigning an interval leaves MonitoringIntervalSpecified unchanged, so
      /// the caller must set both for the interval to be sent.
      /// </summary>
      public int MonitoringInterval { get; set; }
      
      /// <summary>
      /// Controls whether MonitoringInterval is serialized. Set it to true whenever a meaningful
      /// interval is assigned.
      /// </summary>
      public bool MonitoringIntervalSpecified { get; set; }
      
      public Badge[] Badges { get; set; }
      
      public Extension Extension { get; set; }
      
      public LinkTag[] Links { get; set; }
      
      /// <summary>
      /// Extra XML elements kept only for round-tripping.
      /// </summary>
      public global::System.Xml.XmlElement[] Any { get; set; }
      
      /// <summary>
      /// Creation time as a raw long, passed through with no unit conversion in this class.
      /// </summary>
      public long CreationTime { get; set; }
      
      /// <summary>
      /// Fills the {id} or {resourceId} placeholder in every operation below. It is never checked
      /// for null or empty before a request is built.
      /// </summary>
      public string Identifier { get; set; }
      
      /// <summary>
      /// Extra XML attributes kept only for round-tripping.
      /// </summary>
      public global::System.Xml.XmlAttribute[] AnyAttr { get; set; }
      
      #region Parameter-style methods
      
      /// <summary>
      /// Deletes the server resource named by Identifier. The EmitterInfo attributes record the
      /// route and verb, but the request is built from the literal path and HttpMethod in the body.
      /// Editing one without the other leaves them out of step.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{resourceId}")]
      [EmitterInfo("Operation", "Delete")]
      public  void  DeleteResource () {
         // Each call creates its own Params, so values from one request are never carried into the
         // next. The collection is not shared between calls or overloads.
         Params __params = new Params();
         // The template key must match the placeholder name in the path string below. This route
         // uses "resourceId", while several others use "id".
         AddTemplateArgument(__params, "resourceId", Identifier);
         
         this.Exchange ("./api/resources/{resourceId}", HttpMethod.DELETE, null
           , __params);
      }
      
      /// <summary>
      /// Async delete with a token. Nothing before the call checks the token; it is only handed on
      /// to ExchangeAsync.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{resourceId}")]
      [EmitterInfo("Operation", "Delete")]
      public async Task  DeleteResourceAsync (CancellationToken cancellationToken) {
         // Built the same way as the blocking form, so both send the same path and neither adds
         // query arguments.
         Params __params = new Params();
         AddTemplateArgument(__params, "resourceId", Identifier);
         
         // The cast to object fixes which ExchangeAsync overload is chosen. A bare null could be
         // ambiguous among the overloads.
         await this.ExchangeAsync ("./api/resources/{resourceId}", HttpMethod.DELETE, null
           , __params, cancellationToken);
      }
      
      /// <summary>
      /// Same request as the other two delete forms, awaited without passing any token.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{resourceId}")]
      [EmitterInfo("Operation", "Delete")]
      public async Task  DeleteResourceAsync () {
         Params __params = new Params();
         AddTemplateArgument(__params, "resourceId", Identifier);
         
         await this.ExchangeAsync ("./api/resources/{resourceId}", HttpMethod.DELETE, null
           , __params);
      }
      
      /// <summary>
      /// Sends the whole view as the PUT body and wraps the server's reply in a new ResourceDto
      /// bound to the same Client. There is no path template here, so Identifier reaches the server
      /// only through the body.
      /// </summary>
      [EmitterInfo("Href", "/api/resources")]
      [EmitterInfo("Operation", "Put")]
      public  ResourceDto  UpdateResource () {
         // The Params stays empty because this route has no query or template values, but the
         // exchange helper still takes the collection.
         Params __params = new Params();
         // The body comes from ToSchemaObject, so every field, including Any and AnyAttr, is sent
         // as it currently stands.
         return FromSchemaObject<ResourceDto> (Client, this.ExchangeForMessage<global::EvteTo.VimAutomation.VROps.Schema.resourceDto> ("./api/resources", HttpMethod.PUT, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.resourceDto>(this)
           , __params));
      }
      
      /// <summary>
      /// Cancellable update. The body is built from this view at call time, before the await
      /// begins, so property changes made while the request is in flight are not sent.
      /// </summary>
      [EmitterInfo("Href", "/api/resources")]
      [EmitterInfo("Operation", "Put")]
      public async Task<ResourceDto>  UpdateResourceAsync (CancellationToken cancellationToken) {
         Params __params = new Params();
         // Same as the synchronous version, but cancellable through the token. A new view is
         // returned, and this instance is left unchanged.
         return FromSchemaObject<ResourceDto> (Client, await this.ExchangeForMessageAsync<global::EvteTo.VimAutomation.VROps.Schema.resourceDto> ("./api/resources", HttpMethod.PUT, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.resourceDto>(this)
           , __params, cancellationToken));
      }
      
      /// <summary>
      /// Token-less update. It builds the body and wraps the reply exactly as the other two forms
      /// do.
      /// </summary>
      [EmitterInfo("Href", "/api/resources")]
      [EmitterInfo("Operation", "Put")]
      public async Task<ResourceDto>  UpdateResourceAsync () {
         Params __params = new Params();
         // Overload without a token. The returned view is still a new object, separate from this
         // instance.
         return FromSchemaObject<ResourceDto> (Client, await this.ExchangeForMessageAsync<global::EvteTo.VimAutomation.VROps.Schema.resourceDto> ("./api/resources", HttpMethod.PUT, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.resourceDto>(this)
           , __params));
      }
      
      /// <summary>
      /// Changes the resource's location on the server using two optional coordinates, both null by
      /// default. ConvertToString and AddQueryArgument decide whether a null value appears in the
      /// query, not this method.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/geolocation")]
      [EmitterInfo("Operation", "Put")]
      public  void  UpdateGeoLocationOfResource (double? latitude=null, double? longitude=null) {
         Params __params = new Params();
         // Each value is turned to a string by ConvertToString. A null argument is passed through
         // that helper just like a set value.
         AddQueryArgument(__params, "latitude", ConvertToString(latitude));
         // Longitude is converted in the same way. The pair is not checked for range, and nothing
         // requires both to be given.
         AddQueryArgument(__params, "longitude", ConvertToString(longitude));
         // Identifier fills {id} and is read at this point, so assigning it later has no effect on
         // this request.
         AddTemplateArgument(__params, "id", Identifier);
         
         // The request body is null because the coordinates travel in the query string.
         this.Exchange ("./api/resources/{id}/geolocation", HttpMethod.PUT, null
           , __params);
      }
      
      /// <summary>
      /// Cancellable form of the location update. It sends the same query values and path, with no
      /// body.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/geolocation")]
      [EmitterInfo("Operation", "Put")]
      public async Task  UpdateGeoLocationOfResourceAsync (CancellationToken cancellationToken, double? latitude=null, double? longitude=null) {
         Params __params = new Params();
         AddQueryArgument(__params, "latitude", ConvertToString(latitude));
         AddQueryArgument(__params, "longitude", ConvertToString(longitude));
         AddTemplateArgument(__params, "id", Identifier);
         
         // The cast to object selects the body-taking ExchangeAsync overload.
         await this.ExchangeAsync ("./api/resources/{id}/geolocation", HttpMethod.PUT, null
           , __params, cancellationToken);
      }
      
      /// <summary>
      /// Token-less form of the location update. It builds the same three values as the other two
      /// forms.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/geolocation")]
      [EmitterInfo("Operation", "Put")]
      public async Task  UpdateGeoLocationOfResourceAsync (double? latitude=null, double? longitude=null) {
         Params __params = new Params();
         AddQueryArgument(__params, "latitude", ConvertToString(latitude));
         AddQueryArgument(__params, "longitude", ConvertToString(longitude));
         AddTemplateArgument(__params, "id", Identifier);
         
         await this.ExchangeAsync ("./api/resources/{id}/geolocation", HttpMethod.PUT, null
           , __params);
      }
      
      /// <summary>
      /// Posts sample values for this resource, using the converted StatContents argument as the
      /// body. disableAnalyticsProcessing is an optional query flag that goes through
      /// ConvertToString like any other nullable value.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/stats")]
      [EmitterInfo("Operation", "Post")]
      public  void  AddStats (StatContents input, bool? disableAnalyticsProcessing=null) {
         Params __params = new Params();
         AddQueryArgument(__params, "disableAnalyticsProcessing", ConvertToString(disableAnalyticsProcessing));
         // The stats routes use the "id" placeholder, so the key here is "id" even though
         // DeleteResource fills the same Identifier under "resourceId".
         AddTemplateArgument(__params, "id", Identifier);
         
         // The input is converted to its schema type just before sending. Later changes to input
         // do not affect a request that has already been sent.
         this.Exchange ("./api/resources/{id}/stats", HttpMethod.POST, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.statContents>(input)
           , __params);
      }
      
      [EmitterInfo("Href", "/api/resources/{id}/stats")]
      [EmitterInfo("Operation", "Post")]
      public async Task  AddStatsAsync (CancellationToken cancellationToken, StatContents input, bool? disableAnalyticsProcessing=null) {
         Params __params = new Params();
         AddQueryArgument(__params, "disableAnalyticsProcessing", ConvertToString(disableAnalyticsProcessing));
         AddTemplateArgument(__params, "id", Identifier);
         
         // Cancellable variant of AddStats. The request shape is identical.
         await this.ExchangeAsync ("./api/resources/{id}/stats", HttpMethod.POST, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.statContents>(input)
           , __params, cancellationToken);
      }
      
      /// <summary>
      /// Token-less form of AddStats. It builds the same body, flag and path and awaits them with
      /// no token.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/stats")]
      [EmitterInfo("Operation", "Post")]
      public async Task  AddStatsAsync (StatContents input, bool? disableAnalyticsProcessing=null) {
         Params __params = new Params();
         AddQueryArgument(__params, "disableAnalyticsProcessing", ConvertToString(disableAnalyticsProcessing));
         AddTemplateArgument(__params, "id", Identifier);
         
         // The input is converted while the arguments are evaluated, before the await starts, as
         // in the other two forms.
         await this.ExchangeAsync ("./api/resources/{id}/stats", HttpMethod.POST, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.statContents>(input)
           , __params);
      }
      
      /// <summary>
      /// Reads statistics for this resource. Every parameter is nullable and optional. Each one
      /// goes to AddQueryArgument, and values that are not already strings are passed through
      /// ConvertToString first.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/stats")]
      [EmitterInfo("Operation", "Get")]
      public  ResourcesStats  GetStatsOfResource (long? begin=null, bool? dt=null, long? end=null, int? intervalQuantifier=null, string intervalType=null, int? latestMaxSamples=null, string[] resourceId=null, string rollUpType=null, string[] statKey=null) {
         Params __params = new Params();
         // Time bounds are passed as longs without any unit conversion. Begin is not checked
         // against end here.
         AddQueryArgument(__params, "begin", ConvertToString(begin));
         AddQueryArgument(__params, "dt", ConvertToString(dt));
         // end pairs with begin, but a caller may pass either one without the other because
         // nothing here requires both.
         AddQueryArgument(__params, "end", ConvertToString(end));
         // intervalQuantifier and intervalType are sent as separate query values and are not
         // checked against each other.
         AddQueryArgument(__params, "intervalQuantifier", ConvertToString(intervalQuantifier));
         // Parameters that are already strings, such as intervalType and rollUpType, skip
         // ConvertToString and go to AddQueryArgument as given.
         AddQueryArgument(__params, "intervalType", intervalType);
         // latestMaxSamples is converted like the other integers. Zero or negative values are not
         // rejected here.
         AddQueryArgument(__params, "latestMaxSamples", ConvertToString(latestMaxSamples));
         // Array filters are flattened into one query value by ConvertArrayToString. The
         // resourceId filter is separate from the {id} path argument.
         AddQueryArgument(__params, "resourceId", ConvertArrayToString<string> (resourceId));
         AddQueryArgument(__params, "rollUpType", rollUpType);
         // The statKey array is flattened in the same way as resourceId.
         AddQueryArgument(__params, "statKey", ConvertArrayToString<string> (statKey));
         // The path id always comes from Identifier, whatever the resourceId filter contains.
         AddTemplateArgument(__params, "id", Identifier);
         
         // The response is wrapped as a view bound to the same Client.
         return FromSchemaObject<ResourcesStats> (Client, this.ExchangeForMessage<global::EvteTo.VimAutomation.VROps.Schema.resourcesStats> ("./api/resources/{id}/stats", HttpMethod.GET, null
           , __params));
      }
      
      /// <summary>
      /// Cancellable stats read. It adds the same nine query values in the same order as the
      /// blocking form, then the path id.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/stats")]
      [EmitterInfo("Operation", "Get")]
      public async Task<ResourcesStats>  GetStatsOfResourceAsync (CancellationToken cancellationToken, long? begin=null, bool? dt=null, long? end=null, int? intervalQuantifier=null, string intervalType=null, int? latestMaxSamples=null, string[] resourceId=null, string rollUpType=null, string[] statKey=null) {
         Params __params = new Params();
         AddQueryArgument(__params, "begin", ConvertToString(begin));
         AddQueryArgument(__params, "dt", ConvertToString(dt));
         AddQueryArgument(__params, "end", ConvertToString(end));
         AddQueryArgument(__params, "intervalQuantifier", ConvertToString(intervalQuantifier));
         AddQueryArgument(__params, "intervalType", intervalType);
         AddQueryArgument(__params, "latestMaxSamples", ConvertToString(latestMaxSamples));
         AddQueryArgument(__params, "resourceId", ConvertArrayToString<string> (resourceId));
         AddQueryArgument(__params, "rollUpType", rollUpType);
         AddQueryArgument(__params, "statKey", ConvertArrayToString<string> (statKey));
         AddTemplateArgument(__params, "id", Identifier);
         
         return FromSchemaObject<ResourcesStats> (Client, await this.ExchangeForMessageAsync<global::EvteTo.VimAutomation.VROps.Schema.resourcesStats> ("./api/resources/{id}/stats", HttpMethod.GET, null
           , __params, cancellationToken));
      }
      
      /// <summary>
      /// Token-less stats read with the same nine optional filters and the same reply type.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/stats")]
      [EmitterInfo("Operation", "Get")]
      public async Task<ResourcesStats>  GetStatsOfResourceAsync (long? begin=null, bool? dt=null, long? end=null, int? intervalQuantifier=null, string intervalType=null, int? latestMaxSamples=null, string[] resourceId=null, string rollUpType=null, string[] statKey=null) {
         Params __params = new Params();
         AddQueryArgument(__params, "begin", ConvertToString(begin));
         AddQueryArgument(__params, "dt", ConvertToString(dt));
         AddQueryArgument(__params, "end", ConvertToString(end));
         AddQueryArgument(__params, "intervalQuantifier", ConvertToString(intervalQuantifier));
         AddQueryArgument(__params, "intervalType", intervalType);
         AddQueryArgument(__params, "latestMaxSamples", ConvertToString(latestMaxSamples));
         AddQueryArgument(__params, "resourceId", ConvertArrayToString<string> (resourceId));
         AddQueryArgument(__params, "rollUpType", rollUpType);
         AddQueryArgument(__params, "statKey", ConvertArrayToString<string> (statKey));
         AddTemplateArgument(__params, "id", Identifier);
         
         return FromSchemaObject<ResourcesStats> (Client, await this.ExchangeForMessageAsync<global::EvteTo.VimAutomation.VROps.Schema.resourcesStats> ("./api/resources/{id}/stats", HttpMethod.GET, null
           , __params));
      }
      
      /// <summary>
      /// Reads statistics from the stats/dt route. Unlike GetStatsOfResource, resourceId and
      /// statKey come first and have no default, so callers must pass them. A null array still
      /// compiles and is not checked here.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/stats/dt")]
      [EmitterInfo("Operation", "Get")]
      public  ResourcesStats  GetDTStatsOfResource (string [] resourceId, string [] statKey, long? begin=null, long? end=null, bool? showSmooth=null, double? smoothFactor=null) {
         Params __params = new Params();
         // Both arrays are flattened with ConvertArrayToString, just like the optional filters
         // elsewhere.
         AddQueryArgument(__params, "resourceId", ConvertArrayToString<string> (resourceId));
         AddQueryArgument(__params, "statKey", ConvertArrayToString<string> (statKey));
         // begin and end are optional on this route too and are added after the two arrays.
         AddQueryArgument(__params, "begin", ConvertToString(begin));
         AddQueryArgument(__params, "end", ConvertToString(end));
         // showSmooth and smoothFactor are handled independently. A smoothing factor is passed to
         // AddQueryArgument even when showSmooth is null or false.
         AddQueryArgument(__params, "showSmooth", ConvertToString(showSmooth));
         // The smoothing factor is a double converted with ConvertToString. This class sets no
         // range for it.
         AddQueryArgument(__params, "smoothFactor", ConvertToString(smoothFactor));
         // The path uses "id", so the same Identifier value fills this route and the other stats
         // routes.
         AddTemplateArgument(__params, "id", Identifier);
         
         // The reply uses the resourcesStats schema type, like GetStatsOfResource, so both methods
         // return ResourcesStats views.
         return FromSchemaObject<ResourcesStats> (Client, this.ExchangeForMessage<global::EvteTo.VimAutomation.VROps.Schema.resourcesStats> ("./api/resources/{id}/stats/dt", HttpMethod.GET, null
           , __params));
      }
      
      /// <summary>
      /// Cancellable form of the dt read. The two arrays stay as required leading parameters after
      /// the token.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/stats/dt")]
      [EmitterInfo("Operation", "Get")]
      public async Task<ResourcesStats>  GetDTStatsOfResourceAsync (CancellationToken cancellationToken, string [] resourceId, string [] statKey, long? begin=null, long? end=null, bool? showSmooth=null, double? smoothFactor=null) {
         Params __params = new Params();
         AddQueryArgument(__params, "resourceId", ConvertArrayToString<string> (resourceId));
         AddQueryArgument(__params, "statKey", ConvertArrayToString<string> (statKey));
         AddQueryArgument(__params, "begin", ConvertToString(begin));
         AddQueryArgument(__params, "end", ConvertToString(end));
         AddQueryArgument(__params, "showSmooth", ConvertToString(showSmooth));
         AddQueryArgument(__params, "smoothFactor", ConvertToString(smoothFactor));
         AddTemplateArgument(__params, "id", Identifier);
         
         return FromSchemaObject<ResourcesStats> (Client, await this.ExchangeForMessageAsync<global::EvteTo.VimAutomation.VROps.Schema.resourcesStats> ("./api/resources/{id}/stats/dt", HttpMethod.GET, null
           , __params, cancellationToken));
      }
      
      /// <summary>
      /// Token-less form of the dt read, with the same six query values.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/stats/dt")]
      [EmitterInfo("Operation", "Get")]
      public async Task<ResourcesStats>  GetDTStatsOfResourceAsync (string [] resourceId, string [] statKey, long? begin=null, long? end=null, bool? showSmooth=null, double? smoothFactor=null) {
         Params __params = new Params();
         AddQueryArgument(__params, "resourceId", ConvertArrayToString<string> (resourceId));
         AddQueryArgument(__params, "statKey", ConvertArrayToString<string> (statKey));
         AddQueryArgument(__params, "begin", ConvertToString(begin));
         AddQueryArgument(__params, "end", ConvertToString(end));
         AddQueryArgument(__params, "showSmooth", ConvertToString(showSmooth));
         AddQueryArgument(__params, "smoothFactor", ConvertToString(smoothFactor));
         AddTemplateArgument(__params, "id", Identifier);
         
         return FromSchemaObject<ResourcesStats> (Client, await this.ExchangeForMessageAsync<global::EvteTo.VimAutomation.VROps.Schema.resourcesStats> ("./api/resources/{id}/stats/dt", HttpMethod.GET, null
           , __params));
      }
      
      /// <summary>
      /// Reads the most recent samples for this resource. maxSamples is passed through
      /// ConvertToString with no range check.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/stats/latest")]
      [EmitterInfo("Operation", "Get")]
      public  ResourcesStats  GetLatestStats (int? maxSamples=null, string[] resourceId=null, string[] statKey=null) {
         Params __params = new Params();
         AddQueryArgument(__params, "maxSamples", ConvertToString(maxSamples));
         AddQueryArgument(__params, "resourceId", ConvertArrayToString<string> (resourceId));
         AddQueryArgument(__params, "statKey", ConvertArrayToString<string> (statKey));
         // The optional resourceId filter and the {id} path segment can name different resources,
         // and this method does not compare them.
         AddTemplateArgument(__params, "id", Identifier);
         
         return FromSchemaObject<ResourcesStats> (Client, this.ExchangeForMessage<global::EvteTo.VimAutomation.VROps.Schema.resourcesStats> ("./api/resources/{id}/stats/latest", HttpMethod.GET, null
           , __params));
      }
      
      /// <summary>
      /// Cancellable form of the latest-samples read.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/stats/latest")]
      [EmitterInfo("Operation", "Get")]
      public async Task<ResourcesStats>  GetLatestStatsAsync (CancellationToken cancellationToken, int? maxSamples=null, string[] resourceId=null, string[] statKey=null) {
         Params __params = new Params();
         AddQueryArgument(__params, "maxSamples", ConvertToString(maxSamples));
         AddQueryArgument(__params, "resourceId", ConvertArrayToString<string> (resourceId));
         AddQueryArgument(__params, "statKey", ConvertArrayToString<string> (statKey));
         AddTemplateArgument(__params, "id", Identifier);
         
         return FromSchemaObject<ResourcesStats> (Client, await this.ExchangeForMessageAsync<global::EvteTo.VimAutomation.VROps.Schema.resourcesStats> ("./api/resources/{id}/stats/latest", HttpMethod.GET, null
           , __params, cancellationToken));
      }
      
      /// <summary>
      /// Token-less form of the latest-samples read.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/stats/latest")]
      [EmitterInfo("Operation", "Get")]
      public async Task<ResourcesStats>  GetLatestStatsAsync (int? maxSamples=null, string[] resourceId=null, string[] statKey=null) {
         Params __params = new Params();
         AddQueryArgument(__params, "maxSamples", ConvertToString(maxSamples));
         AddQueryArgument(__params, "resourceId", ConvertArrayToString<string> (resourceId));
         AddQueryArgument(__params, "statKey", ConvertArrayToString<string> (statKey));
         AddTemplateArgument(__params, "id", Identifier);
         
         return FromSchemaObject<ResourcesStats> (Client, await this.ExchangeForMessageAsync<global::EvteTo.VimAutomation.VROps.Schema.resourcesStats> ("./api/resources/{id}/stats/latest", HttpMethod.GET, null
           , __params));
      }
      
      /// <summary>
      /// Pushes samples on a route that puts an adapter kind in the path. It takes the same body
      /// and query flag as AddStats, and the request differs from AddStats only in the route.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/stats/adapterkinds/{adapterKind}")]
      [EmitterInfo("Operation", "Post")]
      public  void  AddStatsUsingPushAdapterKind (string adapterKind, StatContents input, bool? disableAnalyticsProcessing=null) {
         // The check runs before anything else. An empty kind would leave a blank segment in the
         // path, so it fails fast here instead of reaching the server. Identifier gets no such
         // check.
         if (string.IsNullOrEmpty(adapterKind)) {
            throw new global::System.ArgumentException("Parameter cannot be null or empty.", "adapterKind");
         }
         
         Params __params = new Params();
         AddQueryArgument(__params, "disableAnalyticsProcessing", ConvertToString(disableAnalyticsProcessing));
         // Identifier is added before adapterKind. Both go into the same Params, each under the
         // name of its placeholder.
         AddTemplateArgument(__params, "id", Identifier);
         // The key "adapterKind" must match the placeholder in the path string below.
         AddTemplateArgument(__params, "adapterKind", adapterKind);
         
         // input is converted only after the guard has passed, so a rejected adapterKind fails
         // before the input is touched.
         this.Exchange ("./api/resources/{id}/stats/adapterkinds/{adapterKind}", HttpMethod.POST, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.statContents>(input)
           , __params);
      }
      
      [EmitterInfo("Href", "/api/resources/{id}/stats/adapterkinds/{adapterKind}")]
      [EmitterInfo("Operation", "Post")]
      public async Task  AddStatsUsingPushAdapterKindAsync (CancellationToken cancellationToken, string adapterKind, StatContents input, bool? disableAnalyticsProcessing=null) {
         // Same guard as the synchronous version. With no await before it, the argument error
         // surfaces through the returned task.
         if (string.IsNullOrEmpty(adapterKind)) {
            throw new global::System.ArgumentException("Parameter cannot be null or empty.", "adapterKind");
         }
         
         Params __params = new Params();
         AddQueryArgument(__params, "disableAnalyticsProcessing", ConvertToString(disableAnalyticsProcessing));
         AddTemplateArgument(__params, "id", Identifier);
         AddTemplateArgument(__params, "adapterKind", adapterKind);
         
         await this.ExchangeAsync ("./api/resources/{id}/stats/adapterkinds/{adapterKind}", HttpMethod.POST, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.statContents>(input)
           , __params, cancellationToken);
      }
      
      [EmitterInfo("Href", "/api/resources/{id}/stats/adapterkinds/{adapterKind}")]
      [EmitterInfo("Operation", "Post")]
      public async Task  AddStatsUsingPushAdapterKindAsync (string adapterKind, StatContents input, bool? disableAnalyticsProcessing=null) {
         // Same guard for the overload without a token.
         if (string.IsNullOrEmpty(adapterKind)) {
            throw new global::System.ArgumentException("Parameter cannot be null or empty.", "adapterKind");
         }
         
         Params __params = new Params();
         AddQueryArgument(__params, "disableAnalyticsProcessing", ConvertToString(disableAnalyticsProcessing));
         AddTemplateArgument(__params, "id", Identifier);
         AddTemplateArgument(__params, "adapterKind", adapterKind);
         
         // Identical body and path to the cancellable form. Only the token is absent.
         await this.ExchangeAsync ("./api/resources/{id}/stats/adapterkinds/{adapterKind}", HttpMethod.POST, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.statContents>(input)
           , __params);
      }
      
      /// <summary>
      /// Gets grouped top-N statistics. It takes the time and filter values of GetStatsOfResource
      /// plus groupBy, sortOrder and topN, twelve optional query values in all.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/stats/topn")]
      [EmitterInfo("Operation", "Get")]
      public  ResourceStatGroupList  GetTopNStatsOfResource (long? begin=null, bool? dt=null, long? end=null, string groupBy=null, int? intervalQuantifier=null, string intervalType=null, int? latestMaxSamples=null, string[] resourceId=null, string rollUpType=null, string sortOrder=null, string[] statKey=null, int? topN=null) {
         Params __params = new Params();
         AddQueryArgument(__params, "begin", ConvertToString(begin));
         AddQueryArgument(__params, "dt", ConvertToString(dt));
         AddQueryArgument(__params, "end", ConvertToString(end));
         // groupBy is a raw string, handled like intervalType without conversion.
         AddQueryArgument(__params, "groupBy", groupBy);
         AddQueryArgument(__params, "intervalQuantifier", ConvertToString(intervalQuantifier));
         AddQueryArgument(__params, "intervalType", intervalType);
         AddQueryArgument(__params, "latestMaxSamples", ConvertToString(latestMaxSamples));
         AddQueryArgument(__params, "resourceId", ConvertArrayToString<string> (resourceId));
         AddQueryArgument(__params, "rollUpType", rollUpType);
         // sortOrder is sent as a raw string. This class validates neither it nor groupBy.
         AddQueryArgument(__params, "sortOrder", sortOrder);
         AddQueryArgument(__params, "statKey", ConvertArrayToString<string> (statKey));
         // topN is passed through unchecked, so zero or negative values are left to the server.
         AddQueryArgument(__params, "topN", ConvertToString(topN));
         AddTemplateArgument(__params, "id", Identifier);
         
         // The reply is read as resourceStatGroupList, not resourcesStats, so this view type
         // differs from the other stats reads.
         return FromSchemaObject<ResourceStatGroupList> (Client, this.ExchangeForMessage<global::EvteTo.VimAutomation.VROps.Schema.resourceStatGroupList> ("./api/resources/{id}/stats/topn", HttpMethod.GET, null
           , __params));
      }
      
      /// <summary>
      /// Cancellable form of the top-N read, with all twelve query values in the same order.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/stats/topn")]
      [EmitterInfo("Operation", "Get")]
      public async Task<ResourceStatGroupList>  GetTopNStatsOfResourceAsync (CancellationToken cancellationToken, long? begin=null, bool? dt=null, long? end=null, string groupBy=null, int? intervalQuantifier=null, string intervalType=null, int? latestMaxSamples=null, string[] resourceId=null, string rollUpType=null, string sortOrder=null, string[] statKey=null, int? topN=null) {
         Params __params = new Params();
         AddQueryArgument(__params, "begin", ConvertToString(begin));
         AddQueryArgument(__params, "dt", ConvertToString(dt));
         AddQueryArgument(__params, "end", ConvertToString(end));
         AddQueryArgument(__params, "groupBy", groupBy);
         AddQueryArgument(__params, "intervalQuantifier", ConvertToString(intervalQuantifier));
         AddQueryArgument(__params, "intervalType", intervalType);
         AddQueryArgument(__params, "latestMaxSamples", ConvertToString(latestMaxSamples));
         AddQueryArgument(__params, "resourceId", ConvertArrayToString<string> (resourceId));
         AddQueryArgument(__params, "rollUpType", rollUpType);
         AddQueryArgument(__params, "sortOrder", sortOrder);
         AddQueryArgument(__params, "statKey", ConvertArrayToString<string> (statKey));
         AddQueryArgument(__params, "topN", ConvertToString(topN));
         AddTemplateArgument(__params, "id", Identifier);
         
         return FromSchemaObject<ResourceStatGroupList> (Client, await this.ExchangeForMessageAsync<global::EvteTo.VimAutomation.VROps.Schema.resourceStatGroupList> ("./api/resources/{id}/stats/topn", HttpMethod.GET, null
           , __params, cancellationToken));
      }
      
      /// <summary>
      /// Token-less form of the top-N read.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/stats/topn")]
      [EmitterInfo("Operation", "Get")]
      public async Task<ResourceStatGroupList>  GetTopNStatsOfResourceAsync (long? begin=null, bool? dt=null, long? end=null, string groupBy=null, int? intervalQuantifier=null, string intervalType=null, int? latestMaxSamples=null, string[] resourceId=null, string rollUpType=null, string sortOrder=null, string[] statKey=null, int? topN=null) {
         Params __params = new Params();
         AddQueryArgument(__params, "begin", ConvertToString(begin));
         AddQueryArgument(__params, "dt", ConvertToString(dt));
         AddQueryArgument(__params, "end", ConvertToString(end));
         AddQueryArgument(__params, "groupBy", groupBy);
         AddQueryArgument(__params, "intervalQuantifier", ConvertToString(intervalQuantifier));
         AddQueryArgument(__params, "intervalType", intervalType);
         AddQueryArgument(__params, "latestMaxSamples", ConvertToString(latestMaxSamples));
         AddQueryArgument(__params, "resourceId", ConvertArrayToString<string> (resourceId));
         AddQueryArgument(__params, "rollUpType", rollUpType);
         AddQueryArgument(__params, "sortOrder", sortOrder);
         AddQueryArgument(__params, "statKey", ConvertArrayToString<string> (statKey));
         AddQueryArgument(__params, "topN", ConvertToString(topN));
         AddTemplateArgument(__params, "id", Identifier);
         
         return FromSchemaObject<ResourceStatGroupList> (Client, await this.ExchangeForMessageAsync<global::EvteTo.VimAutomation.VROps.Schema.resourceStatGroupList> ("./api/resources/{id}/stats/topn", HttpMethod.GET, null
           , __params));
      }
      
      /// <summary>
      /// Despite the Get prefix, this sends a POST whose body is the StatQuery. It returns the same
      /// ResourcesStats view type as the GET stats reads.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/stats/query")]
      [EmitterInfo("Operation", "Post")]
      public  ResourcesStats  GetStatsForResource (StatQuery input) {
         Params __params = new Params();
         AddTemplateArgument(__params, "id", Identifier);
         
         // The StatQuery input is converted to its schema type to serve as the body. No query
         // arguments are added.
         return FromSchemaObject<ResourcesStats> (Client, this.ExchangeForMessage<global::EvteTo.VimAutomation.VROps.Schema.resourcesStats> ("./api/resources/{id}/stats/query", HttpMethod.POST, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.statQuery>(input)
           , __params));
      }
      
      /// <summary>
      /// Cancellable form of the stats query POST.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/stats/query")]
      [EmitterInfo("Operation", "Post")]
      public async Task<ResourcesStats>  GetStatsForResourceAsync (CancellationToken cancellationToken, StatQuery input) {
         Params __params = new Params();
         AddTemplateArgument(__params, "id", Identifier);
         
         return FromSchemaObject<ResourcesStats> (Client, await this.ExchangeForMessageAsync<global::EvteTo.VimAutomation.VROps.Schema.resourcesStats> ("./api/resources/{id}/stats/query", HttpMethod.POST, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.statQuery>(input)
           , __params, cancellationToken));
      }
      
      /// <summary>
      /// Token-less form of the stats query POST.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/stats/query")]
      [EmitterInfo("Operation", "Post")]
      public async Task<ResourcesStats>  GetStatsForResourceAsync (StatQuery input) {
         Params __params = new Params();
         AddTemplateArgument(__params, "id", Identifier);
         
         return FromSchemaObject<ResourcesStats> (Client, await this.ExchangeForMessageAsync<global::EvteTo.VimAutomation.VROps.Schema.resourcesStats> ("./api/resources/{id}/stats/query", HttpMethod.POST, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.statQuery>(input)
           , __params));
      }
      
      /// <summary>
      /// Posts property values for this resource, using the converted PropertyContents argument as
      /// the body. Nothing is returned to the caller.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/properties")]
      [EmitterInfo("Operation", "Post")]
      public  void  AddProperties (PropertyContents input) {
         Params __params = new Params();
         AddTemplateArgument(__params, "id", Identifier);
         
         // No result type is requested, as with the other void operations, so the reply is not
         // turned into a view.
         this.Exchange ("./api/resources/{id}/properties", HttpMethod.POST, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.propertyContents>(input)
           , __params);
      }
      
      /// <summary>
      /// Cancellable form of AddProperties.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/properties")]
      [EmitterInfo("Operation", "Post")]
      public async Task  AddPropertiesAsync (CancellationToken cancellationToken, PropertyContents input) {
         Params __params = new Params();
         AddTemplateArgument(__params, "id", Identifier);
         
         await this.ExchangeAsync ("./api/resources/{id}/properties", HttpMethod.POST, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.propertyContents>(input)
           , __params, cancellationToken);
      }
      
      /// <summary>
      /// Token-less form of AddProperties.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/properties")]
      [EmitterInfo("Operation", "Post")]
      public async Task  AddPropertiesAsync (PropertyContents input) {
         Params __params = new Params();
         AddTemplateArgument(__params, "id", Identifier);
         
         await this.ExchangeAsync ("./api/resources/{id}/properties", HttpMethod.POST, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.propertyContents>(input)
           , __params);
      }
      
      /// <summary>
      /// Property counterpart of AddStatsUsingPushAdapterKind. It has the same guard and template
      /// values but sends a propertyContents body and no query flag.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/properties/adapterkinds/{adapterKind}")]
      [EmitterInfo("Operation", "Post")]
      public  void  AddPropertiesUsingPushAdapterKind (string adapterKind, PropertyContents input) {
         // Fails before any request is built when the kind is null or empty.
         if (string.IsNullOrEmpty(adapterKind)) {
            throw new global::System.ArgumentException("Parameter cannot be null or empty.", "adapterKind");
         }
         
         Params __params = new Params();
         AddTemplateArgument(__params, "id", Identifier);
         AddTemplateArgument(__params, "adapterKind", adapterKind);
         
         // The body is converted only after the guard has passed, so an empty adapterKind never
         // reaches the conversion.
         this.Exchange ("./api/resources/{id}/properties/adapterkinds/{adapterKind}", HttpMethod.POST, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.propertyContents>(input)
           , __params);
      }
      
      [EmitterInfo("Href", "/api/resources/{id}/properties/adapterkinds/{adapterKind}")]
      [EmitterInfo("Operation", "Post")]
      public async Task  AddPropertiesUsingPushAdapterKindAsync (CancellationToken cancellationToken, string adapterKind, PropertyContents input) {
         // Same guard in the cancellable variant.
         if (string.IsNullOrEmpty(adapterKind)) {
            throw new global::System.ArgumentException("Parameter cannot be null or empty.", "adapterKind");
         }
         
         Params __params = new Params();
         AddTemplateArgument(__params, "id", Identifier);
         AddTemplateArgument(__params, "adapterKind", adapterKind);
         
         await this.ExchangeAsync ("./api/resources/{id}/properties/adapterkinds/{adapterKind}", HttpMethod.POST, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.propertyContents>(input)
           , __params, cancellationToken);
      }
      
      [EmitterInfo("Href", "/api/resources/{id}/properties/adapterkinds/{adapterKind}")]
      [EmitterInfo("Operation", "Post")]
      public async Task  AddPropertiesUsingPushAdapterKindAsync (string adapterKind, PropertyContents input) {
         // Same guard in the overload without a token.
         if (string.IsNullOrEmpty(adapterKind)) {
            throw new global::System.ArgumentException("Parameter cannot be null or empty.", "adapterKind");
         }
         
         Params __params = new Params();
         AddTemplateArgument(__params, "id", Identifier);
         AddTemplateArgument(__params, "adapterKind", adapterKind);
         
         await this.ExchangeAsync ("./api/resources/{id}/properties/adapterkinds/{adapterKind}", HttpMethod.POST, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.propertyContents>(input)
           , __params);
      }
      
      /// <summary>
      /// Puts the resource into maintenance. duration is optional and travels as a query value, and
      /// this method applies no range or unit to it.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/maintained")]
      [EmitterInfo("Operation", "Put")]
      public  void  MarkResourceAsBeingMaintained (int? duration=null) {
         Params __params = new Params();
         AddQueryArgument(__params, "duration", ConvertToString(duration));
         // The maintained route uses the "id" placeholder, like the stats and properties POST
         // routes.
         AddTemplateArgument(__params, "id", Identifier);
         
         // PUT with no body. The duration travels in the query string.
         this.Exchange ("./api/resources/{id}/maintained", HttpMethod.PUT, null
           , __params);
      }
      
      [EmitterInfo("Href", "/api/resources/{id}/maintained")]
      [EmitterInfo("Operation", "Put")]
      public async Task  MarkResourceAsBeingMaintainedAsync (CancellationToken cancellationToken, int? duration=null) {
         // Cancellable variant of MarkResourceAsBeingMaintained.
         Params __params = new Params();
         AddQueryArgument(__params, "duration", ConvertToString(duration));
         AddTemplateArgument(__params, "id", Identifier);
         
         await this.ExchangeAsync ("./api/resources/{id}/maintained", HttpMethod.PUT, null
           , __params, cancellationToken);
      }
      
      [EmitterInfo("Href", "/api/resources/{id}/maintained")]
      [EmitterInfo("Operation", "Put")]
      public async Task  MarkResourceAsBeingMaintainedAsync (int? duration=null) {
         // Overload without a token.
         Params __params = new Params();
         AddQueryArgument(__params, "duration", ConvertToString(duration));
         AddTemplateArgument(__params, "id", Identifier);
         
         await this.ExchangeAsync ("./api/resources/{id}/maintained", HttpMethod.PUT, null
           , __params);
      }
      
      /// <summary>
      /// Ends maintenance with a DELETE on the same path that MarkResourceAsBeingMaintained uses
      /// with PUT. The verb is the only difference between the two requests.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/maintained")]
      [EmitterInfo("Operation", "Delete")]
      public  void  UnmarkResourceAsBeingMaintained () {
         Params __params = new Params();
         AddTemplateArgument(__params, "id", Identifier);
         
         // No body and no query values, only the path id.
         this.Exchange ("./api/resources/{id}/maintained", HttpMethod.DELETE, null
           , __params);
      }
      
      [EmitterInfo("Href", "/api/resources/{id}/maintained")]
      [EmitterInfo("Operation", "Delete")]
      public async Task  UnmarkResourceAsBeingMaintainedAsync (CancellationToken cancellationToken) {
         // Cancellable variant of UnmarkResourceAsBeingMaintained.
         Params __params = new Params();
         AddTemplateArgument(__params, "id", Identifier);
         
         await this.ExchangeAsync ("./api/resources/{id}/maintained", HttpMethod.DELETE, null
           , __params, cancellationToken);
      }
      
      [EmitterInfo("Href", "/api/resources/{id}/maintained")]
      [EmitterInfo("Operation", "Delete")]
      public async Task  UnmarkResourceAsBeingMaintainedAsync () {
         // Overload without a token.
         Params __params = new Params();
         AddTemplateArgument(__params, "id", Identifier);
         
         await this.ExchangeAsync ("./api/resources/{id}/maintained", HttpMethod.DELETE, null
           , __params);
      }
      
      /// <summary>
      /// Lists relationships of this resource, optionally paged. Here relationshipType is an
      /// optional query value, while GetRelationship below puts it in the path and requires it.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/relationships")]
      [EmitterInfo("Operation", "Get")]
      public  ResourceRelationDto  GetRelationships (int? page=null, int? pageSize=null, string relationshipType=null) {
         Params __params = new Params();
         AddQueryArgument(__params, "page", ConvertToString(page));
         AddQueryArgument(__params, "pageSize", ConvertToString(pageSize));
         // The string relationshipType goes to AddQueryArgument as it is. A null value is not
         // converted or checked here.
         AddQueryArgument(__params, "relationshipType", relationshipType);
         AddTemplateArgument(__params, "id", Identifier);
         
         // The reply is wrapped as a ResourceRelationDto view on the same Client.
         return FromSchemaObject<ResourceRelationDto> (Client, this.ExchangeForMessage<global::EvteTo.VimAutomation.VROps.Schema.resourceRelationDto> ("./api/resources/{id}/relationships", HttpMethod.GET, null
           , __params));
      }
      
      /// <summary>
      /// Cancellable form of the relationships list.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/relationships")]
      [EmitterInfo("Operation", "Get")]
      public async Task<ResourceRelationDto>  GetRelationshipsAsync (CancellationToken cancellationToken, int? page=null, int? pageSize=null, string relationshipType=null) {
         Params __params = new Params();
         AddQueryArgument(__params, "page", ConvertToString(page));
         AddQueryArgument(__params, "pageSize", ConvertToString(pageSize));
         AddQueryArgument(__params, "relationshipType", relationshipType);
         AddTemplateArgument(__params, "id", Identifier);
         
         return FromSchemaObject<ResourceRelationDto> (Client, await this.ExchangeForMessageAsync<global::EvteTo.VimAutomation.VROps.Schema.resourceRelationDto> ("./api/resources/{id}/relationships", HttpMethod.GET, null
           , __params, cancellationToken));
      }
      
      /// <summary>
      /// Token-less form of the relationships list.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/relationships")]
      [EmitterInfo("Operation", "Get")]
      public async Task<ResourceRelationDto>  GetRelationshipsAsync (int? page=null, int? pageSize=null, string relationshipType=null) {
         Params __params = new Params();
         AddQueryArgument(__params, "page", ConvertToString(page));
         AddQueryArgument(__params, "pageSize", ConvertToString(pageSize));
         AddQueryArgument(__params, "relationshipType", relationshipType);
         AddTemplateArgument(__params, "id", Identifier);
         
         return FromSchemaObject<ResourceRelationDto> (Client, await this.ExchangeForMessageAsync<global::EvteTo.VimAutomation.VROps.Schema.resourceRelationDto> ("./api/resources/{id}/relationships", HttpMethod.GET, null
           , __params));
      }
      
      /// <summary>
      /// Sends the ids in input as a uuidvalues body on a PUT. AddRelationship below sends the same
      /// path and body with POST, so only the verb differs between them.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{resourceId}/relationships/{relationshipType}")]
      [EmitterInfo("Operation", "Put")]
      public  void  SetRelationship (string relationshipType, Uuidvalues input) {
         // The type is a path segment, so null or empty is rejected before the request is built.
         if (string.IsNullOrEmpty(relationshipType)) {
            throw new global::System.ArgumentException("Parameter cannot be null or empty.", "relationshipType");
         }
         
         Params __params = new Params();
         // This route names the placeholder "resourceId", not "id". The template key must match
         // it.
         AddTemplateArgument(__params, "resourceId", Identifier);
         // relationshipType fills the second placeholder and is validated above, while the
         // Identifier in the first placeholder is not.
         AddTemplateArgument(__params, "relationshipType", relationshipType);
         
         // input is converted to the uuidvalues schema type here. The guard above checks only
         // relationshipType, not input.
         this.Exchange ("./api/resources/{resourceId}/relationships/{relationshipType}", HttpMethod.PUT, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.uuidvalues>(input)
           , __params);
      }
      
      /// <summary>
      /// Cancellable PUT form. Because the method is async, the guard's ArgumentException reaches
      /// the caller through the returned task rather than at the call.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{resourceId}/relationships/{relationshipType}")]
      [EmitterInfo("Operation", "Put")]
      public async Task  SetRelationshipAsync (CancellationToken cancellationToken, string relationshipType, Uuidvalues input) {
         if (string.IsNullOrEmpty(relationshipType)) {
            throw new global::System.ArgumentException("Parameter cannot be null or empty.", "relationshipType");
         }
         
         Params __params = new Params();
         AddTemplateArgument(__params, "resourceId", Identifier);
         AddTemplateArgument(__params, "relationshipType", relationshipType);
         
         await this.ExchangeAsync ("./api/resources/{resourceId}/relationships/{relationshipType}", HttpMethod.PUT, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.uuidvalues>(input)
           , __params, cancellationToken);
      }
      
      /// <summary>
      /// Token-less PUT form, with the same guard and the same body conversion.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{resourceId}/relationships/{relationshipType}")]
      [EmitterInfo("Operation", "Put")]
      public async Task  SetRelationshipAsync (string relationshipType, Uuidvalues input) {
         if (string.IsNullOrEmpty(relationshipType)) {
            throw new global::System.ArgumentException("Parameter cannot be null or empty.", "relationshipType");
         }
         
         Params __params = new Params();
         AddTemplateArgument(__params, "resourceId", Identifier);
         AddTemplateArgument(__params, "relationshipType", relationshipType);
         
         await this.ExchangeAsync ("./api/resources/{resourceId}/relationships/{relationshipType}", HttpMethod.PUT, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.uuidvalues>(input)
           , __params);
      }
      
      /// <summary>
      /// POST form on the same route as SetRelationship, with the same guard and the same
      /// uuidvalues body.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{resourceId}/relationships/{relationshipType}")]
      [EmitterInfo("Operation", "Post")]
      public  void  AddRelationship (string relationshipType, Uuidvalues input) {
         // Same non-empty rule for the path segment.
         if (string.IsNullOrEmpty(relationshipType)) {
            throw new global::System.ArgumentException("Parameter cannot be null or empty.", "relationshipType");
         }
         
         Params __params = new Params();
         AddTemplateArgument(__params, "resourceId", Identifier);
         AddTemplateArgument(__params, "relationshipType", relationshipType);
         
         this.Exchange ("./api/resources/{resourceId}/relationships/{relationshipType}", HttpMethod.POST, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.uuidvalues>(input)
           , __params);
      }
      
      /// <summary>
      /// Cancellable POST form. As in the other async methods, the guard's exception is carried by
      /// the returned task.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{resourceId}/relationships/{relationshipType}")]
      [EmitterInfo("Operation", "Post")]
      public async Task  AddRelationshipAsync (CancellationToken cancellationToken, string relationshipType, Uuidvalues input) {
         if (string.IsNullOrEmpty(relationshipType)) {
            throw new global::System.ArgumentException("Parameter cannot be null or empty.", "relationshipType");
         }
         
         Params __params = new Params();
         AddTemplateArgument(__params, "resourceId", Identifier);
         AddTemplateArgument(__params, "relationshipType", relationshipType);
         
         await this.ExchangeAsync ("./api/resources/{resourceId}/relationships/{relationshipType}", HttpMethod.POST, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.uuidvalues>(input)
           , __params, cancellationToken);
      }
      
      /// <summary>
      /// Token-less POST form of AddRelationship.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{resourceId}/relationships/{relationshipType}")]
      [EmitterInfo("Operation", "Post")]
      public async Task  AddRelationshipAsync (string relationshipType, Uuidvalues input) {
         if (string.IsNullOrEmpty(relationshipType)) {
            throw new global::System.ArgumentException("Parameter cannot be null or empty.", "relationshipType");
         }
         
         Params __params = new Params();
         AddTemplateArgument(__params, "resourceId", Identifier);
         AddTemplateArgument(__params, "relationshipType", relationshipType);
         
         await this.ExchangeAsync ("./api/resources/{resourceId}/relationships/{relationshipType}", HttpMethod.POST, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.uuidvalues>(input)
           , __params);
      }
      
      /// <summary>
      /// Reads relationships of one type. The type is required as a path segment, and the page
      /// values are optional query arguments.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{resourceId}/relationships/{relationshipType}")]
      [EmitterInfo("Operation", "Get")]
      public  ResourceRelationDto  GetRelationship (string relationshipType, int? page=null, int? pageSize=null) {
         // Rejects a null or empty type before the request is built.
         if (string.IsNullOrEmpty(relationshipType)) {
            throw new global::System.ArgumentException("Parameter cannot be null or empty.", "relationshipType");
         }
         
         Params __params = new Params();
         // page and pageSize are added before the two template values, and both are converted with
         // ConvertToString.
         AddQueryArgument(__params, "page", ConvertToString(page));
         AddQueryArgument(__params, "pageSize", ConvertToString(pageSize));
         AddTemplateArgument(__params, "resourceId", Identifier);
         AddTemplateArgument(__params, "relationshipType", relationshipType);
         
         return FromSchemaObject<ResourceRelationDto> (Client, this.ExchangeForMessage<global::EvteTo.VimAutomation.VROps.Schema.resourceRelationDto> ("./api/resources/{resourceId}/relationships/{relationshipType}", HttpMethod.GET, null
           , __params));
      }
      
      /// <summary>
      /// Cancellable form of GetRelationship, with the same guard ahead of the request.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{resourceId}/relationships/{relationshipType}")]
      [EmitterInfo("Operation", "Get")]
      public async Task<ResourceRelationDto>  GetRelationshipAsync (CancellationToken cancellationToken, string relationshipType, int? page=null, int? pageSize=null) {
         if (string.IsNullOrEmpty(relationshipType)) {
            throw new global::System.ArgumentException("Parameter cannot be null or empty.", "relationshipType");
         }
         
         Params __params = new Params();
         AddQueryArgument(__params, "page", ConvertToString(page));
         AddQueryArgument(__params, "pageSize", ConvertToString(pageSize));
         AddTemplateArgument(__params, "resourceId", Identifier);
         AddTemplateArgument(__params, "relationshipType", relationshipType);
         
         return FromSchemaObject<ResourceRelationDto> (Client, await this.ExchangeForMessageAsync<global::EvteTo.VimAutomation.VROps.Schema.resourceRelationDto> ("./api/resources/{resourceId}/relationships/{relationshipType}", HttpMethod.GET, null
           , __params, cancellationToken));
      }
      
      /// <summary>
      /// Token-less form of GetRelationship.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{resourceId}/relationships/{relationshipType}")]
      [EmitterInfo("Operation", "Get")]
      public async Task<ResourceRelationDto>  GetRelationshipAsync (string relationshipType, int? page=null, int? pageSize=null) {
         if (string.IsNullOrEmpty(relationshipType)) {
            throw new global::System.ArgumentException("Parameter cannot be null or empty.", "relationshipType");
         }
         
         Params __params = new Params();
         AddQueryArgument(__params, "page", ConvertToString(page));
         AddQueryArgument(__params, "pageSize", ConvertToString(pageSize));
         AddTemplateArgument(__params, "resourceId", Identifier);
         AddTemplateArgument(__params, "relationshipType", relationshipType);
         
         return FromSchemaObject<ResourceRelationDto> (Client, await this.ExchangeForMessageAsync<global::EvteTo.VimAutomation.VROps.Schema.resourceRelationDto> ("./api/resources/{resourceId}/relationships/{relationshipType}", HttpMethod.GET, null
           , __params));
      }
      
      /// <summary>
      /// PUT with no body. Its only query value is the optional adapterId array. The start route
      /// below builds a request of the same shape.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/monitoringstate/stop")]
      [EmitterInfo("Operation", "Put")]
      public  void  StopMonitoringResource (string[] adapterId=null) {
         Params __params = new Params();
         // A null adapterId is handed to ConvertArrayToString as it is. This method adds no check
         // of its own.
         AddQueryArgument(__params, "adapterId", ConvertArrayToString<string> (adapterId));
         AddTemplateArgument(__params, "id", Identifier);
         
         this.Exchange ("./api/resources/{id}/monitoringstate/stop", HttpMethod.PUT, null
           , __params);
      }
      
      [EmitterInfo("Href", "/api/resources/{id}/monitoringstate/stop")]
      [EmitterInfo("Operation", "Put")]
      public async Task  StopMonitoringResourceAsync (CancellationToken cancellationToken, string[] adapterId=null) {
         // Cancellable variant of StopMonitoringResource.
         Params __params = new Params();
         AddQueryArgument(__params, "adapterId", ConvertArrayToString<string> (adapterId));
         AddTemplateArgument(__params, "id", Identifier);
         
         await this.ExchangeAsync ("./api/resources/{id}/monitoringstate/stop", HttpMethod.PUT, null
           , __params, cancellationToken);
      }
      
      [EmitterInfo("Href", "/api/resources/{id}/monitoringstate/stop")]
      [EmitterInfo("Operation", "Put")]
      public async Task  StopMonitoringResourceAsync (string[] adapterId=null) {
         // Overload without a token.
         Params __params = new Params();
         AddQueryArgument(__params, "adapterId", ConvertArrayToString<string> (adapterId));
         AddTemplateArgument(__params, "id", Identifier);
         
         await this.ExchangeAsync ("./api/resources/{id}/monitoringstate/stop", HttpMethod.PUT, null
           , __params);
      }
      
      /// <summary>
      /// Mirror of StopMonitoringResource on the .../start path. The two requests differ only in
      /// the last path segment.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{id}/monitoringstate/start")]
      [EmitterInfo("Operation", "Put")]
      public  void  StartMonitoringResource (string[] adapterId=null) {
         Params __params = new Params();
         AddQueryArgument(__params, "adapterId", ConvertArrayToString<string> (adapterId));
         AddTemplateArgument(__params, "id", Identifier);
         
         this.Exchange ("./api/resources/{id}/monitoringstate/start", HttpMethod.PUT, null
           , __params);
      }
      
      [EmitterInfo("Href", "/api/resources/{id}/monitoringstate/start")]
      [EmitterInfo("Operation", "Put")]
      public async Task  StartMonitoringResourceAsync (CancellationToken cancellationToken, string[] adapterId=null) {
         // Cancellable variant of StartMonitoringResource.
         Params __params = new Params();
         AddQueryArgument(__params, "adapterId", ConvertArrayToString<string> (adapterId));
         AddTemplateArgument(__params, "id", Identifier);
         
         await this.ExchangeAsync ("./api/resources/{id}/monitoringstate/start", HttpMethod.PUT, null
           , __params, cancellationToken);
      }
      
      [EmitterInfo("Href", "/api/resources/{id}/monitoringstate/start")]
      [EmitterInfo("Operation", "Put")]
      public async Task  StartMonitoringResourceAsync (string[] adapterId=null) {
         // Overload without a token.
         Params __params = new Params();
         AddQueryArgument(__params, "adapterId", ConvertArrayToString<string> (adapterId));
         AddTemplateArgument(__params, "id", Identifier);
         
         await this.ExchangeAsync ("./api/resources/{id}/monitoringstate/start", HttpMethod.PUT, null
           , __params);
      }
      
      /// <summary>
      /// Reads this resource's properties through the "resourceId" placeholder. AddProperties posts
      /// to the same path spelled with "id", and Identifier fills both.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{resourceId}/properties")]
      [EmitterInfo("Operation", "Get")]
      public  ResourceProperties  GetResourceProperties () {
         Params __params = new Params();
         AddTemplateArgument(__params, "resourceId", Identifier);
         
         // The reply is returned as a ResourceProperties view bound to Client.
         return FromSchemaObject<ResourceProperties> (Client, this.ExchangeForMessage<global::EvteTo.VimAutomation.VROps.Schema.resourceProperties> ("./api/resources/{resourceId}/properties", HttpMethod.GET, null
           , __params));
      }
      
      /// <summary>
      /// Cancellable form of the properties read.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{resourceId}/properties")]
      [EmitterInfo("Operation", "Get")]
      public async Task<ResourceProperties>  GetResourcePropertiesAsync (CancellationToken cancellationToken) {
         Params __params = new Params();
         AddTemplateArgument(__params, "resourceId", Identifier);
         
         return FromSchemaObject<ResourceProperties> (Client, await this.ExchangeForMessageAsync<global::EvteTo.VimAutomation.VROps.Schema.resourceProperties> ("./api/resources/{resourceId}/properties", HttpMethod.GET, null
           , __params, cancellationToken));
      }
      
      /// <summary>
      /// Token-less form of the properties read.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{resourceId}/properties")]
      [EmitterInfo("Operation", "Get")]
      public async Task<ResourceProperties>  GetResourcePropertiesAsync () {
         Params __params = new Params();
         AddTemplateArgument(__params, "resourceId", Identifier);
         
         return FromSchemaObject<ResourceProperties> (Client, await this.ExchangeForMessageAsync<global::EvteTo.VimAutomation.VROps.Schema.resourceProperties> ("./api/resources/{resourceId}/properties", HttpMethod.GET, null
           , __params));
      }
      
      /// <summary>
      /// Removes one relationship between this resource and relatedId. The two caller-supplied
      /// segments are checked in the order relationshipType then relatedId, so when both are empty
      /// the error names relationshipType.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{resourceId}/relationships/{relationshipType}/{relatedId}")]
      [EmitterInfo("Operation", "Delete")]
      public  void  DeleteRelationship (string relationshipType, string relatedId) {
         // Each path segment is checked on its own, so the error names the argument that is empty.
         if (string.IsNullOrEmpty(relationshipType)) {
            throw new global::System.ArgumentException("Parameter cannot be null or empty.", "relationshipType");
         }
         // relatedId becomes the last path segment, so an empty value would change which route is
         // hit.
         if (string.IsNullOrEmpty(relatedId)) {
            throw new global::System.ArgumentException("Parameter cannot be null or empty.", "relatedId");
         }
         
         Params __params = new Params();
         AddTemplateArgument(__params, "resourceId", Identifier);
         AddTemplateArgument(__params, "relationshipType", relationshipType);
         AddTemplateArgument(__params, "relatedId", relatedId);
         
         // A DELETE with no body and no reply view. The path has one more segment than the
         // relationship GET and PUT routes.
         this.Exchange ("./api/resources/{resourceId}/relationships/{relationshipType}/{relatedId}", HttpMethod.DELETE, null
           , __params);
      }
      
      /// <summary>
      /// Cancellable form. It repeats both checks in the same order, and any exception is carried
      /// by the returned task.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{resourceId}/relationships/{relationshipType}/{relatedId}")]
      [EmitterInfo("Operation", "Delete")]
      public async Task  DeleteRelationshipAsync (CancellationToken cancellationToken, string relationshipType, string relatedId) {
         if (string.IsNullOrEmpty(relationshipType)) {
            throw new global::System.ArgumentException("Parameter cannot be null or empty.", "relationshipType");
         }
         if (string.IsNullOrEmpty(relatedId)) {
            throw new global::System.ArgumentException("Parameter cannot be null or empty.", "relatedId");
         }
         
         Params __params = new Params();
         AddTemplateArgument(__params, "resourceId", Identifier);
         AddTemplateArgument(__params, "relationshipType", relationshipType);
         AddTemplateArgument(__params, "relatedId", relatedId);
         
         await this.ExchangeAsync ("./api/resources/{resourceId}/relationships/{relationshipType}/{relatedId}", HttpMethod.DELETE, null
           , __params, cancellationToken);
      }
      
      /// <summary>
      /// Token-less form, with the same two checks and three template values.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{resourceId}/relationships/{relationshipType}/{relatedId}")]
      [EmitterInfo("Operation", "Delete")]
      public async Task  DeleteRelationshipAsync (string relationshipType, string relatedId) {
         if (string.IsNullOrEmpty(relationshipType)) {
            throw new global::System.ArgumentException("Parameter cannot be null or empty.", "relationshipType");
         }
         if (string.IsNullOrEmpty(relatedId)) {
            throw new global::System.ArgumentException("Parameter cannot be null or empty.", "relatedId");
         }
         
         Params __params = new Params();
         AddTemplateArgument(__params, "resourceId", Identifier);
         AddTemplateArgument(__params, "relationshipType", relationshipType);
         AddTemplateArgument(__params, "relatedId", relatedId);
         
         await this.ExchangeAsync ("./api/resources/{resourceId}/relationships/{relationshipType}/{relatedId}", HttpMethod.DELETE, null
           , __params);
      }
      
      /// <summary>
      /// Lists the stat keys available for this resource. There are no query values, only the
      /// "resourceId" path value.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{resourceId}/statkeys")]
      [EmitterInfo("Operation", "Get")]
      public  StatKeyList  GetStatKeys () {
         Params __params = new Params();
         AddTemplateArgument(__params, "resourceId", Identifier);
         
         // The reply is returned as a StatKeyList view bound to Client.
         return FromSchemaObject<StatKeyList> (Client, this.ExchangeForMessage<global::EvteTo.VimAutomation.VROps.Schema.statKeyList> ("./api/resources/{resourceId}/statkeys", HttpMethod.GET, null
           , __params));
      }
      
      /// <summary>
      /// Cancellable form of the stat key list.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{resourceId}/statkeys")]
      [EmitterInfo("Operation", "Get")]
      public async Task<StatKeyList>  GetStatKeysAsync (CancellationToken cancellationToken) {
         Params __params = new Params();
         AddTemplateArgument(__params, "resourceId", Identifier);
         
         return FromSchemaObject<StatKeyList> (Client, await this.ExchangeForMessageAsync<global::EvteTo.VimAutomation.VROps.Schema.statKeyList> ("./api/resources/{resourceId}/statkeys", HttpMethod.GET, null
           , __params, cancellationToken));
      }
      
      /// <summary>
      /// Token-less form of the stat key list.
      /// </summary>
      [EmitterInfo("Href", "/api/resources/{resourceId}/statkeys")]
      [EmitterInfo("Operation", "Get")]
      public async Task<StatKeyList>  GetStatKeysAsync () {
         Params __params = new Params();
         AddTemplateArgument(__params, "resourceId", Identifier);
         
         return FromSchemaObject<StatKeyList> (Client, await this.ExchangeForMessageAsync<global::EvteTo.VimAutomation.VROps.Schema.statKeyList> ("./api/resources/{resourceId}/statkeys", HttpMethod.GET, null
           , __params));
      }
      #endregion
      
   }
   
}
