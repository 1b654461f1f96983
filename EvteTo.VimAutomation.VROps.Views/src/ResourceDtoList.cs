/*
 * Converts REST payload classes from the schema namespace into view objects and back, for resource
 * lists, filters, identifiers, identifier types, resource keys and resource kinds. A view is built
 * either empty or from a client plus a schema object. The client constructor copies every field
 * in, turning nested schema objects and arrays into their own views through FromSchemaObject and
 * ConvertArray and handing the same client down. ToSchemaObject runs the other way: it creates a
 * fresh schema instance and fills it through PopulateSchemaObject. ResourceKind also sends GET
 * requests whose URL placeholders come from its AdapterKind and Key, and wraps each response as a
 * view that holds the same client.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using EvteTo.VimAutomation;
using VROpsSchema = EvteTo.VimAutomation.VROps.Schema;
using Spring.Http;
using Spring.Http.Converters;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views {
    /// <summary>
    /// One page of resources: PageInfo, the resource array and its links. The schema type
    /// resourceDtoList is also what GetResourcesWithAdapterAndResourceKind on ResourceKind
    /// deserializes before wrapping it in this view.
    /// </summary>
    [SchemaType(typeof(VROpsSchema.resourceDtoList))]
    public class ResourceDtoList : ViewBase {
        #region ResourceDtoList Constructors
        /// <summary>
        /// base(client) runs before the body, so Client is already set when
        /// PopulateFromSchemaObject builds nested views that need it.
        /// </summary>
        public ResourceDtoList(IRestOperations client, VROpsSchema.resourceDtoList schemaObject)
            : base(client) {
            this.PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Passes no client to the base, and every property keeps its default until it is assigned.
        /// </summary>
        public ResourceDtoList()
            : base() {
        }
        #endregion

        /// <summary>
        /// Not an override, because it takes the concrete schema type. The base call runs first, so
        /// ViewBase maps its own part of the same object before the typed fields are set.
        /// </summary>
        protected void PopulateFromSchemaObject(VROpsSchema.resourceDtoList schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            // PageInfo is stored as its own view bound to the same client, not as the raw schema
            // object.
            this.PageInfo = FromSchemaObject<PageInfo>(Client, schemaObject.pageInfo);
            // Each element goes through the delegate. An anonymous delegate is needed because
            // FromSchemaObject also takes the client, which the reverse conversion does not.
            this.Links = ConvertArray<VROpsSchema.linkTag, LinkTag>(schemaObject.links, 
                delegate(VROpsSchema.linkTag x) { return FromSchemaObject<LinkTag>(Client, x); });
            // Every resource becomes a ResourceDto view sharing this view's client.
            this.Resource = ConvertArray<VROpsSchema.resourceDto, ResourceDto>(schemaObject.resource, 
                delegate(VROpsSchema.resourceDto x) { return FromSchemaObject<ResourceDto>(Client, x); });
        }

        /// <summary>
        /// Mirrors PopulateFromSchemaObject. It writes each property into a schema object supplied
        /// by the caller, with the base fields first.
        /// </summary>
        protected void PopulateSchemaObject(VROpsSchema.resourceDtoList schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.pageInfo = ToSchemaObject<VROpsSchema.pageInfo>(this.PageInfo);
            // The method group ToSchemaObject<linkTag> serves directly as the element converter,
            // because turning a view back into schema form needs no client.
            schemaObject.links = ConvertArray<LinkTag, VROpsSchema.linkTag>(this.Links, ToSchemaObject<VROpsSchema.linkTag>);
            schemaObject.resource = ConvertArray<ResourceDto, VROpsSchema.resourceDto>(this.Resource, ToSchemaObject<VROpsSchema.resourceDto>);
        }

        /// <summary>
        /// Creates a new resourceDtoList on every call, so repeated calls return separate schema
        /// objects.
        /// </summary>
        protected override object ToSchemaObject() {
            var result = new VROpsSchema.resourceDtoList();
            this.PopulateSchemaObject(result);
            return result;
        }

        #region ResourceDtoList Attributes
        public PageInfo PageInfo {
            get;
            set;
        }

        public LinkTag[] Links {
            get;
            set;
        }

        public ResourceDto[] Resource {
            get;
            set;
        }
        #endregion
    }

    /// <summary>
    /// A flat filter view. Population copies each field by plain assignment and neither builds
    /// nested views nor uses the client.
    /// </summary>
    [SchemaType(typeof(VROpsSchema.resourceFilter))]
    public class ResourceFilter : ViewBase {
        #region ResourceFilter Constructors
        public ResourceFilter(IRestOperations client, VROpsSchema.resourceFilter schemaObject)
            : base(client) {
            this.PopulateFromSchemaObject(schemaObject);
        }

        public ResourceFilter()
            : base() {
        }
        #endregion

        protected void PopulateFromSchemaObject(VROpsSchema.resourceFilter schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            // A bool is copied by value. The array fields that follow are assigned by reference,
            // so the view and the schema object share the same ChildrenResourceKindFilters, Any
            // and AnyAttr arrays.
            this.MatchResourceIdOnly = schemaObject.matchResourceIdOnly;
            this.ChildrenResourceKindFilters = schemaObject.childrenResourceKindFilters;
            // Any and AnyAttr carry XML elements and attributes outside the named fields, passed
            // through untouched in both directions.
            this.Any = schemaObject.Any;
            this.ResourceId = schemaObject.resourceId;
            this.AnyAttr = schemaObject.AnyAttr;
        }

        /// <summary>
        /// Writes back the same five fields in the same order as PopulateFromSchemaObject reads
        /// them.
        /// </summary>
        protected void PopulateSchemaObject(VROpsSchema.resourceFilter schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.matchResourceIdOnly = this.MatchResourceIdOnly;
            schemaObject.childrenResourceKindFilters = this.ChildrenResourceKindFilters;
            schemaObject.Any = this.Any;
            schemaObject.resourceId = this.ResourceId;
            schemaObject.AnyAttr = this.AnyAttr;
        }

        protected override object ToSchemaObject() {
            var result = new VROpsSchema.resourceFilter();
            this.PopulateSchemaObject(result);
            return result;
        }

        #region ResourceFilter Attributes
        /// <summary>
        /// A view built with the parameterless constructor holds false here, and ToSchemaObject
        /// writes that false out.
        /// </summary>
        public bool MatchResourceIdOnly {
            get;
            set;
        }

        public string[] ChildrenResourceKindFilters {
            get;
            set;
        }

        public XmlElement[] Any {
            get;
            set;
        }

        public string ResourceId {
            get;
            set;
        }

        public XmlAttribute[] AnyAttr {
            get;
            set;
        }
        #endregion
    }

    /// <summary>
    /// A single identifier value together with its identifier type. Resourcekey holds an array of
    /// these views.
    /// </summary>
    [SchemaType(typeof(VROpsSchema.resourceIdentifier))]
    public class ResourceIdentifier : ViewBase {
        #region ResourceIdentifier Constructors
        public ResourceIdentifier(IRestOperations client, VROpsSchema.resourceIdentifier schemaObject)
            : base(client) {
            this.PopulateFromSchemaObject(schemaObject);
        }

        public ResourceIdentifier()
            : base() {
        }
        #endregion

        protected void PopulateFromSchemaObject(VROpsSchema.resourceIdentifier schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            // The type becomes a nested ResourceIdentifierType view with the same client. Value
            // stays a plain string.
            this.IdentifierType = FromSchemaObject<ResourceIdentifierType>(Client, schemaObject.identifierType);
            this.Value = schemaObject.value;
            this.Links = ConvertArray<VROpsSchema.linkTag, LinkTag>(schemaObject.links,
                delegate(VROpsSchema.linkTag x) { return FromSchemaObject<LinkTag>(Client, x); });
            this.Any = schemaObject.Any;
            this.AnyAttr = schemaObject.AnyAttr;
        }

        protected void PopulateSchemaObject(VROpsSchema.resourceIdentifier schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            // ToSchemaObject<resourceIdentifierType> turns the nested view back into the schema
            // type that identifierType expects.
            schemaObject.identifierType = ToSchemaObject<VROpsSchema.resourceIdentifierType>(this.IdentifierType);
            schemaObject.value = this.Value;
            schemaObject.links = ConvertArray<LinkTag, VROpsSchema.linkTag>(this.Links, ToSchemaObject<VROpsSchema.linkTag>);
            schemaObject.Any = this.Any;
            schemaObject.AnyAttr = this.AnyAttr;
        }

        protected override object ToSchemaObject() {
            var result = new VROpsSchema.resourceIdentifier();
            this.PopulateSchemaObject(result);
            return result;
        }

        #region ResourceIdentifier Attributes
        public ResourceIdentifierType IdentifierType {
            get;
            set;
        }

        public string Value {
            get;
            set;
        }

        public LinkTag[] Links {
            get;
            set;
        }

        public XmlElement[] Any {
            get;
            set;
        }

        public XmlAttribute[] AnyAttr {
            get;
            set;
        }
        #endregion
    }

    /// <summary>
    /// Describes one identifier of a resource kind: its name, data type and uniqueness flag, plus
    /// an Extension and links.
    /// </summary>
    [SchemaType(typeof(VROpsSchema.resourceIdentifierType))]
    public class ResourceIdentifierType : ViewBase {
        #region ResourceIdentifierType Constructors
        public ResourceIdentifierType(IRestOperations client, VROpsSchema.resourceIdentifierType schemaObject)
            : base(client) {
            this.PopulateFromSchemaObject(schemaObject);
        }

        public ResourceIdentifierType()
            : base() {
        }
        #endregion

        protected void PopulateFromSchemaObject(VROpsSchema.resourceIdentifierType schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            // @extension names the schema member and type as written. The value is wrapped as an
            // Extension view with the same client.
            this.Extension = FromSchemaObject<Extension>(Client, schemaObject.@extension);
            this.Links = ConvertArray<VROpsSchema.linkTag, LinkTag>(schemaObject.links,
                delegate(VROpsSchema.linkTag x) { return FromSchemaObject<LinkTag>(Client, x); });
            this.Any = schemaObject.Any;
            this.Name = schemaObject.name;
            this.DataType = schemaObject.dataType;
            // IsPartOfUniqueness is a bool, so an unset view writes false back in
            // PopulateSchemaObject.
            this.IsPartOfUniqueness = schemaObject.isPartOfUniqueness;
            this.AnyAttr = schemaObject.AnyAttr;
        }

        protected void PopulateSchemaObject(VROpsSchema.resourceIdentifierType schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            // The Extension view converts back to the schema extension type. The links are handled
            // the same way on the next line.
            schemaObject.@extension = ToSchemaObject<VROpsSchema.@extension>(this.Extension);
            schemaObject.links = ConvertArray<LinkTag, VROpsSchema.linkTag>(this.Links, ToSchemaObject<VROpsSchema.linkTag>);
            schemaObject.Any = this.Any;
            schemaObject.name = this.Name;
            schemaObject.dataType = this.DataType;
            schemaObject.isPartOfUniqueness = this.IsPartOfUniqueness;
            schemaObject.AnyAttr = this.AnyAttr;
        }

        protected override object ToSchemaObject() {
            var result = new VROpsSchema.resourceIdentifierType();
            this.PopulateSchemaObject(result);
            return result;
        }

        #region ResourceIdentifierType Attributes
        public Extension Extension {
            get;
            set;
        }

        public LinkTag[] Links {
            get;
            set;
        }

        public XmlElement[] Any {
            get;
            set;
        }

        public string Name {
            get;
            set;
        }

        public string DataType {
            get;
            set;
        }

        public bool IsPartOfUniqueness {
            get;
            set;
        }

        public XmlAttribute[] AnyAttr {
            get;
            set;
        }
        #endregion
    }

    /// <summary>
    /// Names a resource by name, adapter kind key and resource kind key together with its
    /// identifiers. It has no request methods of its own.
    /// </summary>
    [SchemaType(typeof(VROpsSchema.resourcekey))]
    public class Resourcekey : ViewBase {
        #region Resourcekey Constructors
        public Resourcekey(IRestOperations client, VROpsSchema.resourcekey schemaObject)
            : base(client) {
            this.PopulateFromSchemaObject(schemaObject);
        }

        public Resourcekey()
            : base() {
        }
        #endregion

        protected void PopulateFromSchemaObject(VROpsSchema.resourcekey schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            this.Name = schemaObject.name;
            this.AdapterKindKey = schemaObject.adapterKindKey;
            this.ResourceKindKey = schemaObject.resourceKindKey;
            // Each schema identifier becomes a ResourceIdentifier view, which in turn builds its
            // own ResourceIdentifierType. One population call therefore converts three levels of
            // nesting.
            this.ResourceIdentifiers = ConvertArray<VROpsSchema.resourceIdentifier, ResourceIdentifier>(schemaObject.resourceIdentifiers,
                delegate(VROpsSchema.resourceIdentifier x) { return FromSchemaObject<ResourceIdentifier>(Client, x); });
            this.Links = ConvertArray<VROpsSchema.linkTag, LinkTag>(schemaObject.links,
                delegate(VROpsSchema.linkTag x) { return FromSchemaObject<LinkTag>(Client, x); });
            this.Extension = FromSchemaObject<Extension>(Client, schemaObject.@extension);
            this.Any = schemaObject.Any;
            this.AnyAttr = schemaObject.AnyAttr;
        }

        protected void PopulateSchemaObject(VROpsSchema.resourcekey schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.name = this.Name;
            schemaObject.adapterKindKey = this.AdapterKindKey;
            schemaObject.resourceKindKey = this.ResourceKindKey;
            // Each ResourceIdentifier view is converted back through
            // ToSchemaObject<resourceIdentifier> to fill the schema array.
            schemaObject.resourceIdentifiers = ConvertArray<ResourceIdentifier, VROpsSchema.resourceIdentifier>(this.ResourceIdentifiers, ToSchemaObject<VROpsSchema.resourceIdentifier>);
            schemaObject.links = ConvertArray<LinkTag, VROpsSchema.linkTag>(this.Links, ToSchemaObject<VROpsSchema.linkTag>);
            schemaObject.@extension = ToSchemaObject<VROpsSchema.@extension>(this.Extension);
            schemaObject.Any = this.Any;
            schemaObject.AnyAttr = this.AnyAttr;
        }

        protected override object ToSchemaObject() {
            var result = new VROpsSchema.resourcekey();
            this.PopulateSchemaObject(result);
            return result;
        }

        #region Resourcekey Attributes
        public string Name {
            get;
            set;
        }

        public string AdapterKindKey {
            get;
            set;
        }

        public string ResourceKindKey {
            get;
            set;
        }

        public ResourceIdentifier[] ResourceIdentifiers {
            get;
            set;
        }

        public LinkTag[] Links {
            get;
            set;
        }

        public Extension Extension {
            get;
            set;
        }

        public XmlElement[] Any {
            get;
            set;
        }

        public XmlAttribute[] AnyAttr {
            get;
            set;
        }
        #endregion
    }

    /// <summary>
    /// Besides the field mapping, this view sends GET requests for the resources, properties and
    /// stat keys of its kind. Every request takes adapterKindKey from AdapterKind and
    /// resourceKindKey from Key, so both properties feed the URL.
    /// </summary>
    [SchemaType(typeof(VROpsSchema.resourceKind))]
    public class ResourceKind : ViewBase {
        #region ResourceKind Constructors
        public ResourceKind(IRestOperations client, VROpsSchema.resourceKind schemaObject)
            : base(client) {
            this.PopulateFromSchemaObject(schemaObject);
        }

        public ResourceKind()
            : base() {
        }
        #endregion

        protected void PopulateFromSchemaObject(VROpsSchema.resourceKind schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            this.Name = schemaObject.name;
            this.AdapterKind = schemaObject.adapterKind;
            this.ResourceKindType = schemaObject.resourceKindType;
            this.ResourceKindSubType = schemaObject.resourceKindSubType;
            // Identifier types become ResourceIdentifierType views bound to the same client.
            this.ResourceIdentifierTypes = ConvertArray<VROpsSchema.resourceIdentifierType, ResourceIdentifierType>(schemaObject.resourceIdentifierTypes,
                delegate(VROpsSchema.resourceIdentifierType x) { return FromSchemaObject<ResourceIdentifierType>(Client, x); });
            this.Extension = FromSchemaObject<Extension>(Client, schemaObject.@extension);
            this.Links = ConvertArray<VROpsSchema.linkTag, LinkTag>(schemaObject.links,
                delegate(VROpsSchema.linkTag x) { return FromSchemaObject<LinkTag>(Client, x); });
            this.Any = schemaObject.Any;
            this.Key = schemaObject.key;
            this.AnyAttr = schemaObject.AnyAttr;
        }

        protected void PopulateSchemaObject(VROpsSchema.resourceKind schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.name = this.Name;
            schemaObject.adapterKind = this.AdapterKind;
            schemaObject.resourceKindType = this.ResourceKindType;
            schemaObject.resourceKindSubType = this.ResourceKindSubType;
            schemaObject.resourceIdentifierTypes = ConvertArray<ResourceIdentifierType, VROpsSchema.resourceIdentifierType>(this.ResourceIdentifierTypes, ToSchemaObject<VROpsSchema.resourceIdentifierType>);
            schemaObject.@extension = ToSchemaObject<VROpsSchema.@extension>(this.Extension);
            schemaObject.links = ConvertArray<LinkTag, VROpsSchema.linkTag>(this.Links, ToSchemaObject<VROpsSchema.linkTag>);
            schemaObject.Any = this.Any;
            schemaObject.key = this.Key;
            schemaObject.AnyAttr = this.AnyAttr;
        }

        protected override object ToSchemaObject() {
            var result = new VROpsSchema.resourceKind();
            this.PopulateSchemaObject(result);
            return result;
        }

        #region ResourceKind Attributes
        public string Name {
            get;
            set;
        }

        public string AdapterKind {
            get;
            set;
        }

        public string ResourceKindType {
            get;
            set;
        }

        public string ResourceKindSubType {
            get;
            set;
        }

        public ResourceIdentifierType[] ResourceIdentifierTypes {
            get;
            set;
        }

        public Extension Extension {
            get;
            set;
        }

        public LinkTag[] Links {
            get;
            set;
        }

        public XmlElement[] Any {
            get;
            set;
        }

        /// <summary>
        /// Every request method below uses this value as the resourceKindKey path segment. Name is
        /// not used there.
        /// </summary>
        public string Key {
            get;
            set;
        }

        public XmlAttribute[] AnyAttr {
            get;
            set;
        }
        #endregion

        #region GetResourcesWithAdapterAndResourceKind methods
        /// <summary>
        /// Blocking call. It builds the query and path arguments, sends the GET, and wraps the
        /// returned resourceDtoList as a view with this view's client.
        /// </summary>
        [EmitterInfo(memberName: "Href", memberValue: "/api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}/resources")]
        [EmitterInfo(memberName: "Operation", memberValue: "Get")]
        public EvteTo.VimAutomation.VROps.Views.ResourceDtoList GetResourcesWithAdapterAndResourceKind(IDictionary<string, string> identifiers = default(IDictionary<string, string>), int? page = default(int?), int? pageSize = default(int?), string name = default(string)) {
            // A new Params instance per call keeps one request's arguments out of the next.
            EvteTo.VimAutomation.VROps.Views.ViewBase.Params parms = new Params();
            // The identifiers dictionary goes in through AddQueryMapArgument as a map, not as a
            // single string value.
            AddQueryMapArgument(parms, "identifiers", identifiers);
            // page and pageSize are nullable ints, converted by ConvertToString before they are
            // added as query strings. For example, page 2 becomes "2".
            AddQueryArgument(parms, "page", EvteTo.VimAutomation.VROps.Views.ViewBase.ConvertToString(page));
            AddQueryArgument(parms, "pageSize", EvteTo.VimAutomation.VROps.Views.ViewBase.ConvertToString(pageSize));
            AddQueryArgument(parms, "name", name);
            // With AdapterKind "A" and Key "B", the template below resolves to
            // ./api/adapterkinds/A/resourcekinds/B/resources.
            AddTemplateArgument(parms, "adapterKindKey", this.AdapterKind);
            AddTemplateArgument(parms, "resourceKindKey", this.Key);
            // A GET with a null body. The deserialized resourceDtoList becomes a ResourceDtoList
            // view whose PageInfo and Resource array come from the response.
            return FromSchemaObject<EvteTo.VimAutomation.VROps.Views.ResourceDtoList>(Client, ExchangeForMessage<VROpsSchema.resourceDtoList>("./api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}/resources", Spring.Http.HttpMethod.GET, null, parms));
        }

        /// <summary>
        /// Same request as the blocking version, with the token passed to ExchangeForMessageAsync.
        /// The view conversion runs after the await completes.
        /// </summary>
        [EmitterInfo(memberName: "Href", memberValue: "/api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}/resources")]
        [EmitterInfo(memberName: "Operation", memberValue: "Get")]
        public async Task<EvteTo.VimAutomation.VROps.Views.ResourceDtoList> GetResourcesWithAdapterAndResourceKindAsync(CancellationToken cancellationToken, IDictionary<string, string> identifiers = default(IDictionary<string, string>), int? page = default(int?), int? pageSize = default(int?), string name = default(string)) {
            EvteTo.VimAutomation.VROps.Views.ViewBase.Params parms = new Params();
            AddQueryMapArgument(parms, "identifiers", identifiers);
            AddQueryArgument(parms, "page", EvteTo.VimAutomation.VROps.Views.ViewBase.ConvertToString(page));
            AddQueryArgument(parms, "pageSize", EvteTo.VimAutomation.VROps.Views.ViewBase.ConvertToString(pageSize));
            AddQueryArgument(parms, "name", name);
            AddTemplateArgument(parms, "adapterKindKey", this.AdapterKind);
            AddTemplateArgument(parms, "resourceKindKey", this.Key);
            return FromSchemaObject<EvteTo.VimAutomation.VROps.Views.ResourceDtoList>(Client, await ExchangeForMessageAsync<VROpsSchema.resourceDtoList>("./api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}/resources", Spring.Http.HttpMethod.GET, null, parms, cancellationToken));
        }

        /// <summary>
        /// Overload without a token. It calls ExchangeForMessageAsync with no token argument but
        /// otherwise sends the same request.
        /// </summary>
        [EmitterInfo(memberName: "Href", memberValue: "/api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}/resources")]
        [EmitterInfo(memberName: "Operation", memberValue: "Get")]
        public async Task<EvteTo.VimAutomation.VROps.Views.ResourceDtoList> GetResourcesWithAdapterAndResourceKindAsync(IDictionary<string, string> identifiers = default(IDictionary<string, string>), int? page = default(int?), int? pageSize = default(int?), string name = default(string)) {
            EvteTo.VimAutomation.VROps.Views.ViewBase.Params parms = new Params();
            AddQueryMapArgument(parms, "identifiers", identifiers);
            AddQueryArgument(parms, "page", EvteTo.VimAutomation.VROps.Views.ViewBase.ConvertToString(page));
            AddQueryArgument(parms, "pageSize", EvteTo.VimAutomation.VROps.Views.ViewBase.ConvertToString(pageSize));
            AddQueryArgument(parms, "name", name);
            AddTemplateArgument(parms, "adapterKindKey", this.AdapterKind);
            AddTemplateArgument(parms, "resourceKindKey", this.Key);
            return FromSchemaObject<EvteTo.VimAutomation.VROps.Views.ResourceDtoList>(Client, await ExchangeForMessageAsync<VROpsSchema.resourceDtoList>("./api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}/resources", Spring.Http.HttpMethod.GET, null, parms));
        }
        #endregion

        #region GetResourceTypePropertiesForAdapterTypeAndResourceType methods
        /// <summary>
        /// Reads the properties endpoint for this kind. It adds no query arguments, only the two
        /// path placeholders.
        /// </summary>
        [EmitterInfo(memberName: "Href", memberValue: "/api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}/properties")]
        [EmitterInfo(memberName: "Operation", memberValue: "Get")]
        public EvteTo.VimAutomation.VROps.Views.ResourceTypeAttributeList GetResourceTypePropertiesForAdapterType() {
            EvteTo.VimAutomation.VROps.Views.ViewBase.Params parms = new Params();
            AddTemplateArgument(parms, "adapterKindKey", this.AdapterKind);
            AddTemplateArgument(parms, "resourceKindKey", this.Key);
            // The resourceTypeAttributeList response is returned as a ResourceTypeAttributeList
            // view bound to the same client.
            return FromSchemaObject<EvteTo.VimAutomation.VROps.Views.ResourceTypeAttributeList>(Client, ExchangeForMessage<VROpsSchema.resourceTypeAttributeList>("./api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}/properties", Spring.Http.HttpMethod.GET, null, parms));
        }

        /// <summary>
        /// Token-aware variant of the properties request. The token goes straight through to
        /// ExchangeForMessageAsync.
        /// </summary>
        [EmitterInfo(memberName: "Href", memberValue: "/api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}/properties")]
        [EmitterInfo(memberName: "Operation", memberValue: "Get")]
        public async Task<EvteTo.VimAutomation.VROps.Views.ResourceTypeAttributeList> GetResourceTypePropertiesForAdapterTypeAsync(CancellationToken cancellationToken) {
            EvteTo.VimAutomation.VROps.Views.ViewBase.Params parms = new Params();
            AddTemplateArgument(parms, "adapterKindKey", this.AdapterKind);
            AddTemplateArgument(parms, "resourceKindKey", this.Key);
            return FromSchemaObject<EvteTo.VimAutomation.VROps.Views.ResourceTypeAttributeList>(Client, await ExchangeForMessageAsync<VROpsSchema.resourceTypeAttributeList>("./api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}/properties", Spring.Http.HttpMethod.GET, null, parms, cancellationToken));
        }

        /// <summary>
        /// Variant with no token, otherwise the same as the blocking properties request.
        /// </summary>
        [EmitterInfo(memberName: "Href", memberValue: "/api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}/properties")]
        [EmitterInfo(memberName: "Operation", memberValue: "Get")]
        public async Task<EvteTo.VimAutomation.VROps.Views.ResourceTypeAttributeList> GetResourceTypePropertiesForAdapterTypeAsync() {
            EvteTo.VimAutomation.VROps.Views.ViewBase.Params parms = new Params();
            AddTemplateArgument(parms, "adapterKindKey", this.AdapterKind);
            AddTemplateArgument(parms, "resourceKindKey", this.Key);
            return FromSchemaObject<EvteTo.VimAutomation.VROps.Views.ResourceTypeAttributeList>(Client, await ExchangeForMessageAsync<VROpsSchema.resourceTypeAttributeList>("./api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}/properties", Spring.Http.HttpMethod.GET, null, parms));
        }
        #endregion

        #region GetResourceTypeAttributesForAdapterTypeAndResourceType methods
        /// <summary>
        /// Same shape as the properties request but against the statkeys endpoint. Both return
        /// ResourceTypeAttributeList, so only the chosen method tells the two results apart.
        /// </summary>
        [EmitterInfo(memberName: "Href", memberValue: "/api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}/statkeys")]
        [EmitterInfo(memberName: "Operation", memberValue: "Get")]
        public EvteTo.VimAutomation.VROps.Views.ResourceTypeAttributeList GetResourceTypeAttributesForAdapterType() {
            EvteTo.VimAutomation.VROps.Views.ViewBase.Params parms = new Params();
            AddTemplateArgument(parms, "adapterKindKey", this.AdapterKind);
            AddTemplateArgument(parms, "resourceKindKey", this.Key);
            // Only the last path segment differs from the matching properties call: statkeys
            // instead of properties.
            return FromSchemaObject<EvteTo.VimAutomation.VROps.Views.ResourceTypeAttributeList>(Client, ExchangeForMessage<VROpsSchema.resourceTypeAttributeList>("./api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}/statkeys", Spring.Http.HttpMethod.GET, null, parms));
        }

        /// <summary>
        /// Token-aware stat keys request. The token is passed on to ExchangeForMessageAsync.
        /// </summary>
        [EmitterInfo(memberName: "Href", memberValue: "/api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}/statkeys")]
        [EmitterInfo(memberName: "Operation", memberValue: "Get")]
        public async Task<EvteTo.VimAutomation.VROps.Views.ResourceTypeAttributeList> GetResourceTypeAttributesForAdapterTypeAsync(CancellationToken cancellationToken) {
            EvteTo.VimAutomation.VROps.Views.ViewBase.Params parms = new Params();
            AddTemplateArgument(parms, "adapterKindKey", this.AdapterKind);
            AddTemplateArgument(parms, "resourceKindKey", this.Key);
            return FromSchemaObject<EvteTo.VimAutomation.VROps.Views.ResourceTypeAttributeList>(Client, await ExchangeForMessageAsync<VROpsSchema.resourceTypeAttributeList>("./api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}/statkeys", Spring.Http.HttpMethod.GET, null, parms, cancellationToken));
        }

        /// <summary>
        /// Stat keys request without a token, matching the blocking version's arguments and path.
        /// </summary>
        [EmitterInfo(memberName: "Href", memberValue: "/api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}/statkeys")]
        [EmitterInfo(memberName: "Operation", memberValue: "Get")]
        public async Task<EvteTo.VimAutomation.VROps.Views.ResourceTypeAttributeList> GetResourceTypeAttributesForAdapterTypeAsync() {
            EvteTo.VimAutomation.VROps.Views.ViewBase.Params parms = new Params();
            AddTemplateArgument(parms, "adapterKindKey", this.AdapterKind);
            AddTemplateArgument(parms, "resourceKindKey", this.Key);
            return FromSchemaObject<EvteTo.VimAutomation.VROps.Views.ResourceTypeAttributeList>(Client, await ExchangeForMessageAsync<VROpsSchema.resourceTypeAttributeList>("./api/adapterkinds/{adapterKindKey}/resourcekinds/{resourceKindKey}/statkeys", Spring.Http.HttpMethod.GET, null, parms));
        }
        #endregion
    }
}
