namespace EvteTo.VimAutomation.VROps.Views
{
    using System;
    using System.Xml;
    using System.Xml.XPath;
    using System.Threading;
    using System.Threading.Tasks;
    using Spring.Http;
    using Spring.Rest.Client;
    using EvteTo.VimAutomation.VROps.Schema;



    /// <summary>
    /// View over the collectorGroup schema object. It copies every schema field in both directions
    /// and exposes the collector-group REST calls, each as a blocking call, an async call with a
    /// cancellation token, and an async call without one.
    /// </summary>
    [SchemaType( typeof( EvteTo.VimAutomation.VROps.Schema.collectorGroup ) )]
    public class CollectorGroup : ViewBase
    {
        /// <summary>
        /// Builds a view bound to the client and fills it from the given schema object, so later
        /// REST calls on this instance use that client.
        /// </summary>
        public CollectorGroup( IRestOperations client, EvteTo.VimAutomation.VROps.Schema.collectorGroup schemaObject )
           : base(client)
        {
            PopulateFromSchemaObject( schemaObject );
         }

        /// <summary>
        /// Parameterless form leaves Client unset, so the REST methods only work on instances made
        /// with a client.
        /// </summary>
        public CollectorGroup()
        {
        }

        /// <summary>
        /// Copies schema fields into the view. The base class copies its own part first, then this
        /// type adds its fields.
        /// </summary>
        protected void PopulateFromSchemaObject( EvteTo.VimAutomation.VROps.Schema.collectorGroup schemaObject )
        {
            base.PopulateFromSchemaObject(schemaObject);
            this.Description = schemaObject.description;
            this.CollectorId = schemaObject.collectorId;
            this.SystemDefined = schemaObject.systemDefined;
            // SystemDefinedSpecified is kept separate from SystemDefined. In the schema object it
            // marks whether the systemDefined attribute was present at all, so a false
            // SystemDefined alone does not say the attribute was sent.
            this.SystemDefinedSpecified = schemaObject.systemDefinedSpecified;
            // Each link is wrapped as a LinkTag view sharing this instance's client.
            this.Links = ConvertArray<EvteTo.VimAutomation.VROps.Schema.linkTag, LinkTag>(schemaObject.links,  x => FromSchemaObject<LinkTag>(Client, x));
            // Any and AnyAttr carry XML elements and attributes outside the known schema, so
            // unknown content passes through a read and write unchanged.
            this.Any = schemaObject.Any;
            this.Id = schemaObject.id;
            this.Name = schemaObject.name;
            this.AnyAttr = schemaObject.AnyAttr;
        }

        /// <summary>
        /// Reverse of PopulateFromSchemaObject. Any field added to one must be added to the other,
        /// or it is lost on the way out to the server.
        /// </summary>
        protected void PopulateSchemaObject( EvteTo.VimAutomation.VROps.Schema.collectorGroup schemaObject )
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.description = this.Description;
            schemaObject.collectorId = this.CollectorId;
            schemaObject.systemDefined = this.SystemDefined;
            schemaObject.systemDefinedSpecified = this.SystemDefinedSpecified;
            schemaObject.links = ConvertArray<LinkTag, EvteTo.VimAutomation.VROps.Schema.linkTag>(this.Links, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.linkTag>);
            schemaObject.Any = this.Any;
            schemaObject.id = this.Id;
            schemaObject.name = this.Name;
            schemaObject.AnyAttr = this.AnyAttr;
        }

        /// <summary>
        /// Returns a fresh schema object on each call, so changes to the result do not flow back
        /// into this view.
        /// </summary>
        protected override object ToSchemaObject()
        {
            EvteTo.VimAutomation.VROps.Schema.collectorGroup schemaObject = new EvteTo.VimAutomation.VROps.Schema.collectorGroup();
            PopulateSchemaObject( schemaObject );
            return schemaObject;
        }




            /// <summary>Gets or sets the value of the <c>description</c> property.</summary>
            public string Description { get; set; }

            /// <summary>Gets or sets the value of the <c>collectorId</c> property.</summary>
            public string CollectorId { get; set; }

            /// <summary>Gets or sets the value of the <c>systemDefined</c> attribute.</summary>
            public bool SystemDefined { get; set; }

            /// <summary>Gets or sets a value indicating whether the <c>systemDefined</c> attribute is specified.</summary>
            public bool SystemDefinedSpecified { get; set; }

            /// <summary>Gets or sets the value of the <c>links</c> element property.</summary>
            public LinkTag[] Links { get; set; }

            /// <summary>Gets or sets the value of the <c>Any</c> element property.</summary>
            public XmlElement[] Any { get; set; }

            /// <summary>Gets or sets the value of the <c>id</c> attribute.</summary>
            public string Id { get; set; }

            /// <summary>Gets or sets the value of the <c>name</c> attribute.</summary>
            public string Name { get; set; }

            /// <summary>Gets or sets the additional attributes.</summary>
            public XmlAttribute[] AnyAttr { get; set; }


        #region resource CollectorGroup.UpdateCollectorGroup
 
        /// <summary>
        ///   <para>Updates the properties of specified collector group. Name and description can be update.   Collector Id cannot be updated.  if collectorId is present, it will be ignored.</para>
        /// </summary>
        /// <returns>A CollectorGroup .</returns>
     
        [EmitterInfo( "Href", "/api/collectorgroups" ) ]

        [EmitterInfo( "Operation", "Put" ) ] 
        public CollectorGroup UpdateCollectorGroup()
        {
 
 
            // The PUT path has no template placeholders, so no arguments are added. The group is
            // identified only by the id inside the serialized body.
            Params httpParams = new Params();

 
            // Sends this whole view as the PUT body and returns a new view built from the server's
            // reply. This instance is not updated.
            return FromSchemaObject<CollectorGroup>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.collectorGroup>(@"./api/collectorgroups", HttpMethod.PUT, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.collectorGroup>(this), httpParams));
 
        }

        /// <summary>
        ///   <para>Updates the properties of specified collector group. Name and description can be update.   Collector Id cannot be updated.  if collectorId is present, it will be ignored.</para>
        /// </summary>
        [EmitterInfo( "Href", "/api/collectorgroups" ) ]

        [EmitterInfo( "Operation", "Put" ) ] 
        public async Task<EvteTo.VimAutomation.VROps.Views.CollectorGroup> UpdateCollectorGroupAsync(CancellationToken cancellationToken)
        {
 
 
            Params httpParams = new Params();

 
           // Same request as the blocking UpdateCollectorGroup, with the token passed through to
           // cancel the exchange.
           return FromSchemaObject<CollectorGroup>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.collectorGroup>(@"./api/collectorgroups", HttpMethod.PUT, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.collectorGroup>(this), httpParams,  cancellationToken));
 
        }

        /// <summary>
        ///   <para>Updates the properties of specified collector group. Name and description can be update.   Collector Id cannot be updated.  if collectorId is present, it will be ignored.</para>
        /// </summary>
        [EmitterInfo( "Href", "/api/collectorgroups" ) ]

        [EmitterInfo( "Operation", "Put" ) ] 
        public async Task<EvteTo.VimAutomation.VROps.Views.CollectorGroup> UpdateCollectorGroupAsync()
        {
 
 
            Params httpParams = new Params();

 
            // Same request as the blocking UpdateCollectorGroup, without a cancellation token.
            return FromSchemaObject<CollectorGroup>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.collectorGroup>(@"./api/collectorgroups", HttpMethod.PUT, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.collectorGroup>(this), httpParams));
 
        }
 
        #endregion

        #region resource CollectorGroup.DeleteCollectorGroup
 
        /// <summary>
        ///   <para>Deletes a collector group. When deleting collector groups, you must   be aware of the objects and solutions associated with those collector groups.   You cannot delete a collector group that is associated with a solution.   You can remove a solution, and then delete the collector group.   When you delete a collector group, the objects monitored   by a collector have no CollectorId association.</para>
        /// </summary>
     
        [EmitterInfo( "Href", "/api/collectorgroups/{collectorGroupId}" ) ]

        [EmitterInfo( "Operation", "Delete" ) ] 
        public void DeleteCollectorGroup()
        {
 
 
            Params httpParams = new Params();
            // Fills {collectorGroupId} from Id. The group must already have been read from or
            // saved to the server for Id to name it.
            AddTemplateArgument(httpParams, "collectorGroupId", Id);


            // A DELETE with no body whose reply is not turned into a view, so the method returns
            // nothing.
            Exchange(@"./api/collectorgroups/{collectorGroupId}", HttpMethod.DELETE, null, httpParams);
 
        }

        /// <summary>
        ///   <para>Deletes a collector group. When deleting collector groups, you must   be aware of the objects and solutions associated with those collector groups.   You cannot delete a collector group that is associated with a solution.   You can remove a solution, and then delete the collector group.   When you delete a collector group, the objects monitored   by a collector have no CollectorId association.</para>
        /// </summary>
        [EmitterInfo( "Href", "/api/collectorgroups/{collectorGroupId}" ) ]

        [EmitterInfo( "Operation", "Delete" ) ] 
        public async Task DeleteCollectorGroupAsync(CancellationToken cancellationToken)
        {
 
 
            Params httpParams = new Params();
            AddTemplateArgument(httpParams, "collectorGroupId", Id);


             // Cancellable form of DeleteCollectorGroup, with the same template argument.
             await ExchangeAsync(@"./api/collectorgroups/{collectorGroupId}", HttpMethod.DELETE, null, httpParams,  cancellationToken);
 
        }

        /// <summary>
        ///   <para>Deletes a collector group. When deleting collector groups, you must   be aware of the objects and solutions associated with those collector groups.   You cannot delete a collector group that is associated with a solution.   You can remove a solution, and then delete the collector group.   When you delete a collector group, the objects monitored   by a collector have no CollectorId association.</para>
        /// </summary>
        [EmitterInfo( "Href", "/api/collectorgroups/{collectorGroupId}" ) ]

        [EmitterInfo( "Operation", "Delete" ) ] 
        public async Task DeleteCollectorGroupAsync()
        {
 
 
            Params httpParams = new Params();
            AddTemplateArgument(httpParams, "collectorGroupId", Id);


            // Form of DeleteCollectorGroup without a cancellation token.
            await ExchangeAsync(@"./api/collectorgroups/{collectorGroupId}", HttpMethod.DELETE, null, httpParams);
 
        }
 
        #endregion

        #region resource CollectorGroup.AddCollectorToCollectorGroup
 
        /// <summary>
        ///   <para>Associates a collector with a group.  If the collector      is associated with another group, it will be disassociated      from its original group and associated with the specified     collector group.   If you associate the collector with      the default group, an error is returned without changing the     collector’s group.   Associating a collector with a group changes the collector’s   membership and routes data collection to that collector.   Delete the vApp Monitoring Service and Hyperic Adapter   before assigning a collector to a different     group from which they were created.  If you do not,     they will generate an error stating they cannot be     associated with collectors from multiple groups.</para>
        /// </summary>
        /// <returns>A CollectorGroup .</returns>
     
        [EmitterInfo( "Href", "/api/collectorgroups/{id}/collector/{collectorId}" ) ]

        [EmitterInfo( "Operation", "Put" ) ] 
        public CollectorGroup AddCollectorToCollectorGroup(int collectorId)
        {
 
 
            Params httpParams = new Params();
            // {id} takes this group's Id, and {collectorId} takes the int argument converted to
            // text.
            AddTemplateArgument(httpParams, "id", Id);
            AddTemplateArgument(httpParams, "collectorId", ConvertToString(collectorId));


            // A PUT with no body. Both the group and the collector come only from the path, and
            // the reply becomes a new view.
            return FromSchemaObject<CollectorGroup>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.collectorGroup>(@"./api/collectorgroups/{id}/collector/{collectorId}", HttpMethod.PUT, null, httpParams));
 
        }

        /// <summary>
        ///   <para>Associates a collector with a group.  If the collector      is associated with another group, it will be disassociated      from its original group and associated with the specified     collector group.   If you associate the collector with      the default group, an error is returned without changing the     collector’s group.   Associating a collector with a group changes the collector’s   membership and routes data collection to that collector.   Delete the vApp Monitoring Service and Hyperic Adapter   before assigning a collector to a different     group from which they were created.  If you do not,     they will generate an error stating they cannot be     associated with collectors from multiple groups.</para>
        /// </summary>
        [EmitterInfo( "Href", "/api/collectorgroups/{id}/collector/{collectorId}" ) ]

        [EmitterInfo( "Operation", "Put" ) ] 
        public async Task<EvteTo.VimAutomation.VROps.Views.CollectorGroup> AddCollectorToCollectorGroupAsync(CancellationToken cancellationToken, int collectorId)
        {
 
 
            Params httpParams = new Params();
            AddTemplateArgument(httpParams, "id", Id);
            AddTemplateArgument(httpParams, "collectorId", ConvertToString(collectorId));


           // Cancellable form of AddCollectorToCollectorGroup.
           return FromSchemaObject<CollectorGroup>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.collectorGroup>(@"./api/collectorgroups/{id}/collector/{collectorId}", HttpMethod.PUT, null, httpParams,  cancellationToken));
 
        }

        /// <summary>
        ///   <para>Associates a collector with a group.  If the collector      is associated with another group, it will be disassociated      from its original group and associated with the specified     collector group.   If you associate the collector with      the default group, an error is returned without changing the     collector’s group.   Associating a collector with a group changes the collector’s   membership and routes data collection to that collector.   Delete the vApp Monitoring Service and Hyperic Adapter   before assigning a collector to a different     group from which they were created.  If you do not,     they will generate an error stating they cannot be     associated with collectors from multiple groups.</para>
        /// </summary>
        [EmitterInfo( "Href", "/api/collectorgroups/{id}/collector/{collectorId}" ) ]

        [EmitterInfo( "Operation", "Put" ) ] 
        public async Task<EvteTo.VimAutomation.VROps.Views.CollectorGroup> AddCollectorToCollectorGroupAsync(int collectorId)
        {
 
 
            Params httpParams = new Params();
            AddTemplateArgument(httpParams, "id", Id);
            AddTemplateArgument(httpParams, "collectorId", ConvertToString(collectorId));


            // Form of AddCollectorToCollectorGroup without a cancellation token.
            return FromSchemaObject<CollectorGroup>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.collectorGroup>(@"./api/collectorgroups/{id}/collector/{collectorId}", HttpMethod.PUT, null, httpParams));
 
        }
 
        #endregion

        #region resource CollectorGroup.RemoveCollectorFromCollectorGroup
 
        /// <summary>
        ///   <para>Deletes a collector in the specified group.   You cannot delete the default collector group.</para>
        /// </summary>
        /// <returns>A CollectorGroup .</returns>
     
        [EmitterInfo( "Href", "/api/collectorgroups/{id}/collector/{collectorId}" ) ]

        [EmitterInfo( "Operation", "Delete" ) ] 
        public CollectorGroup RemoveCollectorFromCollectorGroup(int collectorId)
        {
 
 
            Params httpParams = new Params();
            AddTemplateArgument(httpParams, "id", Id);
            // Same path as the add call. Only the HTTP method differs, so swapping PUT and DELETE
            // would turn a removal into an addition.
            AddTemplateArgument(httpParams, "collectorId", ConvertToString(collectorId));


            // A DELETE with no body that still expects a collectorGroup in the reply and wraps it
            // as a new view.
            return FromSchemaObject<CollectorGroup>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.collectorGroup>(@"./api/collectorgroups/{id}/collector/{collectorId}", HttpMethod.DELETE, null, httpParams));
 
        }

        /// <summary>
        ///   <para>Deletes a collector in the specified group.   You cannot delete the default collector group.</para>
        /// </summary>
        [EmitterInfo( "Href", "/api/collectorgroups/{id}/collector/{collectorId}" ) ]

        [EmitterInfo( "Operation", "Delete" ) ] 
        public async Task<EvteTo.VimAutomation.VROps.Views.CollectorGroup> RemoveCollectorFromCollectorGroupAsync(CancellationToken cancellationToken, int collectorId)
        {
 
 
            Params httpParams = new Params();
            AddTemplateArgument(httpParams, "id", Id);
            AddTemplateArgument(httpParams, "collectorId", ConvertToString(collectorId));


           // Cancellable form of RemoveCollectorFromCollectorGroup.
           return FromSchemaObject<CollectorGroup>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.collectorGroup>(@"./api/collectorgroups/{id}/collector/{collectorId}", HttpMethod.DELETE, null, httpParams,  cancellationToken));
 
        }

        /// <summary>
        ///   <para>Deletes a collector in the specified group.   You cannot delete the default collector group.</para>
        /// </summary>
        [EmitterInfo( "Href", "/api/collectorgroups/{id}/collector/{collectorId}" ) ]

        [EmitterInfo( "Operation", "Delete" ) ] 
        public async Task<EvteTo.VimAutomation.VROps.Views.CollectorGroup> RemoveCollectorFromCollectorGroupAsync(int collectorId)
        {
 
 
            Params httpParams = new Params();
            AddTemplateArgument(httpParams, "id", Id);
            AddTemplateArgument(httpParams, "collectorId", ConvertToString(collectorId));


            // Form of RemoveCollectorFromCollectorGroup without a cancellation token.
            return FromSchemaObject<CollectorGroup>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.collectorGroup>(@"./api/collectorgroups/{id}/collector/{collectorId}", HttpMethod.DELETE, null, httpParams));
 
        }
 
        #endregion


    }
}
