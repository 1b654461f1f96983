/*
 * Wraps an adapterKind schema object as a view bound to a REST client, copying each schema field
 * into a matching property and back again. The constructor fills the properties through
 * PopulateFromSchemaObject, and ToSchemaObject builds a new schema object from the current
 * property values through PopulateSchemaObject, so property edits appear in the next conversion.
 * Every request method puts the Key property into its URL path as the adapter-kind segment, so the
 * target of each call depends on Key. Each operation comes in three forms that build the same
 * parameters and path: synchronous, asynchronous with a cancellation token, and asynchronous
 * without one.
 */
using System;
using System.Xml;
using Spring.Http;
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;
using EvteTo.VimAutomation.VROps;
using EvteTo.VimAutomation.VROps.Binding;
using EvteTo.VimAutomation.VROps.Views;

namespace EvteTo.VimAutomation.VROps.Views
{
   /// <summary>
   /// Controller for AdapterKind Type.
   /// </summary>
   [SchemaType(typeof(adapterKind))]
   public class AdapterKind : ViewBase
   {

      /// <summary>
      /// The constructor converts REST application object into a schema object.
      /// </summary>
      /// <param name="client">REST client corresponding to our vROps instance.</param>
      /// <param name="schemaObject">REST schema object defining the controller.</param>
      public AdapterKind(IRestOperations client, adapterKind schemaObject) : base(client)
      {
         // The base(client) call runs before this body, so whatever the base keeps from the client
         // is in place when Client is handed to the link conversions below.
         PopulateFromSchemaObject(schemaObject);
      }
      
      /// <summary>
      /// Leaves every property at its default and passes no client to the base; such an instance
      /// holds no schema data until its properties are assigned.
      /// </summary>
      public AdapterKind() { }

      /// <summary>
      /// Fills the base's shared fields first, then copies this type's fields one by one. The
      /// arrays Identifiers, ResourceKinds, Any and AnyAttr are assigned by reference, so the view
      /// and the schema object share those array instances.
      /// </summary>
      protected void PopulateFromSchemaObject(adapterKind schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         Name = schemaObject.name;
         Description = schemaObject.description;
         AdapterKindType = schemaObject.adapterKindType;
         DescribeVersion = schemaObject.describeVersion;
         // describeVersion is a non-nullable int, so 0 alone cannot tell an absent element from a
         // real zero; the Specified flag is copied with it to keep that distinction.
         DescribeVersionSpecified = schemaObject.describeVersionSpecified;
         Identifiers = schemaObject.identifiers;
         ResourceKinds = schemaObject.resourceKinds;
         // Links is the only member rebuilt element by element, with each schema linkTag turned
         // into a LinkTag view that gets this view's Client.
         Links = ConvertArray<EvteTo.VimAutomation.VROps.Schema.linkTag, LinkTag>(schemaObject.links, x => FromSchemaObject<LinkTag>(Client, x));
         Any = schemaObject.Any;
         Key = schemaObject.key;
         AnyAttr = schemaObject.AnyAttr;
      }

      /// <summary>
      /// Reverse of PopulateFromSchemaObject, writing the current property values onto a schema
      /// object supplied by the caller. ToSchemaObject calls it on a freshly created instance.
      /// </summary>
      protected void PopulateSchemaObject(adapterKind schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.name = Name;
         schemaObject.description = Description;
         schemaObject.adapterKindType = AdapterKindType;
         schemaObject.describeVersion = DescribeVersion;
         schemaObject.describeVersionSpecified = DescribeVersionSpecified;
         schemaObject.identifiers = Identifiers;
         schemaObject.resourceKinds = ResourceKinds;
         // The generic ToSchemaObject is passed as a method group, so each LinkTag view is turned
         // back into a schema linkTag.
         schemaObject.links = ConvertArray<LinkTag, EvteTo.VimAutomation.VROps.Schema.linkTag>(Links, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.linkTag>);
         schemaObject.Any = Any;
         schemaObject.key = Key;
         schemaObject.AnyAttr = AnyAttr;
      }

      /// <summary>
      /// Creates a new schema object on each call, so two calls return separate objects and
      /// changing one does not affect the view or the other.
      /// </summary>
      protected override object ToSchemaObject()
      {
         var schemaObject = new EvteTo.VimAutomation.VROps.Schema.adapterKind();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }


      /// <summary>
      /// Property referring to element "name", <em>xs:string</em>.
      /// </summary>
      public string Name { get; set; }

      /// <summary>
      /// Property referring to element "description", <em>xs:string</em>.
      /// </summary>
      public string Description { get; set; }

      /// <summary>
      /// Property referring to element "adapterKindType", <em>xs:string</em>.
      /// </summary>
      public string AdapterKindType { get; set; }

      /// <summary>
      /// Property referring to element "describeVersion", <em>xs:int</em>.
      /// </summary>
      public int DescribeVersion { get; set; }

      /// <summary>
      /// Property referring to the boolean indicating if element "describeVersion" is set.
      /// </summary>
      public bool DescribeVersionSpecified { get; set; }

      /// <summary>
      /// Property referring to element "identifiers", <em>IdentifierType[]</em>.
      /// </summary>
      public string[] Identifiers { get; set; }

      /// <summary>
      /// Property referring to element "resourceKinds", <em>string[]</em>.
      /// </summary>
      public string[] ResourceKinds { get; set; }

      /// <summary>
      /// Property referring to element "links", <em>LinkTag[]</em>.
      /// </summary>
      public LinkTag[] Links { get; set; }

      /// <summary>
      /// Property referring to element "Any", <em>XmlElement[]</em>.
      /// </summary>
      public XmlElement[] Any { get; set; }

      /// <summary>
      /// Property referring to element "key", <em>xs:string</em>.
      /// </summary>
      public string Key { get; set; }

      /// <summary>
      /// Property referring to element "AnyAttr", <em>XmlAttribute[]</em>.
      /// </summary>
      public XmlAttribute[] AnyAttr { get; set; }


      /// <summary>
      /// Operation relationship for "resourcekinds".
      ///
      /// For example: All resourcekinds of a given adapterType
      ///
      /// For example: Resourcekind under a particualar adapterType
      ///
      /// GET /api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}.
      /// </summary>
      /// <param name="resourceKindKey">URL path variable</param>
      [EmitterInfo("Href", "/api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}")]
      [EmitterInfo("Operation", "Get")]
      public ResourceKind GetResourceTypeForAdapterType(string resourceKindKey)
      {
         // Rejects null and "" before any request is built. A whitespace-only key such as " "
         // passes, because IsNullOrEmpty checks only those two cases. Key itself is not checked.
         if (string.IsNullOrEmpty(resourceKindKey)) throw new ArgumentException("Parameter cannot be null or empty.", nameof(resourceKindKey));
         var queryParams = new Params();
         // The names given to AddTemplateArgument match the placeholders in the path string. With
         // Key "A1" and resourceKindKey "VM", {adapterKindKey} gets "A1" and {resourceKindKey}
         // gets "VM".
         AddTemplateArgument(queryParams, "adapterKindKey", Key);
         AddTemplateArgument(queryParams, "resourceKindKey", resourceKindKey);
         // The response is read as a schema resourceKind and then wrapped in a ResourceKind view
         // that shares this view's client.
         return FromSchemaObject<ResourceKind>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.resourceKind>("./api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}", HttpMethod.GET, null, queryParams));
      }

      /// <summary>
      /// Sends the same request as GetResourceTypeForAdapterType. The token comes first in the
      /// parameter list and is passed on to the exchange so the caller can cancel it.
      /// </summary>
      [EmitterInfo("Href", "/api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}")]
      [EmitterInfo("Operation", "Get")]
      public async System.Threading.Tasks.Task<ResourceKind> GetResourceTypeForAdapterTypeAsync(System.Threading.CancellationToken cancellationToken, string resourceKindKey)
      {
         if (string.IsNullOrEmpty(resourceKindKey)) throw new ArgumentException("Parameter cannot be null or empty.", nameof(resourceKindKey));
         var queryParams = new Params();
         AddTemplateArgument(queryParams, "adapterKindKey", Key);
         AddTemplateArgument(queryParams, "resourceKindKey", resourceKindKey);
         return FromSchemaObject<ResourceKind>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.resourceKind>("./api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}", HttpMethod.GET, null, queryParams, cancellationToken));
      }

      /// <summary>
      /// Same as the token overload, but no cancellation token is passed to the exchange.
      /// </summary>
      [EmitterInfo("Href", "/api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}")]
      [EmitterInfo("Operation", "Get")]
      public async System.Threading.Tasks.Task<ResourceKind> GetResourceTypeForAdapterTypeAsync(string resourceKindKey)
      {
         if (string.IsNullOrEmpty(resourceKindKey)) throw new ArgumentException("Parameter cannot be null or empty.", nameof(resourceKindKey));
         var queryParams = new Params();
         AddTemplateArgument(queryParams, "adapterKindKey", Key);
         AddTemplateArgument(queryParams, "resourceKindKey", resourceKindKey);
         return FromSchemaObject<ResourceKind>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.resourceKind>("./api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}", HttpMethod.GET, null, queryParams));
      }

      /// <summary>
      /// Operation relationship for "resourcekinds".
      ///
      /// For example: All resourcekinds of a given adapterType
      ///
      /// GET /api/adapterkinds/{key}/resourcekinds.
      /// </summary>
      [EmitterInfo("Href", "/api/adapterkinds/{key}/resourcekinds")]
      [EmitterInfo("Operation", "Get")]
      public ResourceKinds GetResourceTypesForAdapterType(Nullable<int> page = default(Nullable<int>), Nullable<int> pageSize = default(Nullable<int>))
      {
         // page and pageSize are optional nullable ints. Each is turned into a string by
         // ConvertToString and sent as a query argument next to the {key} template value.
         var queryParams = new Params();
         AddQueryArgument(queryParams, "page", ConvertToString(page));
         AddQueryArgument(queryParams, "pageSize", ConvertToString(pageSize));
         // This path uses the placeholder {key} rather than {adapterKindKey}, so the template name
         // has to match the placeholder of the path it goes with.
         AddTemplateArgument(queryParams, "key", Key);
         // The paged reply is read as a schema resourceKinds and wrapped in a ResourceKinds view.
         return FromSchemaObject<ResourceKinds>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.resourceKinds>("./api/adapterkinds/{key}/resourcekinds", HttpMethod.GET, null, queryParams));
      }

      /// <summary>
      /// The token parameter comes first because C# requires optional parameters such as page and
      /// pageSize to come last. It is forwarded to the exchange.
      /// </summary>
      [EmitterInfo("Href", "/api/adapterkinds/{key}/resourcekinds")]
      [EmitterInfo("Operation", "Get")]
      public async System.Threading.Tasks.Task<ResourceKinds> GetResourceTypesForAdapterTypeAsync(System.Threading.CancellationToken cancellationToken, Nullable<int> page = default(Nullable<int>), Nullable<int> pageSize = default(Nullable<int>))
      {
         var queryParams = new Params();
         AddQueryArgument(queryParams, "page", ConvertToString(page));
         AddQueryArgument(queryParams, "pageSize", ConvertToString(pageSize));
         AddTemplateArgument(queryParams, "key", Key);
         return FromSchemaObject<ResourceKinds>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.resourceKinds>("./api/adapterkinds/{key}/resourcekinds", HttpMethod.GET, null, queryParams, cancellationToken));
      }

      /// <summary>
      /// Same paged request without a cancellation token.
      /// </summary>
      [EmitterInfo("Href", "/api/adapterkinds/{key}/resourcekinds")]
      [EmitterInfo("Operation", "Get")]
      public async System.Threading.Tasks.Task<ResourceKinds> GetResourceTypesForAdapterTypeAsync(Nullable<int> page = default(Nullable<int>), Nullable<int> pageSize = default(Nullable<int>))
      {
         var queryParams = new Params();
         AddQueryArgument(queryParams, "page", ConvertToString(page));
         AddQueryArgument(queryParams, "pageSize", ConvertToString(pageSize));
         AddTemplateArgument(queryParams, "key", Key);
         return FromSchemaObject<ResourceKinds>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.resourceKinds>("./api/adapterkinds/{key}/resourcekinds", HttpMethod.GET, null, queryParams));
      }

      /// <summary>
      /// Operation relationship for "events".
      ///
      /// For example: Submit multiple events against multiple resource
      ///
      /// POST /api/events/adapterkinds/{adapterKind}.
      /// </summary>
      [EmitterInfo("Href", "/api/events/adapterkinds/{adapterKind}")]
      [EmitterInfo("Operation", "Post")]
      public void PushEventByAdapterKindKey(Event input)
      {
         // Posts one event under the adapter kind given by Key and returns nothing, because
         // Exchange is called without a response type.
         var queryParams = new Params();
         AddTemplateArgument(queryParams, "adapterKind", Key);
         // The Event view is turned into a schema event for the request body. The @ prefix is
         // needed because event is a C# keyword.
         Exchange("./api/events/adapterkinds/{adapterKind}", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.@event>(input), queryParams);
      }

      /// <summary>
      /// Asynchronous form of PushEventByAdapterKindKey that forwards the token to the exchange.
      /// </summary>
      [EmitterInfo("Href", "/api/events/adapterkinds/{adapterKind}")]
      [EmitterInfo("Operation", "Post")]
      public async System.Threading.Tasks.Task PushEventByAdapterKindKeyAsync(System.Threading.CancellationToken cancellationToken, Event input)
      {
         var queryParams = new Params();
         AddTemplateArgument(queryParams, "adapterKind", Key);
         await ExchangeAsync("./api/events/adapterkinds/{adapterKind}", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.@event>(input), queryParams, cancellationToken);
      }

      /// <summary>
      /// Same POST as the token overload, without cancellation.
      /// </summary>
      [EmitterInfo("Href", "/api/events/adapterkinds/{adapterKind}")]
      [EmitterInfo("Operation", "Post")]
      public async System.Threading.Tasks.Task PushEventByAdapterKindKeyAsync(Event input)
      {
         var queryParams = new Params();
         AddTemplateArgument(queryParams, "adapterKind", Key);
         await ExchangeAsync("./api/events/adapterkinds/{adapterKind}", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.@event>(input), queryParams);
      }

      /// <summary>
      /// Operation relationship for "events".
      ///
      /// For example: Submit multiple events against multiple resource
      ///
      /// POST /api/events/bulk/adapterkinds/{adapterKind}.
      /// </summary>
      [EmitterInfo("Href", "/api/events/bulk/adapterkinds/{adapterKind}")]
      [EmitterInfo("Operation", "Post")]
      public void PushEventsByAdapterKindKey(Events input)
      {
         // Posts a batch of events under the adapter kind given by Key, on the bulk path, with the
         // placeholder named {adapterKind}.
         var queryParams = new Params();
         AddTemplateArgument(queryParams, "adapterKind", Key);
         // The Events view is turned into a schema events object for the body. No response body is
         // read.
         Exchange("./api/events/bulk/adapterkinds/{adapterKind}", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.events>(input), queryParams);
      }

      /// <summary>
      /// Asynchronous bulk post that forwards the cancellation token.
      /// </summary>
      [EmitterInfo("Href", "/api/events/bulk/adapterkinds/{adapterKind}")]
      [EmitterInfo("Operation", "Post")]
      public async System.Threading.Tasks.Task PushEventsByAdapterKindKeyAsync(System.Threading.CancellationToken cancellationToken, Events input)
      {
         var queryParams = new Params();
         AddTemplateArgument(queryParams, "adapterKind", Key);
         await ExchangeAsync("./api/events/bulk/adapterkinds/{adapterKind}", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.events>(input), queryParams, cancellationToken);
      }

      /// <summary>
      /// Asynchronous bulk post without a cancellation token, sending the same body and path.
      /// </summary>
      [EmitterInfo("Href", "/api/events/bulk/adapterkinds/{adapterKind}")]
      [EmitterInfo("Operation", "Post")]
      public async System.Threading.Tasks.Task PushEventsByAdapterKindKeyAsync(Events input)
      {
         var queryParams = new Params();
         AddTemplateArgument(queryParams, "adapterKind", Key);
         await ExchangeAsync("./api/events/bulk/adapterkinds/{adapterKind}", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.events>(input), queryParams);
      }
   }
}
