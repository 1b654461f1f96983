namespace EvteTo.VimAutomation.VROps.Views
{
    using EvteTo.VimAutomation.VROps.Schema;

    #region PopulateSchemaObject/PopulateFromSchemaObject

    /// <summary>
    /// Binds this view to the symptom schema type. Its times are longs, copied without conversion.
    /// </summary>
    [SchemaType(typeof(symptom))]
    public class Symptom : ViewBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Symptom" /> class.
        /// </summary>
        /// <param name="client">The REST client/helper provided by Spring.NET.</param>
        /// <param name="schemaObject">The schema object.</param>
        public Symptom(Spring.Rest.Client.IRestOperations client, symptom schemaObject)
            : base(client)
        {
            // Fills the view from the wire object as it is constructed.
            this.PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Symptom" /> class.
        /// This is provided for serialization purposes; most developers should not 
        /// use this unless they know what they are doing.
        /// </summary>
        public Symptom()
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
        protected void PopulateFromSchemaObject(symptom schemaObject)
        {
            // Copies the base fields first, then this type's own fields.
            base.PopulateFromSchemaObject(schemaObject);
            this.ResourceId = schemaObject.resourceId;
            // The start, update and cancel times are copied as raw long values, with no check on
            // their order.
            this.StartTimeUTC = schemaObject.startTimeUTC;
            this.UpdateTimeUTC = schemaObject.updateTimeUTC;
            this.CancelTimeUTC = schemaObject.cancelTimeUTC;
            this.SymptomCriticality = schemaObject.symptomCriticality;
            this.SymptomDefinitionId = schemaObject.symptomDefinitionId;
            this.Message = schemaObject.message;
            // Extension becomes an Extension view that shares this client. The links are converted
            // element by element.
            this.Extension = FromSchemaObject<Extension>(this.Client, schemaObject.extension);
            this.Links = ConvertArray(schemaObject.links, x => FromSchemaObject<LinkTag>(this.Client, x));
            this.Any = schemaObject.Any;
            this.Id = schemaObject.id;
            // Kpi is a plain bool, so it is always written when the object is serialized.
            this.Kpi = schemaObject.kpi;
            this.AnyAttr = schemaObject.AnyAttr;
            return;
        }

        /// <summary>
        /// Populates the schema-object from the view-object.
        /// </summary>
        /// <param name="schemaObject">The schema object.</param>
        protected void PopulateSchemaObject(symptom schemaObject)
        {
            // Mirrors PopulateFromSchemaObject field for field. A field added to one method must
            // also be added to the other.
            base.PopulateSchemaObject(schemaObject);
            schemaObject.resourceId = this.ResourceId;
            schemaObject.startTimeUTC = this.StartTimeUTC;
            schemaObject.updateTimeUTC = this.UpdateTimeUTC;
            schemaObject.cancelTimeUTC = this.CancelTimeUTC;
            schemaObject.symptomCriticality = this.SymptomCriticality;
            schemaObject.symptomDefinitionId = this.SymptomDefinitionId;
            schemaObject.message = this.Message;
            // The Extension view is turned back into its schema type.
            schemaObject.extension = ToSchemaObject<extension>(this.Extension);
            schemaObject.links = ConvertArray(this.Links, ToSchemaObject<linkTag>);
            schemaObject.Any = this.Any;
            schemaObject.id = this.Id;
            schemaObject.kpi = this.Kpi;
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
            var schemaObject = new symptom();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        /// <summary>Gets or sets the resource id.</summary>
        public string ResourceId { get; set; }

        /// <summary>Gets or sets the start time (UTC).</summary>
        public long StartTimeUTC { get; set; }

        /// <summary>Gets or sets the update time (UTC).</summary>
        public long UpdateTimeUTC { get; set; }

        /// <summary>Gets or sets the cancel time (UTC).</summary>
        public long CancelTimeUTC { get; set; }

        /// <summary>Gets or sets the symptom criticality.</summary>
        public string SymptomCriticality { get; set; }

        /// <summary>Gets or sets the symptom definition id.</summary>
        public string SymptomDefinitionId { get; set; }

        /// <summary>Gets or sets the message.</summary>
        public string Message { get; set; }

        /// <summary>Gets or sets the extension.</summary>
        public Extension Extension { get; set; }

        /// <summary>Gets or sets the links.</summary>
        public LinkTag[] Links { get; set; }

        /// <summary>Gets or sets any additional elements.</summary>
        public System.Xml.XmlElement[] Any { get; set; }

        /// <summary>Gets or sets the id.</summary>
        public string Id { get; set; }

        /// <summary>Gets or sets a value indicating whether this is a KPI.</summary>
        public bool Kpi { get; set; }

        /// <summary>Gets or sets any additional attributes.</summary>
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
    #endregion
}
