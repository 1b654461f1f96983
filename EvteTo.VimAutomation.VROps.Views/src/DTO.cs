namespace EvteTo.VimAutomation.VROps.Views {
    using EvteTo.VimAutomation.VROps.Schema;
    
    
    /// <summary>
    /// An instance of a notification plug-in, consists of the plug-in ID and its configuration. View-Schema Class.
    /// </summary>
    [SchemaType(typeof(notificationPluginInstance))]
    public class NotificationPluginInstance : ViewBase {
        
        /// <summary>
        /// The client is handed to the base before any field is copied, because the nested
        /// conversions below pass Client on to every child view they build.
        /// </summary>
        public NotificationPluginInstance(Spring.Rest.Client.IRestOperations client, notificationPluginInstance schemaObject) : 
                base(client) {
            // Every field is copied from the wire object, including Any and AnyAttr. A later
            // update can then send back elements this class does not model.
            PopulateFromSchemaObject(schemaObject);
        }
        
        /// <summary>
        /// No client is passed here, so an instance built this way starts with every property at
        /// its default. It has to be filled in by hand before it is sent.
        /// </summary>
        public NotificationPluginInstance() {
        }
        
        /// <summary>
        /// Base fields are filled first, then every wire field is copied. Reference-typed values
        /// such as Any and AnyAttr are assigned, not cloned, so this view and the wire object share
        /// those arrays.
        /// </summary>
        protected void PopulateFromSchemaObject(notificationPluginInstance schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            PluginTypeId = schemaObject.pluginTypeId;
            PluginId = schemaObject.pluginId;
            Name = schemaObject.name;
            Description = schemaObject.description;
            Enabled = schemaObject.enabled;
            // EnabledSpecified travels next to Enabled and follows the XML serializer's
            // "Specified" pattern: when it is false, Enabled is not emitted. Copying only Enabled
            // would make a false value look like "not sent".
            EnabledSpecified = schemaObject.enabledSpecified;
            // Each wire entry is wrapped in a view that gets this view's client, so nested objects
            // can call endpoints too.
            ConfigValues = ConvertArray<namevalue, Namevalue>(schemaObject.configValues, (x) => FromSchemaObject<Namevalue>(Client, x));
            Certificates = ConvertArray<certificate, Certificate>(schemaObject.certificates, (x) => FromSchemaObject<Certificate>(Client, x));
            Any = schemaObject.Any;
            // Version is copied through unchanged so that an update sends back the same value that
            // was read.
            Version = schemaObject.version;
            AnyAttr = schemaObject.AnyAttr;
        }
        
        /// <summary>
        /// This is the mirror of PopulateFromSchemaObject and must list the same fields. A field
        /// left out here is silently dropped from every PUT body built from this view.
        /// </summary>
        protected void PopulateSchemaObject(notificationPluginInstance schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.pluginTypeId = PluginTypeId;
            schemaObject.pluginId = PluginId;
            schemaObject.name = Name;
            schemaObject.description = Description;
            schemaObject.enabled = Enabled;
            // This must be kept together with Enabled. Setting Enabled to false while
            // EnabledSpecified stays false leaves the flag out of the body.
            schemaObject.enabledSpecified = EnabledSpecified;
            schemaObject.configValues = ConvertArray<Namevalue, namevalue>(ConfigValues, ToSchemaObject<namevalue>);
            schemaObject.certificates = ConvertArray<Certificate, certificate>(Certificates, ToSchemaObject<certificate>);
            schemaObject.Any = Any;
            schemaObject.version = Version;
            schemaObject.AnyAttr = AnyAttr;
        }
        
        /// <summary>
        /// A new wire object is built on every call, so changes made to the view after this point
        /// do not reach an object already produced.
        /// </summary>
        protected override object ToSchemaObject() {
            notificationPluginInstance retval = new notificationPluginInstance();
            PopulateSchemaObject(retval);
            return retval;
        }
        
        /// <summary>
        /// Gets or sets the pluginTypeId property value.
        /// </summary>
        public string PluginTypeId {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the pluginId property value.
        /// </summary>
        public string PluginId {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the name property value.
        /// </summary>
        public string Name {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the description property value.
        /// </summary>
        public string Description {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the enabled property value.
        /// </summary>
        public bool Enabled {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the enabledSpecified property value.
        /// </summary>
        public bool EnabledSpecified {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the configValues property value.
        /// </summary>
        public Namevalue[] ConfigValues {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the certificates property value.
        /// </summary>
        public Certificate[] Certificates {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the Any property value.
        /// </summary>
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the version property value.
        /// </summary>
        public long Version {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the AnyAttr property value.
        /// </summary>
        public System.Xml.XmlAttribute[] AnyAttr {
            get;
            set;
        }

        /// <summary>
        /// Deletes a notification plug-in instance. <para />
        /// Href : ./api/alertplugins/{pluginId} <para />
        /// Operation : Delete <para />
        /// <para />
        /// Returns no object on success.
        /// </summary>
        [EmitterInfo("Href", "/api/alertplugins/{pluginId}")]
        [EmitterInfo("Operation", "Delete")]
        public void DeleteAlertPlugin() {
            // PluginId must be set before calling. It is the only thing that picks the instance,
            // and it fills the {pluginId} path segment.
            Params _params_ = new Params();
            AddTemplateArgument(_params_, "pluginId", PluginId);
            Exchange("./api/alertplugins/{pluginId}", Spring.Http.HttpMethod.DELETE, null, _params_);
        }

        /// <summary>
        /// Deletes a notification plug-in instance. <para />
        /// Href : ./api/alertplugins/{pluginId} <para />
        /// Operation : Delete <para />
        /// <para />
        /// Returns no object on success.
        /// </summary>
        [EmitterInfo("Href", "/api/alertplugins/{pluginId}")]
        [EmitterInfo("Operation", "Delete")]
        public async System.Threading.Tasks.Task DeleteAlertPluginAsync(System.Threading.CancellationToken cancellationToken) {
            // This is the same request as DeleteAlertPlugin, but it can be cancelled through the
            // token.
            Params _params_ = new Params();
            AddTemplateArgument(_params_, "pluginId", PluginId);
            await ExchangeAsync("./api/alertplugins/{pluginId}", Spring.Http.HttpMethod.DELETE, null, _params_, cancellationToken);
            return;
        }

        /// <summary>
        /// Deletes a notification plug-in instance. <para />
        /// Href : ./api/alertplugins/{pluginId} <para />
        /// Operation : Delete <para />
        /// <para />
        /// Returns no object on success.
        /// </summary>
        [EmitterInfo("Href", "/api/alertplugins/{pluginId}")]
        [EmitterInfo("Operation", "Delete")]
        public async System.Threading.Tasks.Task DeleteAlertPluginAsync() {
            // This is the same request as DeleteAlertPlugin, with no cancellation token.
            Params _params_ = new Params();
            AddTemplateArgument(_params_, "pluginId", PluginId);
            await ExchangeAsync("./api/alertplugins/{pluginId}", Spring.Http.HttpMethod.DELETE, null, _params_);
            return;
        }

        /// <summary>
        /// Updates the name, description and plug-in configuration of a notification plug-in instance. <para />
        /// Href : ./api/alertplugins <para />
        /// Operation : Put <para />
        /// <para />
        /// Returns the updated notification plug-in instance on success.
        /// </summary>
        [EmitterInfo("Href", "/api/alertplugins")]
        [EmitterInfo("Operation", "Put")]
        public NotificationPluginInstance UpdateAlertPlugin() {
            // The whole view is sent as the PUT body, and the path has no id, so the body's
            // pluginId selects what gets updated. The result is a new view built from the
            // response, and this instance is left unchanged. Callers who want the server's values,
            // such as a new Version, must use the returned object.
            Params _params_ = new Params();
            return FromSchemaObject<NotificationPluginInstance>(Client, ExchangeForMessage<notificationPluginInstance>("./api/alertplugins", Spring.Http.HttpMethod.PUT, ToSchemaObject<notificationPluginInstance>(this), _params_));
        }

        /// <summary>
        /// Updates the name, description and plug-in configuration of a notification plug-in instance. <para />
        /// Href : ./api/alertplugins <para />
        /// Operation : Put <para />
        /// <para />
        /// Returns the updated notification plug-in instance on success.
        /// </summary>
        [EmitterInfo("Href", "/api/alertplugins")]
        [EmitterInfo("Operation", "Put")]
        public async System.Threading.Tasks.Task<NotificationPluginInstance> UpdateAlertPluginAsync(System.Threading.CancellationToken cancellationToken) {
            // This behaves like UpdateAlertPlugin. The token is passed through to the exchange.
            Params _params_ = new Params();
            return FromSchemaObject<NotificationPluginInstance>(Client, await ExchangeForMessageAsync<notificationPluginInstance>("./api/alertplugins", Spring.Http.HttpMethod.PUT, ToSchemaObject<notificationPluginInstance>(this), _params_, cancellationToken));
        }

        /// <summary>
        /// Updates the name, description and plug-in configuration of a notification plug-in instance. <para />
        /// Href : ./api/alertplugins <para />
        /// Operation : Put <para />
        /// <para />
        /// Returns the updated notification plug-in instance on success.
        /// </summary>
        [EmitterInfo("Href", "/api/alertplugins")]
        [EmitterInfo("Operation", "Put")]
        public async System.Threading.Tasks.Task<NotificationPluginInstance> UpdateAlertPluginAsync() {
            // This behaves like UpdateAlertPlugin, with no cancellation token.
            Params _params_ = new Params();
            return FromSchemaObject<NotificationPluginInstance>(Client, await ExchangeForMessageAsync<notificationPluginInstance>("./api/alertplugins", Spring.Http.HttpMethod.PUT, ToSchemaObject<notificationPluginInstance>(this), _params_));
        }

        /// <summary>
        /// Enables or disables a notification plug-in instance. <para />
        /// Href : ./api/alertplugins/{pluginId}/enable/{enabled} <para />
        /// Operation : Put <para />
        /// <para />
        /// Returns no object on success.
        /// </summary>
        [EmitterInfo("Href", "/api/alertplugins/{pluginId}/enable/{enabled}")]
        [EmitterInfo("Operation", "Put")]
        public void ModifyAlertPluginState(bool enabled) {
            // The state comes from the enabled argument, not from the Enabled property. The local
            // Enabled and EnabledSpecified are not touched, so they may differ from the server
            // after this call.
            Params _params_ = new Params();
            AddTemplateArgument(_params_, "pluginId", PluginId);
            // The bool is turned into text so it can fill the {enabled} path segment. No body is
            // sent.
            AddTemplateArgument(_params_, "enabled", ConvertToString(enabled));
            Exchange("./api/alertplugins/{pluginId}/enable/{enabled}", Spring.Http.HttpMethod.PUT, null, _params_);
        }

        /// <summary>
        /// Enables or disables a notification plug-in instance. <para />
        /// Href : ./api/alertplugins/{pluginId}/enable/{enabled} <para />
        /// Operation : Put <para />
        /// <para />
        /// Returns no object on success.
        /// </summary>
        [EmitterInfo("Href", "/api/alertplugins/{pluginId}/enable/{enabled}")]
        [EmitterInfo("Operation", "Put")]
        public async System.Threading.Tasks.Task ModifyAlertPluginStateAsync(System.Threading.CancellationToken cancellationToken, bool enabled) {
            // The token comes first in this overload, ahead of enabled, so argument order differs
            // from the synchronous method.
            Params _params_ = new Params();
            AddTemplateArgument(_params_, "pluginId", PluginId);
            AddTemplateArgument(_params_, "enabled", ConvertToString(enabled));
            await ExchangeAsync("./api/alertplugins/{pluginId}/enable/{enabled}", Spring.Http.HttpMethod.PUT, null, _params_, cancellationToken);
            return;
        }

        /// <summary>
        /// Enables or disables a notification plug-in instance. <para />
        /// Href : ./api/alertplugins/{pluginId}/enable/{enabled} <para />
        /// Operation : Put <para />
        /// <para />
        /// Returns no object on success.
        /// </summary>
        [EmitterInfo("Href", "/api/alertplugins/{pluginId}/enable/{enabled}")]
        [EmitterInfo("Operation", "Put")]
        public async System.Threading.Tasks.Task ModifyAlertPluginStateAsync(bool enabled) {
            // This is the same request as ModifyAlertPluginState, with no cancellation token.
            Params _params_ = new Params();
            AddTemplateArgument(_params_, "pluginId", PluginId);
            AddTemplateArgument(_params_, "enabled", ConvertToString(enabled));
            await ExchangeAsync("./api/alertplugins/{pluginId}/enable/{enabled}", Spring.Http.HttpMethod.PUT, null, _params_);
            return;
        }

        /// <summary>
        /// Returns notification rules for a given plug-in ID. <para />
        /// Href : ./api/alertplugins/{pluginId}/rules <para />
        /// Operation : Get <para />
        /// <para />
        /// Returns notification rules for a given plug-in ID on success.
        /// </summary>
        [EmitterInfo("Href", "/api/alertplugins/{pluginId}/rules")]
        [EmitterInfo("Operation", "Get")]
        public NotificationRules GetRulesOfPlugin() {
            // PluginId fills the path. The rules come back as a new NotificationRules view that
            // shares this view's client.
            Params _params_ = new Params();
            AddTemplateArgument(_params_, "pluginId", PluginId);
            return FromSchemaObject<NotificationRules>(Client, ExchangeForMessage<notificationRules>("./api/alertplugins/{pluginId}/rules", Spring.Http.HttpMethod.GET, null, _params_));
        }

        /// <summary>
        /// Returns notification rules for a given plug-in ID. <para />
        /// Href : ./api/alertplugins/{pluginId}/rules <para />
        /// Operation : Get <para />
        /// <para />
        /// Returns notification rules for a given plug-in ID on success.
        /// </summary>
        [EmitterInfo("Href", "/api/alertplugins/{pluginId}/rules")]
        [EmitterInfo("Operation", "Get")]
        public async System.Threading.Tasks.Task<NotificationRules> GetRulesOfPluginAsync(System.Threading.CancellationToken cancellationToken) {
            // This behaves like GetRulesOfPlugin. The token is passed through.
            Params _params_ = new Params();
            AddTemplateArgument(_params_, "pluginId", PluginId);
            return FromSchemaObject<NotificationRules>(Client, await ExchangeForMessageAsync<notificationRules>("./api/alertplugins/{pluginId}/rules", Spring.Http.HttpMethod.GET, null, _params_, cancellationToken));
        }

        /// <summary>
        /// Returns notification rules for a given plug-in ID. <para />
        /// Href : ./api/alertplugins/{pluginId}/rules <para />
        /// Operation : Get <para />
        /// <para />
        /// Returns notification rules for a given plug-in ID on success.
        /// </summary>
        [EmitterInfo("Href", "/api/alertplugins/{pluginId}/rules")]
        [EmitterInfo("Operation", "Get")]
        public async System.Threading.Tasks.Task<NotificationRules> GetRulesOfPluginAsync() {
            // This behaves like GetRulesOfPlugin, with no cancellation token.
            Params _params_ = new Params();
            AddTemplateArgument(_params_, "pluginId", PluginId);
            return FromSchemaObject<NotificationRules>(Client, await ExchangeForMessageAsync<notificationRules>("./api/alertplugins/{pluginId}/rules", Spring.Http.HttpMethod.GET, null, _params_));
        }
    }
    
    /// <summary>
    /// A list of NotificationPluginInstance objects.
    ///             The instances represent created notification plug-ins configurations.
    /// View-Schema Class.
    /// </summary>
    [SchemaType(typeof(notificationPluginInstances))]
    public class NotificationPluginInstances : ViewBase {
        
        /// <summary>
        /// The client is given to the base first, because each contained instance view is built
        /// with Client.
        /// </summary>
        public NotificationPluginInstances(Spring.Rest.Client.IRestOperations client, notificationPluginInstances schemaObject) : 
                base(client) {
            PopulateFromSchemaObject(schemaObject);
        }
        
        public NotificationPluginInstances() {
        }
        
        /// <summary>
        /// Each wire instance becomes a full NotificationPluginInstance view, so its endpoint
        /// methods can be used straight from the list.
        /// </summary>
        protected void PopulateFromSchemaObject(notificationPluginInstances schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            Notificationplugin = ConvertArray<notificationPluginInstance, NotificationPluginInstance>(schemaObject.notificationplugin, (x) => FromSchemaObject<NotificationPluginInstance>(Client, x));
        }
        
        /// <summary>
        /// Each view is turned back through its own ToSchemaObject, so every field that
        /// NotificationPluginInstance maps is kept.
        /// </summary>
        protected void PopulateSchemaObject(notificationPluginInstances schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.notificationplugin = ConvertArray<NotificationPluginInstance, notificationPluginInstance>(Notificationplugin, ToSchemaObject<notificationPluginInstance>);
        }
        
        protected override object ToSchemaObject() {
            notificationPluginInstances retval = new notificationPluginInstances();
            PopulateSchemaObject(retval);
            return retval;
        }
        
        /// <summary>
        /// Gets or sets the notificationplugin property value.
        /// </summary>
        public NotificationPluginInstance[] Notificationplugin {
            get;
            set;
        }
    }
    
    /// <summary>
    /// A notification plug-in type. View-Schema Class.
    /// </summary>
    [SchemaType(typeof(notificationPluginType))]
    public class NotificationPluginType : ViewBase {
        
        /// <summary>
        /// The client is given to the base before the property lists are wrapped in views that
        /// carry it.
        /// </summary>
        public NotificationPluginType(Spring.Rest.Client.IRestOperations client, notificationPluginType schemaObject) : 
                base(client) {
            PopulateFromSchemaObject(schemaObject);
        }
        
        public NotificationPluginType() {
        }
        
        /// <summary>
        /// Properties and Ruleproperties are two separate lists of the same property type. Both
        /// must be mapped, or one set is lost on a round trip.
        /// </summary>
        protected void PopulateFromSchemaObject(notificationPluginType schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            Id = schemaObject.id;
            Description = schemaObject.description;
            Properties = ConvertArray<notificationPluginTypeProperty, NotificationPluginTypeProperty>(schemaObject.properties, (x) => FromSchemaObject<NotificationPluginTypeProperty>(Client, x));
            Ruleproperties = ConvertArray<notificationPluginTypeProperty, NotificationPluginTypeProperty>(schemaObject.ruleproperties, (x) => FromSchemaObject<NotificationPluginTypeProperty>(Client, x));
            Any = schemaObject.Any;
            AnyAttr = schemaObject.AnyAttr;
        }
        
        /// <summary>
        /// This mirrors PopulateFromSchemaObject field for field. Keep the two in step when fields
        /// are added.
        /// </summary>
        protected void PopulateSchemaObject(notificationPluginType schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.id = Id;
            schemaObject.description = Description;
            schemaObject.properties = ConvertArray<NotificationPluginTypeProperty, notificationPluginTypeProperty>(Properties, ToSchemaObject<notificationPluginTypeProperty>);
            schemaObject.ruleproperties = ConvertArray<NotificationPluginTypeProperty, notificationPluginTypeProperty>(Ruleproperties, ToSchemaObject<notificationPluginTypeProperty>);
            schemaObject.Any = Any;
            schemaObject.AnyAttr = AnyAttr;
        }
        
        protected override object ToSchemaObject() {
            notificationPluginType retval = new notificationPluginType();
            PopulateSchemaObject(retval);
            return retval;
        }
        
        /// <summary>
        /// Gets or sets the id property value.
        /// </summary>
        public string Id {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the description property value.
        /// </summary>
        public string Description {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the properties property value.
        /// </summary>
        public NotificationPluginTypeProperty[] Properties {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the ruleproperties property value.
        /// </summary>
        public NotificationPluginTypeProperty[] Ruleproperties {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the Any property value.
        /// </summary>
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the AnyAttr property value.
        /// </summary>
        public System.Xml.XmlAttribute[] AnyAttr {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Describes a property of a notification plug-in type. View-Schema Class.
    /// </summary>
    [SchemaType(typeof(notificationPluginTypeProperty))]
    public class NotificationPluginTypeProperty : ViewBase {
        
        /// <summary>
        /// The client is given to the base first. This view has no nested views of its own.
        /// </summary>
        public NotificationPluginTypeProperty(Spring.Rest.Client.IRestOperations client, notificationPluginTypeProperty schemaObject) : 
                base(client) {
            PopulateFromSchemaObject(schemaObject);
        }
        
        public NotificationPluginTypeProperty() {
        }
        
        /// <summary>
        /// Enumvalues and the Any arrays are assigned by reference. Changing them here also changes
        /// the wire object they came from.
        /// </summary>
        protected void PopulateFromSchemaObject(notificationPluginTypeProperty schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            Key = schemaObject.key;
            DataType = schemaObject.dataType;
            Enumvalues = schemaObject.enumvalues;
            Description = schemaObject.description;
            Length = schemaObject.length;
            Required = schemaObject.required;
            DisplayOrder = schemaObject.displayOrder;
            DefaultValue = schemaObject.defaultValue;
            Any = schemaObject.Any;
            AnyAttr = schemaObject.AnyAttr;
        }
        
        /// <summary>
        /// Length, Required and DisplayOrder are value types with no Specified flag. They are
        /// always written, and zero or false is sent as a real value.
        /// </summary>
        protected void PopulateSchemaObject(notificationPluginTypeProperty schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.key = Key;
            schemaObject.dataType = DataType;
            schemaObject.enumvalues = Enumvalues;
            schemaObject.description = Description;
            schemaObject.length = Length;
            schemaObject.required = Required;
            schemaObject.displayOrder = DisplayOrder;
            schemaObject.defaultValue = DefaultValue;
            schemaObject.Any = Any;
            schemaObject.AnyAttr = AnyAttr;
        }
        
        protected override object ToSchemaObject() {
            notificationPluginTypeProperty retval = new notificationPluginTypeProperty();
            PopulateSchemaObject(retval);
            return retval;
        }
        
        /// <summary>
        /// Gets or sets the key property value.
        /// </summary>
        public string Key {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the dataType property value.
        /// </summary>
        public string DataType {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the enumvalues property value.
        /// </summary>
        public string[] Enumvalues {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the description property value.
        /// </summary>
        public string Description {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the length property value.
        /// </summary>
        public int Length {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the required property value.
        /// </summary>
        public bool Required {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the displayOrder property value.
        /// </summary>
        public int DisplayOrder {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the defaultValue property value.
        /// </summary>
        public string DefaultValue {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the Any property value.
        /// </summary>
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the AnyAttr property value.
        /// </summary>
        public System.Xml.XmlAttribute[] AnyAttr {
            get;
            set;
        }
    }
    
    /// <summary>
    /// The details of a notification plug-in type. These can be used to build dynamic notification plug-ins.
    /// View-Schema Class.
    /// </summary>
    [SchemaType(typeof(notificationPluginTypes))]
    public class NotificationPluginTypes : ViewBase {
        
        /// <summary>
        /// The client is given to the base before the links are wrapped in views.
        /// </summary>
        public NotificationPluginTypes(Spring.Rest.Client.IRestOperations client, notificationPluginTypes schemaObject) : 
                base(client) {
            PopulateFromSchemaObject(schemaObject);
        }
        
        public NotificationPluginTypes() {
        }
        
        /// <summary>
        /// The supported types come as plain strings, not as NotificationPluginType views, so no
        /// nested conversion happens for them.
        /// </summary>
        protected void PopulateFromSchemaObject(notificationPluginTypes schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            // The this. prefix makes plain that the property is meant, not the class of the same
            // name.
            this.NotificationPluginType = schemaObject.notificationPluginType;
            // Links are wrapped in LinkTag views that carry this view's client.
            Links = ConvertArray<linkTag, LinkTag>(schemaObject.links, (x) => FromSchemaObject<LinkTag>(Client, x));
            Any = schemaObject.Any;
            AnyAttr = schemaObject.AnyAttr;
        }
        
        /// <summary>
        /// The string array is passed back by reference, and only the links are converted.
        /// </summary>
        protected void PopulateSchemaObject(notificationPluginTypes schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.notificationPluginType = this.NotificationPluginType;
            schemaObject.links = ConvertArray<LinkTag, linkTag>(Links, ToSchemaObject<linkTag>);
            schemaObject.Any = Any;
            schemaObject.AnyAttr = AnyAttr;
        }
        
        protected override object ToSchemaObject() {
            notificationPluginTypes retval = new notificationPluginTypes();
            PopulateSchemaObject(retval);
            return retval;
        }
        
        /// <summary>
        /// Gets or sets the notificationPluginType property value.
        ///             Supported notification plug-ins types.
        /// </summary>
        public string[] NotificationPluginType {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the links property value.
        /// </summary>
        public LinkTag[] Links {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the Any property value.
        /// </summary>
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the AnyAttr property value.
        /// </summary>
        public System.Xml.XmlAttribute[] AnyAttr {
            get;
            set;
        }
    }
    
    /// <summary>
    /// A rule for notification plug-in. When the criteria defined in the rule are met, the plug-in is triggered.
    /// View-Schema Class.
    /// </summary>
    [SchemaType(typeof(notificationRule))]
    public class NotificationRule : ViewBase {
        
        /// <summary>
        /// The client is given to the base first. The filters below are built as views that carry
        /// it.
        /// </summary>
        public NotificationRule(Spring.Rest.Client.IRestOperations client, notificationRule schemaObject) : 
                base(client) {
            PopulateFromSchemaObject(schemaObject);
        }
        
        public NotificationRule() {
        }
        
        /// <summary>
        /// Single filters go through FromSchemaObject, while repeated filters and properties go
        /// through ConvertArray. Both get the same client.
        /// </summary>
        protected void PopulateFromSchemaObject(notificationRule schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            Name = schemaObject.name;
            PluginId = schemaObject.pluginId;
            AlertControlStates = schemaObject.alertControlStates;
            AlertStatuses = schemaObject.alertStatuses;
            Criticalities = schemaObject.criticalities;
            // The single filter objects are wrapped one at a time, not through ConvertArray.
            ResourceKindFilter = FromSchemaObject<ResourceKindFilter>(Client, schemaObject.resourceKindFilter);
            ResourceFilter = FromSchemaObject<ResourceFilter>(Client, schemaObject.resourceFilter);
            AlertTypeFilters = ConvertArray<alertTypeFilter, AlertTypeFilter>(schemaObject.alertTypeFilters, (x) => FromSchemaObject<AlertTypeFilter>(Client, x));
            Properties = ConvertArray<namevalue, Namevalue>(schemaObject.properties, (x) => FromSchemaObject<Namevalue>(Client, x));
            Any = schemaObject.Any;
            // Id is read last here but is the field that names the rule on update. It has to
            // survive the round trip.
            Id = schemaObject.id;
            AnyAttr = schemaObject.AnyAttr;
        }
        
        /// <summary>
        /// This mirrors PopulateFromSchemaObject. Every field, Id included, has to be written, or
        /// the PUT body loses it.
        /// </summary>
        protected void PopulateSchemaObject(notificationRule schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.name = Name;
            schemaObject.pluginId = PluginId;
            schemaObject.alertControlStates = AlertControlStates;
            schemaObject.alertStatuses = AlertStatuses;
            schemaObject.criticalities = Criticalities;
            // The filter views are turned back into wire objects through the generic
            // ToSchemaObject helper, one per filter.
            schemaObject.resourceKindFilter = ToSchemaObject<resourceKindFilter>(ResourceKindFilter);
            schemaObject.resourceFilter = ToSchemaObject<resourceFilter>(ResourceFilter);
            schemaObject.alertTypeFilters = ConvertArray<AlertTypeFilter, alertTypeFilter>(AlertTypeFilters, ToSchemaObject<alertTypeFilter>);
            schemaObject.properties = ConvertArray<Namevalue, namevalue>(Properties, ToSchemaObject<namevalue>);
            schemaObject.Any = Any;
            schemaObject.id = Id;
            schemaObject.AnyAttr = AnyAttr;
        }
        
        /// <summary>
        /// A new wire rule is built on each call from the current property values.
        /// </summary>
        protected override object ToSchemaObject() {
            notificationRule retval = new notificationRule();
            PopulateSchemaObject(retval);
            return retval;
        }
        
        /// <summary>
        /// Gets or sets the name property value.
        /// </summary>
        public string Name {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the pluginId property value.
        /// </summary>
        public string PluginId {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the alertControlStates property value.
        /// </summary>
        public string AlertControlStates {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the alertStatuses property value.
        /// </summary>
        public string AlertStatuses {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the criticalities property value.
        /// </summary>
        public string Criticalities {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the resourceKindFilter property value.
        ///             Configurations to filter alerts on resource kind.
        /// </summary>
        public ResourceKindFilter ResourceKindFilter {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the resourceFilter property value.
        ///             Configurations to filter alerts on certain parameters.
        /// </summary>
        public ResourceFilter ResourceFilter {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the alertTypeFilters property value.
        ///             Configurations to filter alerts on certain parameters.
        /// </summary>
        public AlertTypeFilter[] AlertTypeFilters {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the properties property value.
        /// </summary>
        public Namevalue[] Properties {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the Any property value.
        /// </summary>
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the id property value.
        /// </summary>
        public string Id {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the AnyAttr property value.
        /// </summary>
        public System.Xml.XmlAttribute[] AnyAttr {
            get;
            set;
        }

        /// <summary>
        /// Update notification plug-in rule. <para />
        /// Href : ./api/notifications/rules <para />
        /// Operation : Put <para />
        /// <para />
        /// Returns no object on success.
        /// </summary>
        [EmitterInfo("Href", "/api/notifications/rules")]
        [EmitterInfo("Operation", "Put")]
        public void UpdateNotificationPluginRule() {
            // The whole rule is sent as the body, and the path has no id, so the rule is picked
            // only by the fields in the body. Nothing is read back, so this view keeps its local
            // values.
            Params _params_ = new Params();
            Exchange("./api/notifications/rules", Spring.Http.HttpMethod.PUT, ToSchemaObject<notificationRule>(this), _params_);
        }

        /// <summary>
        /// Update notification plug-in rule. <para />
        /// Href : ./api/notifications/rules <para />
        /// Operation : Put <para />
        /// <para />
        /// Returns no object on success.
        /// </summary>
        [EmitterInfo("Href", "/api/notifications/rules")]
        [EmitterInfo("Operation", "Put")]
        public async System.Threading.Tasks.Task UpdateNotificationPluginRuleAsync(System.Threading.CancellationToken cancellationToken) {
            // This behaves like UpdateNotificationPluginRule. The token is passed through.
            Params _params_ = new Params();
            await ExchangeAsync("./api/notifications/rules", Spring.Http.HttpMethod.PUT, ToSchemaObject<notificationRule>(this), _params_, cancellationToken);
            return;
        }

        /// <summary>
        /// Update notification plug-in rule. <para />
        /// Href : ./api/notifications/rules <para />
        /// Operation : Put <para />
        /// <para />
        /// Returns no object on success.
        /// </summary>
        [EmitterInfo("Href", "/api/notifications/rules")]
        [EmitterInfo("Operation", "Put")]
        public async System.Threading.Tasks.Task UpdateNotificationPluginRuleAsync() {
            // This behaves like UpdateNotificationPluginRule, with no cancellation token.
            Params _params_ = new Params();
            await ExchangeAsync("./api/notifications/rules", Spring.Http.HttpMethod.PUT, ToSchemaObject<notificationRule>(this), _params_);
            return;
        }
    }
}
