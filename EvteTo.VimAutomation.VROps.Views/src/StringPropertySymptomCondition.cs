namespace EvteTo.VimAutomation.VROps.Views
{
    using EvteTo.VimAutomation.VROps.Schema;

    #region PopulateSchemaObject/PopulateFromSchemaObject

    /// <summary>
    /// Binds this view to the stringPropertySymptomCondition schema type. It adds a string value
    /// and its own extra attributes to PropertyCondition.
    /// </summary>
    [SchemaType(typeof(stringPropertySymptomCondition))]
    public class StringPropertySymptomCondition : PropertyCondition
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StringPropertySymptomCondition" /> class.
        /// </summary>
        /// <param name="client">The REST client/helper provided by Spring.NET.</param>
        /// <param name="schemaObject">The schema object.</param>
        public StringPropertySymptomCondition(Spring.Rest.Client.IRestOperations client, stringPropertySymptomCondition schemaObject)
            : base(client, schemaObject)
        {
            // The base constructor already receives the schema object. This call then copies the
            // fields declared on this type.
            this.PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StringPropertySymptomCondition" /> class.
        /// This is provided for serialization purposes; most developers should not 
        /// use this unless they know what they are doing.
        /// </summary>
        public StringPropertySymptomCondition()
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
        protected void PopulateFromSchemaObject(stringPropertySymptomCondition schemaObject)
        {
            // Runs the PropertyCondition copy before setting the fields of this type.
            base.PopulateFromSchemaObject(schemaObject);
            this.StringValue = schemaObject.stringValue;
            // AnyAttr2 is separate from any attribute array the base type may hold. Both are
            // needed for a full round trip.
            this.AnyAttr2 = schemaObject.AnyAttr2;
            return;
        }

        /// <summary>
        /// Populates the schema-object from the view-object.
        /// </summary>
        /// <param name="schemaObject">The schema object.</param>
        protected void PopulateSchemaObject(stringPropertySymptomCondition schemaObject)
        {
            // Copies the base fields first, then StringValue and AnyAttr2.
            base.PopulateSchemaObject(schemaObject);
            schemaObject.stringValue = this.StringValue;
            schemaObject.AnyAttr2 = this.AnyAttr2;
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
            var schemaObject = new stringPropertySymptomCondition();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        /// <summary>Gets or sets the string value.</summary>
        public string StringValue { get; set; }

        /// <summary>Gets or sets any additional attributes.</summary>
        public System.Xml.XmlAttribute[] AnyAttr2 { get; set; }
    }
    #endregion
}
