namespace EvteTo.VimAutomation.VROps.Views
{
    using EvteTo.VimAutomation.VROps.Schema;

    #region PopulateSchemaObject/PopulateFromSchemaObject

    [SchemaType(typeof(superMetric))]
    public partial class SuperMetric : ViewBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SuperMetric" /> class.
        /// </summary>
        /// <param name="client">The REST client/helper provided by Spring.NET.</param>
        /// <param name="schemaObject">The schema object.</param>
        public SuperMetric(Spring.Rest.Client.IRestOperations client, superMetric schemaObject)
            : base(client)
        {
            // Fills the view from the wire object as it is constructed.
            this.PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SuperMetric" /> class.
        /// This is provided for serialization purposes; most developers should not 
        /// use this unless they know what they are doing.
        /// </summary>
        public SuperMetric()
            : base()
        {
        }

        /// <summary>
        /// Populates the view-object from the schema-object.
        /// </summary>
        /// <param name="schemaObject">The schema object.</param>
        /// <remarks>
        /// This is a helper function; it is not symmetrical with PopulateSchemaObject and
        /// should only be called from constructors.
        /// </remarks>
        protected void PopulateFromSchemaObject(superMetric schemaObject)
        {
            // Copies id, name, formula, description and the extra XML. Id is the value used later
            // to build the delete URL.
            base.PopulateFromSchemaObject(schemaObject);
            this.Id = schemaObject.id;
            this.Name = schemaObject.name;
            this.Formula = schemaObject.formula;
            this.Description = schemaObject.description;
            this.Any = schemaObject.Any;
            this.AnyAttr = schemaObject.AnyAttr;
            return;
        }

        /// <summary>
        /// Populates the schema-object from the view-object.
        /// </summary>
        /// <param name="schemaObject">The schema object.</param>
        protected void PopulateSchemaObject(superMetric schemaObject)
        {
            // Mirrors PopulateFromSchemaObject. The result is the body that UpdateSuperMetric
            // sends.
            base.PopulateSchemaObject(schemaObject);
            schemaObject.id = this.Id;
            schemaObject.name = this.Name;
            schemaObject.formula = this.Formula;
            schemaObject.description = this.Description;
            schemaObject.Any = this.Any;
            schemaObject.AnyAttr = this.AnyAttr;
            return;
        }

        /// <summary>
        /// Creates the corresponding schema object.
        /// This method is used by the framework.  You should generally not need to call it.
        /// </summary>
        /// <returns>The created object.</returns>
        protected override object ToSchemaObject()
        {
            // A new schema object is built on every call.
            var schemaObject = new superMetric();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        /// <summary>Gets or sets the id.</summary>
        public string Id { get; set; }

        /// <summary>Gets or sets the name.</summary>
        public string Name { get; set; }

        /// <summary>Gets or sets the formula.</summary>
        public string Formula { get; set; }

        /// <summary>Gets or sets the description.</summary>
        public string Description { get; set; }

        /// <summary>Gets or sets any additional elements.</summary>
        public System.Xml.XmlElement[] Any { get; set; }

        /// <summary>Gets or sets any additional attributes.</summary>
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
    #endregion

    #region Operations

    public partial class SuperMetric
    {

        /// <summary>
        /// Sends DELETE for this super metric. Id is placed into the {id} template, so it should be
        /// set first. Nothing comes back and this view is left unchanged.
        /// </summary>
        [EmitterInfo(@"Href", @"/api/supermetrics/{id}")]
        [EmitterInfo(@"Operation", @"Delete")]
        public void DeleteSuperMetric()
        {
            // The template argument is added to Params, not pasted into the string, so the client
            // fills in {id}.
            var p = new Params();
            AddTemplateArgument(p, @"id", this.Id);
            // The path begins with "./", so it is resolved against the client's base address.
            this.Exchange(@"./api/supermetrics/{id}", Spring.Http.HttpMethod.DELETE, null, p);
            return;
        }

        /// <summary>
        /// Asynchronous version of DeleteSuperMetric
        /// </summary>
        [EmitterInfo(@"Href", @"/api/supermetrics/{id}")]
        [EmitterInfo(@"Operation", @"Delete")]
        public async System.Threading.Tasks.Task DeleteSuperMetricAsync()
        {
            // Same request as DeleteSuperMetric, awaited.
            var p = new Params();
            AddTemplateArgument(p, @"id", this.Id);
            await this.ExchangeAsync(@"./api/supermetrics/{id}", Spring.Http.HttpMethod.DELETE, null, p);
        }

        /// <summary>
        /// Asynchronous version of DeleteSuperMetric with cancellation support
        /// </summary>
        [EmitterInfo(@"Href", @"/api/supermetrics/{id}")]
        [EmitterInfo(@"Operation", @"Delete")]
        public async System.Threading.Tasks.Task DeleteSuperMetricAsync(System.Threading.CancellationToken cancellationToken)
        {
            // Same request as the overload above, but it passes the cancellation token to the
            // exchange.
            var p = new Params();
            AddTemplateArgument(p, @"id", this.Id);
            await this.ExchangeAsync(@"./api/supermetrics/{id}", Spring.Http.HttpMethod.DELETE, null, p, cancellationToken);
        }

        /// <summary>
        /// Sends PUT to the collection path with no {id}. The id travels in the body built from
        /// this view. The server's reply comes back as a new SuperMetric; this instance is not
        /// updated.
        /// </summary>
        [EmitterInfo(@"Href", @"/api/supermetrics")]
        [EmitterInfo(@"Operation", @"Put")]
        public SuperMetric UpdateSuperMetric()
        {
            // Params stays empty, since the path has no template arguments.
            var p = new Params();
            return FromSchemaObject<SuperMetric>(this.Client, this.ExchangeForMessage<superMetric>(@"./api/supermetrics", Spring.Http.HttpMethod.PUT, ToSchemaObject<superMetric>(this), p));
        }

        /// <summary>
        /// Asynchronous version of UpdateSuperMetric
        /// </summary>
        [EmitterInfo(@"Href", @"/api/supermetrics")]
        [EmitterInfo(@"Operation", @"Put")]
        public async System.Threading.Tasks.Task<SuperMetric> UpdateSuperMetricAsync()
        {
            // Same request as UpdateSuperMetric, awaited. The reply is again a new view.
            var p = new Params();
            return FromSchemaObject<SuperMetric>(this.Client, await this.ExchangeForMessageAsync<superMetric>(@"./api/supermetrics", Spring.Http.HttpMethod.PUT, ToSchemaObject<superMetric>(this), p));
        }

        /// <summary>
        /// Asynchronous version of UpdateSuperMetric with cancellation support
        /// </summary>
        [EmitterInfo(@"Href", @"/api/supermetrics")]
        [EmitterInfo(@"Operation", @"Put")]
        public async System.Threading.Tasks.Task<SuperMetric> UpdateSuperMetricAsync(System.Threading.CancellationToken cancellationToken)
        {
            // Same as the overload above, with the cancellation token passed to the exchange.
            var p = new Params();
            return FromSchemaObject<SuperMetric>(this.Client, await this.ExchangeForMessageAsync<superMetric>(@"./api/supermetrics", Spring.Http.HttpMethod.PUT, ToSchemaObject<superMetric>(this), p, cancellationToken));
        }
    }

    #endregion
}
