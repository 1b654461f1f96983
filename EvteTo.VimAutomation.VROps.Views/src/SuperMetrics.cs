namespace EvteTo.VimAutomation.VROps.Views
{
    using EvteTo.VimAutomation.VROps.Schema;

    #region PopulateSchemaObject/PopulateFromSchemaObject

    /// <summary>
    /// Binds this view to the superMetrics schema type: one page of super metrics, with page info
    /// and links.
    /// </summary>
    [SchemaType(typeof(superMetrics))]
    public class SuperMetrics : ViewBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SuperMetrics" /> class.
        /// </summary>
        /// <param name="client">The REST client/helper provided by Spring.NET.</param>
        /// <param name="schemaObject">The schema object.</param>
        public SuperMetrics(Spring.Rest.Client.IRestOperations client, superMetrics schemaObject)
            : base(client)
        {
            // Fills the view from the wire object as it is constructed.
            this.PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SuperMetrics" /> class.
        /// This is provided for serialization purposes; most developers should not 
        /// use this unless they know what they are doing.
        /// </summary>
        public SuperMetrics()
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
        protected void PopulateFromSchemaObject(superMetrics schemaObject)
        {
            // Copies the base fields first, then the page info, links and items.
            base.PopulateFromSchemaObject(schemaObject);
            // PageInfo becomes a view that shares this client, as do the links and items below.
            this.PageInfo = FromSchemaObject<PageInfo>(this.Client, schemaObject.pageInfo);
            this.Links = ConvertArray(schemaObject.links, x => FromSchemaObject<LinkTag>(this.Client, x));
            // Each super metric becomes a SuperMetric view with this client, so its delete and
            // update calls use the same connection.
            this.Supermetric = ConvertArray(schemaObject.supermetric, x => FromSchemaObject<SuperMetric>(this.Client, x));
            return;
        }

        /// <summary>
        /// Populates the schema-object from the view-object.
        /// </summary>
        /// <param name="schemaObject">The schema object.</param>
        protected void PopulateSchemaObject(superMetrics schemaObject)
        {
            // Converts each part back to its schema type, in the same order as the read.
            base.PopulateSchemaObject(schemaObject);
            schemaObject.pageInfo = ToSchemaObject<pageInfo>(this.PageInfo);
            schemaObject.links = ConvertArray(this.Links, ToSchemaObject<linkTag>);
            schemaObject.supermetric = ConvertArray(this.Supermetric, ToSchemaObject<superMetric>);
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
            var schemaObject = new superMetrics();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        /// <summary>Gets or sets the page info.</summary>
        public PageInfo PageInfo { get; set; }

        /// <summary>Gets or sets the links.</summary>
        public LinkTag[] Links { get; set; }

        /// <summary>Gets or sets the super metrics.</summary>
        public SuperMetric[] Supermetric { get; set; }
    }
    #endregion
}
