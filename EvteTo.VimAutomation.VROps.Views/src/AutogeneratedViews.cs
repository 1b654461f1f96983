/*
 * Wraps REST schema objects for credentials, credential kinds, custom groups, two condition kinds
 * and a stat query in view classes that a caller can read, edit and send back. Each view is filled
 * from its schema object by a constructor that also keeps the REST client. ToSchemaObject turns it
 * back into a fresh schema object. Both directions run the base class step first, then copy this
 * class's own members one by one. Nested arrays are converted element by element, and each new
 * view gets the same client, so children can make their own calls. Only CredentialInstance issues
 * requests: each one builds a parameter set, sends it through the base exchange helpers and wraps
 * any reply in a new view.
 */
using System;

namespace EvteTo.VimAutomation.VROps.Views
{
   using System.Xml;
   using Spring.Rest.Client;
   using System.Threading.Tasks;
   using System.Threading;
   using Spring.Http;
   using SchemaType = EvteTo.VimAutomation.VROps.Schema;
   
    /// <summary>
    /// Holds one credential and the calls that act on it. The delete and usage calls read Id when
    /// they run, so Id must be set, for example from a server reply, before they are used.
    /// </summary>
    [SchemaType(typeof(SchemaType.credentialInstance))]
    public class CredentialInstance : ViewBase
    {

      /// <summary>
      /// Keeps the client through the base constructor and then copies the schema object's members
      /// in. The call resolves to this class's overload because its parameter type is the most
      /// specific match.
      /// </summary>
      public CredentialInstance(IRestOperations client,
                 SchemaType.credentialInstance schemaObject
      ) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }
      
      /// <summary>
      /// Builds an empty view without passing a client, with every member at its default, for
      /// callers that set properties by hand before converting or sending.
      /// </summary>
      public CredentialInstance() {}
      
      /// <summary>
      /// Runs the base step first, then copies each member. Any and AnyAttr are array references,
      /// so they are shared with the schema object, not copied.
      /// </summary>
      protected void PopulateFromSchemaObject(SchemaType.credentialInstance schemaObject) {
         base.PopulateFromSchemaObject(schemaObject);
         this.Name = schemaObject.name;
         this.AdapterKindKey = schemaObject.adapterKindKey;
         this.CredentialKindKey = schemaObject.credentialKindKey;
         // Turns each name-value entry into its own view built with this object's client, so the
         // nested entries use the same connection as this view.
         this.Fields = ConvertArray<SchemaType.namevalue,Namevalue>(schemaObject.fields, x => FromSchemaObject<Namevalue>(Client, x));
         this.Any = schemaObject.Any;
         this.Id = schemaObject.id;
         this.AnyAttr = schemaObject.AnyAttr;
      }

      /// <summary>
      /// Mirror of the populate step: base members first, then this class's members, written onto a
      /// schema object the caller has already created.
      /// </summary>
      protected void PopulateSchemaObject(SchemaType.credentialInstance schemaObject) {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.name = this.Name;
         schemaObject.adapterKindKey = this.AdapterKindKey;
         schemaObject.credentialKindKey = this.CredentialKindKey;
         // Each Namevalue view goes back to its schema form through the generic ToSchemaObject
         // helper, passed as a method group.
         schemaObject.fields = ConvertArray<Namevalue,SchemaType.namevalue>(this.Fields, ToSchemaObject<SchemaType.namevalue>);
         schemaObject.Any = this.Any;
         schemaObject.id = this.Id;
         schemaObject.AnyAttr = this.AnyAttr;
      }
      
      /// <summary>
      /// Returns a new schema object on each call, so later edits to that result do not reach this
      /// view's own properties. The XML arrays are still the same instances.
      /// </summary>
      protected override object ToSchemaObject() {
         SchemaType.credentialInstance result = new SchemaType.credentialInstance();
         PopulateSchemaObject(result);
         return result;
      }
      
      public string Name { get; set; }
      public string AdapterKindKey { get; set; }
      public string CredentialKindKey { get; set; }
      public Namevalue[] Fields { get; set; }
      public XmlElement[] Any { get; set; }
      public string Id { get; set; }
      public XmlAttribute[] AnyAttr { get; set; }

      
        /// <summary>
        /// Sends a DELETE with no body to the credential path, filling the id template from this
        /// view's Id. Nothing is returned, and this view is left as it was.
        /// </summary>
        [EmitterInfo("Href", "/api/credentials/{id}")]
        [EmitterInfo("Operation", "Delete")]
        public void DeleteCredential()
        {
            var parameters = new Params();
            AddTemplateArgument(parameters, "id", this.Id );
            Exchange("./api/credentials/{id}", HttpMethod.DELETE, null, parameters);
        }

        /// <summary>
        /// Same request as DeleteCredential, awaited, with the token handed to the exchange so the
        /// caller can cancel it.
        /// </summary>
        [EmitterInfo("Href", "/api/credentials/{id}")]
        [EmitterInfo("Operation", "Delete")]
        public async Task DeleteCredentialAsync(CancellationToken cancellationToken)
        {
            var parameters = new Params();
            AddTemplateArgument(parameters, "id", this.Id );
            await ExchangeAsync("./api/credentials/{id}", HttpMethod.DELETE, null, parameters, cancellationToken);
        }
        
        /// <summary>
        /// Awaited DELETE without a token, built exactly like the other two delete calls, so any
        /// change to the path or parameters must be made in all three.
        /// </summary>
        [EmitterInfo("Href", "/api/credentials/{id}")]
        [EmitterInfo("Operation", "Delete")]
        public async Task DeleteCredentialAsync()
        {
            var parameters = new Params();
            AddTemplateArgument(parameters, "id", this.Id );
            await ExchangeAsync("./api/credentials/{id}", HttpMethod.DELETE, null, parameters);
        }

        /// <summary>
        /// Lists resources tied to this credential. The optional page and pageSize are turned into
        /// strings and added as query arguments, while Id fills the path template.
        /// </summary>
        [EmitterInfo("Href", "/api/credentials/{id}/resources")]
        [EmitterInfo("Operation", "Get")]
        public ResourceDtoList GetResourcesUsingCredential(int? page = null, int? pageSize = null)
        {
            var parameters = new Params();
            AddQueryArgument(parameters, "page", ConvertToString(page));
            AddQueryArgument(parameters, "pageSize", ConvertToString(pageSize));
            AddTemplateArgument(parameters, "id", this.Id );
            // The reply is read as the schema list type and then wrapped in a ResourceDtoList view
            // that carries this object's client.
            return FromSchemaObject<ResourceDtoList>
                (Client, ExchangeForMessage<SchemaType.resourceDtoList>("./api/credentials/{id}/resources", HttpMethod.GET, null, parameters));
        }
        
        /// <summary>
        /// Cancellable variant of the resource listing. The token comes first so that the paging
        /// arguments can keep their defaults.
        /// </summary>
        [EmitterInfo("Href", "/api/credentials/{id}/resources")]
        [EmitterInfo("Operation", "Get")]
        public async Task<ResourceDtoList> GetResourcesUsingCredentialAsync(CancellationToken cancellationToken, int? page = null, int? pageSize = null)
        {
            var parameters = new Params();
            AddQueryArgument(parameters, "page", ConvertToString(page));
            AddQueryArgument(parameters, "pageSize", ConvertToString(pageSize));
            AddTemplateArgument(parameters, "id", this.Id );
            return FromSchemaObject<ResourceDtoList>
                (Client, await ExchangeForMessageAsync<SchemaType.resourceDtoList>("./api/credentials/{id}/resources", HttpMethod.GET, null, parameters, cancellationToken));
        }
        
        /// <summary>
        /// Variant without a token. Its parameters are built in the same order as in the two other
        /// listing calls.
        /// </summary>
        [EmitterInfo("Href", "/api/credentials/{id}/resources")]
        [EmitterInfo("Operation", "Get")]
        public async Task<ResourceDtoList> GetResourcesUsingCredentialAsync(int? page = null, int? pageSize = null)
        {
            var parameters = new Params();
            AddQueryArgument(parameters, "page", ConvertToString(page));
            AddQueryArgument(parameters, "pageSize", ConvertToString(pageSize));
            AddTemplateArgument(parameters, "id", this.Id );
            return FromSchemaObject<ResourceDtoList>
                (Client, await ExchangeForMessageAsync<SchemaType.resourceDtoList>("./api/credentials/{id}/resources", HttpMethod.GET, null, parameters));
        }
        
        /// <summary>
        /// Sends this whole view, converted to schema form, as the PUT body to the collection path
        /// with no id template. The credential is therefore identified only by the Id inside the
        /// body.
        /// </summary>
        [EmitterInfo("Href", "/api/credentials")]
        [EmitterInfo("Operation", "Put")]
        public CredentialInstance UpdateCredential()
        {
            var parameters = new Params();
            // Returns a new CredentialInstance built from the reply. This object is not updated,
            // so callers who want the server's state must use the returned view.
            return FromSchemaObject<CredentialInstance>
                (Client, ExchangeForMessage<SchemaType.credentialInstance>("./api/credentials", HttpMethod.PUT, ToSchemaObject<SchemaType.credentialInstance>(this), parameters));
        }

        /// <summary>
        /// Cancellable form of UpdateCredential, with the same body and path.
        /// </summary>
        [EmitterInfo("Href", "/api/credentials")]
        [EmitterInfo("Operation", "Put")]
        public async Task<CredentialInstance> UpdateCredentialAsync(CancellationToken cancellationToken)
        {
            var parameters = new Params();
            return FromSchemaObject<CredentialInstance>
                (Client, await ExchangeForMessageAsync<SchemaType.credentialInstance>("./api/credentials", HttpMethod.PUT, ToSchemaObject<SchemaType.credentialInstance>(this), parameters, cancellationToken));
        }
        
        [EmitterInfo("Href", "/api/credentials")]
        [EmitterInfo("Operation", "Put")]
        public async Task<CredentialInstance> UpdateCredentialAsync()
        {
            var parameters = new Params();
            return FromSchemaObject<CredentialInstance>
                (Client, await ExchangeForMessageAsync<SchemaType.credentialInstance>("./api/credentials", HttpMethod.PUT, ToSchemaObject<SchemaType.credentialInstance>(this), parameters));
        }
        
        /// <summary>
        /// Gets the adapter instances that use this credential. The request is addressed by Id in
        /// the path and has no query arguments.
        /// </summary>
        [EmitterInfo("Href", "/api/credentials/{id}/adapters")]
        [EmitterInfo("Operation", "Get")]
        public AdapterInstancesInfoDto GetAdapterInstancesUsingCredential()
        {
            var parameters = new Params();
            AddTemplateArgument(parameters, "id", this.Id );
            return FromSchemaObject<AdapterInstancesInfoDto>
                (Client, ExchangeForMessage<SchemaType.adapterInstancesInfoDto>("./api/credentials/{id}/adapters", HttpMethod.GET, null, parameters));
        }
        
        /// <summary>
        /// Cancellable form; the token is passed straight to the exchange.
        /// </summary>
        [EmitterInfo("Href", "/api/credentials/{id}/adapters")]
        [EmitterInfo("Operation", "Get")]
        public async Task<AdapterInstancesInfoDto> GetAdapterInstancesUsingCredentialAsync(CancellationToken cancellationToken)
        {
            var parameters = new Params();
            AddTemplateArgument(parameters, "id", this.Id );
            return FromSchemaObject<AdapterInstancesInfoDto>
                (Client, await ExchangeForMessageAsync<SchemaType.adapterInstancesInfoDto>("./api/credentials/{id}/adapters", HttpMethod.GET, null, parameters, cancellationToken));
        }
        
        [EmitterInfo("Href", "/api/credentials/{id}/adapters")]
        [EmitterInfo("Operation", "Get")]
        public async Task<AdapterInstancesInfoDto> GetAdapterInstancesUsingCredentialAsync()
        {
            var parameters = new Params();
            AddTemplateArgument(parameters, "id", this.Id );
            return FromSchemaObject<AdapterInstancesInfoDto>
                (Client, await ExchangeForMessageAsync<SchemaType.adapterInstancesInfoDto>("./api/credentials/{id}/adapters", HttpMethod.GET, null, parameters));
        }
    };
    
    /// <summary>
    /// Container view for a list of credentials, with no calls of its own. Each contained
    /// CredentialInstance gets this container's client, so its delete, update and listing calls can
    /// work.
    /// </summary>
    [SchemaType(typeof(SchemaType.credentialInstances))]
    public class CredentialInstances : ViewBase
    {

      public CredentialInstances(IRestOperations client,
                 SchemaType.credentialInstances schemaObject
      ) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }
      
      public CredentialInstances() {}
      
      protected void PopulateFromSchemaObject(SchemaType.credentialInstances schemaObject) {
         base.PopulateFromSchemaObject(schemaObject);
         // Each schema credential becomes a CredentialInstance through FromSchemaObject, sharing
         // this container's client.
         this.Credential = ConvertArray<SchemaType.credentialInstance,CredentialInstance>(schemaObject.credential, x => FromSchemaObject<CredentialInstance>(Client, x));
      }

      protected void PopulateSchemaObject(SchemaType.credentialInstances schemaObject) {
         base.PopulateSchemaObject(schemaObject);
         // Converts the views back one by one; each element's own populate step decides what is
         // written.
         schemaObject.credential = ConvertArray<CredentialInstance,SchemaType.credentialInstance>(this.Credential, ToSchemaObject<SchemaType.credentialInstance>);
      }
      
      protected override object ToSchemaObject() {
         SchemaType.credentialInstances result = new SchemaType.credentialInstances();
         PopulateSchemaObject(result);
         return result;
      }
      
      public CredentialInstance[] Credential { get; set; }

      
    };
    
    /// <summary>
    /// Data holder for a credential kind: a name, an adapter kind key, an id and a list of field
    /// definitions. It has no request methods.
    /// </summary>
    [SchemaType(typeof(SchemaType.credentialType))]
    public class CredentialType : ViewBase
    {

      public CredentialType(IRestOperations client,
                 SchemaType.credentialType schemaObject
      ) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }
      
      public CredentialType() {}
      
      protected void PopulateFromSchemaObject(SchemaType.credentialType schemaObject) {
         base.PopulateFromSchemaObject(schemaObject);
         this.Name = schemaObject.name;
         this.AdapterKindKey = schemaObject.adapterKindKey;
         // Field definitions become CredentialTypeField views that share this object's client.
         this.Fields = ConvertArray<SchemaType.credentialTypeField,CredentialTypeField>(schemaObject.fields, x => FromSchemaObject<CredentialTypeField>(Client, x));
         this.Any = schemaObject.Any;
         this.Id = schemaObject.id;
         this.AnyAttr = schemaObject.AnyAttr;
      }

      protected void PopulateSchemaObject(SchemaType.credentialType schemaObject) {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.name = this.Name;
         schemaObject.adapterKindKey = this.AdapterKindKey;
         schemaObject.fields = ConvertArray<CredentialTypeField,SchemaType.credentialTypeField>(this.Fields, ToSchemaObject<SchemaType.credentialTypeField>);
         schemaObject.Any = this.Any;
         schemaObject.id = this.Id;
         schemaObject.AnyAttr = this.AnyAttr;
      }
      
      protected override object ToSchemaObject() {
         SchemaType.credentialType result = new SchemaType.credentialType();
         PopulateSchemaObject(result);
         return result;
      }
      
      public string Name { get; set; }
      public string AdapterKindKey { get; set; }
      public CredentialTypeField[] Fields { get; set; }
      public XmlElement[] Any { get; set; }
      public string Id { get; set; }
      public XmlAttribute[] AnyAttr { get; set; }

      
    };
    
    /// <summary>
    /// Holds one field definition as plain members, with no nested views and no requests.
    /// </summary>
    [SchemaType(typeof(SchemaType.credentialTypeField))]
    public class CredentialTypeField : ViewBase
    {

      public CredentialTypeField(IRestOperations client,
                 SchemaType.credentialTypeField schemaObject
      ) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }
      
      public CredentialTypeField() {}
      
      protected void PopulateFromSchemaObject(SchemaType.credentialTypeField schemaObject) {
         base.PopulateFromSchemaObject(schemaObject);
         this.EnumeratedValues = schemaObject.enumeratedValues;
         this.Any = schemaObject.Any;
         this.Key = schemaObject.key;
         this.DefaultValue = schemaObject.defaultValue;
         this.ValueType = schemaObject.valueType;
         // Required and Enumerated are plain bools copied as they are, so a schema object that
         // never set them gives false here.
         this.Required = schemaObject.required;
         this.Enumerated = schemaObject.enumerated;
         this.AnyAttr = schemaObject.AnyAttr;
      }

      protected void PopulateSchemaObject(SchemaType.credentialTypeField schemaObject) {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.enumeratedValues = this.EnumeratedValues;
         schemaObject.Any = this.Any;
         schemaObject.key = this.Key;
         schemaObject.defaultValue = this.DefaultValue;
         schemaObject.valueType = this.ValueType;
         schemaObject.required = this.Required;
         schemaObject.enumerated = this.Enumerated;
         schemaObject.AnyAttr = this.AnyAttr;
      }
      
      protected override object ToSchemaObject() {
         SchemaType.credentialTypeField result = new SchemaType.credentialTypeField();
         PopulateSchemaObject(result);
         return result;
      }
      
      /// <summary>
      /// This string array is assigned by reference in both directions, so the view and the schema
      /// object share it.
      /// </summary>
      public string[] EnumeratedValues { get; set; }
      public XmlElement[] Any { get; set; }
      public string Key { get; set; }
      public string DefaultValue { get; set; }
      public string ValueType { get; set; }
      public bool Required { get; set; }
      public bool Enumerated { get; set; }
      public XmlAttribute[] AnyAttr { get; set; }

      
    };
    
    /// <summary>
    /// Container for a list of credential kinds. The member name follows the schema element name
    /// credentialkind.
    /// </summary>
    [SchemaType(typeof(SchemaType.credentialTypes))]
    public class CredentialTypes : ViewBase
    {

      public CredentialTypes(IRestOperations client,
                 SchemaType.credentialTypes schemaObject
      ) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }
      
      public CredentialTypes() {}
      
      protected void PopulateFromSchemaObject(SchemaType.credentialTypes schemaObject) {
         base.PopulateFromSchemaObject(schemaObject);
         // Each credential kind becomes a CredentialType view with the same client.
         this.Credentialkind = ConvertArray<SchemaType.credentialType,CredentialType>(schemaObject.credentialkind, x => FromSchemaObject<CredentialType>(Client, x));
      }

      protected void PopulateSchemaObject(SchemaType.credentialTypes schemaObject) {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.credentialkind = ConvertArray<CredentialType,SchemaType.credentialType>(this.Credentialkind, ToSchemaObject<SchemaType.credentialType>);
      }
      
      protected override object ToSchemaObject() {
         SchemaType.credentialTypes result = new SchemaType.credentialTypes();
         PopulateSchemaObject(result);
         return result;
      }
      
      public CredentialType[] Credentialkind { get; set; }

      
    };
    
    /// <summary>
/// <para>Represents the container for Custom Groups View, <see cref="EvteTo.VimAutomation.VROps.Views.Group"/></para>
/// </summary>
    [SchemaType(typeof(SchemaType.customgroups))]
    public class Customgroups : ViewBase
    {

      public Customgroups(IRestOperations client,
                 SchemaType.customgroups schemaObject
      ) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }
      
      public Customgroups() {}

      /// <summary>
      /// Each schema group becomes a Group view that carries this container's client. The reverse
      /// step converts the groups back for sending.
      /// </summary>
      protected void PopulateFromSchemaObject(SchemaType.customgroups schemaObject) {
         base.PopulateFromSchemaObject(schemaObject);
         this.Group = ConvertArray<SchemaType.group,Group>(schemaObject.group, x => FromSchemaObject<Group>(Client, x));
      }

      protected void PopulateSchemaObject(SchemaType.customgroups schemaObject) {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.group = ConvertArray<Group,SchemaType.group>(this.Group, ToSchemaObject<SchemaType.group>);
      }
      
      protected override object ToSchemaObject() {
         SchemaType.customgroups result = new SchemaType.customgroups();
         PopulateSchemaObject(result);
         return result;
      }
      
      public Group[] Group { get; set; }
    };
    
        /// <summary>
        /// Condition subclass that adds a key, an operator, an instanced flag and an extra
        /// attribute array. The inherited Condition members are handled by the base class.
        /// </summary>
        [SchemaType(typeof(SchemaType.dtCondition))]
    public class DtCondition : Condition
    {

      /// <summary>
      /// Passes both the client and the schema object to the Condition constructor. It then runs
      /// this class's populate step, which calls the base populate again before copying the four
      /// members added here.
      /// </summary>
      public DtCondition(IRestOperations client,
                 SchemaType.dtCondition schemaObject
      ) : base(client, schemaObject)
      {
         PopulateFromSchemaObject(schemaObject);
      }
      
      public DtCondition() {}
      
      protected void PopulateFromSchemaObject(SchemaType.dtCondition schemaObject) {
         base.PopulateFromSchemaObject(schemaObject);
         this.Key = schemaObject.key;
         // The schema member is written @operator because operator is a C# keyword.
         this.Operator = schemaObject.@operator;
         this.Instanced = schemaObject.instanced;
         // AnyAttr1 is copied as a shared array reference; its name differs from the AnyAttr used
         // by the other views.
         this.AnyAttr1 = schemaObject.AnyAttr1;
      }

      protected void PopulateSchemaObject(SchemaType.dtCondition schemaObject) {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.key = this.Key;
         schemaObject.@operator = this.Operator;
         schemaObject.instanced = this.Instanced;
         schemaObject.AnyAttr1 = this.AnyAttr1;
      }
      
      protected override object ToSchemaObject() {
         SchemaType.dtCondition result = new SchemaType.dtCondition();
         PopulateSchemaObject(result);
         return result;
      }
      
      public string Key { get; set; }
      public string Operator { get; set; }
      public bool Instanced { get; set; }
      public XmlAttribute[] AnyAttr1 { get; set; }

      
    };
    
    
    /// <summary>
    /// Same shape and copying rules as DtCondition, but bound to the dtsmCondition schema type, so
    /// converting one kind never produces the other.
    /// </summary>
    [SchemaType(typeof(SchemaType.dtsmCondition))]
    public class DtsmCondition : Condition
    {

      public DtsmCondition(IRestOperations client,
                 SchemaType.dtsmCondition schemaObject
      ) : base(client, schemaObject)
      {
         PopulateFromSchemaObject(schemaObject);
      }
      
      public DtsmCondition() {}
      
      protected void PopulateFromSchemaObject(SchemaType.dtsmCondition schemaObject) {
         base.PopulateFromSchemaObject(schemaObject);
         this.Key = schemaObject.key;
         this.Operator = schemaObject.@operator;
         this.Instanced = schemaObject.instanced;
         this.AnyAttr1 = schemaObject.AnyAttr1;
      }

      protected void PopulateSchemaObject(SchemaType.dtsmCondition schemaObject) {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.key = this.Key;
         schemaObject.@operator = this.Operator;
         schemaObject.instanced = this.Instanced;
         schemaObject.AnyAttr1 = this.AnyAttr1;
      }
      
      protected override object ToSchemaObject() {
         SchemaType.dtsmCondition result = new SchemaType.dtsmCondition();
         PopulateSchemaObject(result);
         return result;
      }
      
      public string Key { get; set; }
      public string Operator { get; set; }
      public bool Instanced { get; set; }
      public XmlAttribute[] AnyAttr1 { get; set; }

      
    };
    
    /// <summary>
    /// Holds stat query parameters as plain members with no nested views. ResourceIds and StatKeys
    /// are single strings, not arrays, and Begin and End are longs.
    /// </summary>
    [SchemaType(typeof(SchemaType.dtStatQuery))]
    public class DtStatQuery : ViewBase
    {

      public DtStatQuery(IRestOperations client,
                 SchemaType.dtStatQuery schemaObject
      ) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }
      
      public DtStatQuery() {}
      
      protected void PopulateFromSchemaObject(SchemaType.dtStatQuery schemaObject) {
         base.PopulateFromSchemaObject(schemaObject);
         this.ResourceIds = schemaObject.resourceIds;
         this.StatKeys = schemaObject.statKeys;
         this.Begin = schemaObject.begin;
         this.End = schemaObject.end;
         this.ShowSmooth = schemaObject.showSmooth;
         // Each optional member travels with its Specified flag, so whether a value was present is
         // kept in both directions.
         this.ShowSmoothSpecified = schemaObject.showSmoothSpecified;
         this.SmoothFactor = schemaObject.smoothFactor;
         this.SmoothFactorSpecified = schemaObject.smoothFactorSpecified;
      }

      protected void PopulateSchemaObject(SchemaType.dtStatQuery schemaObject) {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.resourceIds = this.ResourceIds;
         schemaObject.statKeys = this.StatKeys;
         schemaObject.begin = this.Begin;
         schemaObject.end = this.End;
         schemaObject.showSmooth = this.ShowSmooth;
         schemaObject.showSmoothSpecified = this.ShowSmoothSpecified;
         schemaObject.smoothFactor = this.SmoothFactor;
         schemaObject.smoothFactorSpecified = this.SmoothFactorSpecified;
      }
      
      protected override object ToSchemaObject() {
         SchemaType.dtStatQuery result = new SchemaType.dtStatQuery();
         PopulateSchemaObject(result);
         return result;
      }
      
      /// <summary>
      /// ResourceIds and StatKeys hold one string each. Nothing here splits or joins them, so any
      /// packing of several ids or keys is up to the caller.
      /// </summary>
      public string ResourceIds { get; set; }
      public string StatKeys { get; set; }
      public long Begin { get; set; }
      public long End { get; set; }
      public bool ShowSmooth { get; set; }
      /// <summary>
      /// These flags are separate properties. Nothing here sets them when ShowSmooth or
      /// SmoothFactor change, so callers must keep each pair in step.
      /// </summary>
      public bool ShowSmoothSpecified { get; set; }
      public double SmoothFactor { get; set; }
      public bool SmoothFactorSpecified { get; set; }

      
    };
    
}
