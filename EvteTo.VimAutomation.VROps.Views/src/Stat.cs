namespace EvteTo.VimAutomation.VROps.Views
{
    using EvteTo.VimAutomation.VROps.Schema;

    #region PopulateSchemaObject/PopulateFromSchemaObject

    /// <summary>
    /// Binds this view to the stat schema type. Most fields are copied as they stand, but StatKey,
    /// IntervalUnit and Links are converted to and from their own view types.
    /// </summary>
    [SchemaType(typeof(stat))]
    public class Stat : ViewBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Stat" /> class.
        /// </summary>
        /// <param name="client">The REST client/helper provided by Spring.NET.</param>
        /// <param name="schemaObject">The schema object.</param>
        public Stat(Spring.Rest.Client.IRestOperations client, stat schemaObject)
            : base(client)
        {
            // The client is set by the base constructor before this runs, so the nested views
            // built here get the same client as this one.
            this.PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Stat" /> class.
        /// This is provided for serialization purposes; most developers should not 
        /// use this unless they know what they are doing.
        /// </summary>
        public Stat()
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
        protected void PopulateFromSchemaObject(stat schemaObject)
        {
            // The base fields are copied first, and only then this type's own fields. Keep that
            // order if more fields are added.
            base.PopulateFromSchemaObject(schemaObject);
            // Timestamps, Data, Values and the threshold fields are single strings here, not
            // arrays as they are in StatContent. They are passed through unparsed.
            this.Timestamps = schemaObject.timestamps;
            // StatKey is wrapped in a StatKey view that shares this client. StatQuery and
            // StatContent keep their stat key as a plain string instead.
            this.StatKey = FromSchemaObject<StatKey>(this.Client, schemaObject.statKey);
            this.RollUpType = schemaObject.rollUpType;
            this.IntervalUnit = FromSchemaObject<IntervalUnit>(this.Client, schemaObject.intervalUnit);
            this.Data = schemaObject.data;
            this.Values = schemaObject.values;
            this.DtTimestamps = schemaObject.dtTimestamps;
            this.MinThresholdData = schemaObject.minThresholdData;
            this.MaxThresholdData = schemaObject.maxThresholdData;
            this.SmoothValues = schemaObject.smoothValues;
            // Each link is converted to a LinkTag view one element at a time, through
            // ConvertArray.
            this.Links = ConvertArray(schemaObject.links, x => FromSchemaObject<LinkTag>(this.Client, x));
            // Any and AnyAttr hold XML the schema does not name. Copying them both ways lets
            // unknown content survive a round trip.
            this.Any = schemaObject.Any;
            this.AnyAttr = schemaObject.AnyAttr;
            return;
        }

        /// <summary>
        /// Populates the schema-object from the view-object.
        /// </summary>
        /// <param name="schemaObject">The schema object.</param>
        protected void PopulateSchemaObject(stat schemaObject)
        {
            // This mirrors PopulateFromSchemaObject field for field. A field added to one method
            // must also be added to the other, or it is lost on the way out.
            base.PopulateSchemaObject(schemaObject);
            schemaObject.timestamps = this.Timestamps;
            // The nested views are turned back into their schema types so the serializer gets wire
            // objects, not views.
            schemaObject.statKey = ToSchemaObject<statKey>(this.StatKey);
            schemaObject.rollUpType = this.RollUpType;
            schemaObject.intervalUnit = ToSchemaObject<intervalUnit>(this.IntervalUnit);
            schemaObject.data = this.Data;
            schemaObject.values = this.Values;
            schemaObject.dtTimestamps = this.DtTimestamps;
            schemaObject.minThresholdData = this.MinThresholdData;
            schemaObject.maxThresholdData = this.MaxThresholdData;
            schemaObject.smoothValues = this.SmoothValues;
            schemaObject.links = ConvertArray(this.Links, ToSchemaObject<linkTag>);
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
            // A new schema object is built on every call, so changing it does not touch this view.
            var schemaObject = new stat();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        /// <summary>Gets or sets the timestamps.</summary>
        public string Timestamps { get; set; }

        /// <summary>Gets or sets the stat key.</summary>
        public StatKey StatKey { get; set; }

        /// <summary>Gets or sets the roll-up type.</summary>
        public string RollUpType { get; set; }

        /// <summary>Gets or sets the interval unit.</summary>
        public IntervalUnit IntervalUnit { get; set; }

        /// <summary>Gets or sets the data.</summary>
        public string Data { get; set; }

        /// <summary>Gets or sets the values.</summary>
        public string Values { get; set; }

        /// <summary>Gets or sets the dt timestamps.</summary>
        public string DtTimestamps { get; set; }

        /// <summary>Gets or sets the minimum threshold data.</summary>
        public string MinThresholdData { get; set; }

        /// <summary>Gets or sets the maximum threshold data.</summary>
        public string MaxThresholdData { get; set; }

        /// <summary>Gets or sets the smooth values.</summary>
        public string SmoothValues { get; set; }

        /// <summary>Gets or sets the links.</summary>
        public LinkTag[] Links { get; set; }

        /// <summary>Gets or sets any additional elements.</summary>
        public System.Xml.XmlElement[] Any { get; set; }

        /// <summary>Gets or sets any additional attributes.</summary>
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }

    /// <summary>
    /// Binds this view to the statContent schema type. The samples are typed arrays: longs for
    /// timestamps, doubles for data and strings for values.
    /// </summary>
    [SchemaType(typeof(statContent))]
    public class StatContent : ViewBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StatContent" /> class.
        /// </summary>
        /// <param name="client">The REST client/helper provided by Spring.NET.</param>
        /// <param name="schemaObject">The schema object.</param>
        public StatContent(Spring.Rest.Client.IRestOperations client, statContent schemaObject)
            : base(client)
        {
            // Fills the view from the wire object as it is constructed.
            this.PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StatContent" /> class.
        /// This is provided for serialization purposes; most developers should not 
        /// use this unless they know what they are doing.
        /// </summary>
        public StatContent()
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
        protected void PopulateFromSchemaObject(statContent schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            // The arrays are assigned by reference, not copied. Changing an element later changes
            // what the schema object sees.
            this.Timestamps = schemaObject.timestamps;
            this.Data = schemaObject.data;
            this.Values = schemaObject.values;
            this.Any = schemaObject.Any;
            // StatKey is a plain string here, not a StatKey view.
            this.StatKey = schemaObject.statKey;
            this.AnyAttr = schemaObject.AnyAttr;
            return;
        }

        /// <summary>
        /// Populates the schema-object from the view-object.
        /// </summary>
        /// <param name="schemaObject">The schema object.</param>
        protected void PopulateSchemaObject(statContent schemaObject)
        {
            // Every field is scalar or an array and is copied as it stands, so nothing here needs
            // converting.
            base.PopulateSchemaObject(schemaObject);
            schemaObject.timestamps = this.Timestamps;
            schemaObject.data = this.Data;
            schemaObject.values = this.Values;
            schemaObject.Any = this.Any;
            schemaObject.statKey = this.StatKey;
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
            var schemaObject = new statContent();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        /// <summary>Gets or sets the timestamps.</summary>
        public long[] Timestamps { get; set; }

        /// <summary>Gets or sets the data.</summary>
        public double[] Data { get; set; }

        /// <summary>Gets or sets the values.</summary>
        public string[] Values { get; set; }

        /// <summary>Gets or sets any additional elements.</summary>
        public System.Xml.XmlElement[] Any { get; set; }

        /// <summary>Gets or sets the stat key.</summary>
        public string StatKey { get; set; }

        /// <summary>Gets or sets any additional attributes.</summary>
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }

    /// <summary>
    /// Binds this view to the statContents schema type, a wrapper that holds only a StatContent
    /// array.
    /// </summary>
    [SchemaType(typeof(statContents))]
    public class StatContents : ViewBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StatContents" /> class.
        /// </summary>
        /// <param name="client">The REST client/helper provided by Spring.NET.</param>
        /// <param name="schemaObject">The schema object.</param>
        public StatContents(Spring.Rest.Client.IRestOperations client, statContents schemaObject)
            : base(client)
        {
            this.PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StatContents" /> class.
        /// This is provided for serialization purposes; most developers should not 
        /// use this unless they know what they are doing.
        /// </summary>
        public StatContents()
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
        protected void PopulateFromSchemaObject(statContents schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            // Each element becomes a StatContent view that shares this client.
            this.Statcontent = ConvertArray(schemaObject.statcontent, x => FromSchemaObject<StatContent>(this.Client, x));
            return;
        }

        /// <summary>
        /// Populates the schema-object from the view-object.
        /// </summary>
        /// <param name="schemaObject">The schema object.</param>
        protected void PopulateSchemaObject(statContents schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            // The method group ToSchemaObject<statContent> turns each view back into its schema
            // type.
            schemaObject.statcontent = ConvertArray(this.Statcontent, ToSchemaObject<statContent>);
            return;
        }

        /// <summary>
        /// Creates the corresponding schema object.
        /// This method is used by the framework.  You should generally not need to call it.
        /// </summary>
        /// <returns>The created object.</returns>
        protected override object ToSchemaObject()
        {
            var schemaObject = new statContents();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        /// <summary>Gets or sets the stat contents.</summary>
        public StatContent[] Statcontent { get; set; }
    }

    /// <summary>
    /// Binds this view to the statKey schema type. It carries only the key string.
    /// </summary>
    [SchemaType(typeof(statKey))]
    public class StatKey : ViewBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StatKey" /> class.
        /// </summary>
        /// <param name="client">The REST client/helper provided by Spring.NET.</param>
        /// <param name="schemaObject">The schema object.</param>
        public StatKey(Spring.Rest.Client.IRestOperations client, statKey schemaObject)
            : base(client)
        {
            this.PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StatKey" /> class.
        /// This is provided for serialization purposes; most developers should not 
        /// use this unless they know what they are doing.
        /// </summary>
        public StatKey()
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
        protected void PopulateFromSchemaObject(statKey schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            // The key string is copied as it stands, with no check or normalising.
            this.Key = schemaObject.key;
            return;
        }

        /// <summary>
        /// Populates the schema-object from the view-object.
        /// </summary>
        /// <param name="schemaObject">The schema object.</param>
        protected void PopulateSchemaObject(statKey schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.key = this.Key;
            return;
        }

        /// <summary>
        /// Creates the corresponding schema object.
        /// This method is used by the framework.  You should generally not need to call it.
        /// </summary>
        /// <returns>The created object.</returns>
        protected override object ToSchemaObject()
        {
            var schemaObject = new statKey();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        /// <summary>Gets or sets the key.</summary>
        public string Key { get; set; }
    }

    /// <summary>
    /// Binds this view to the statKeyList schema type, which wraps a StatKey array.
    /// </summary>
    [SchemaType(typeof(statKeyList))]
    public class StatKeyList : ViewBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StatKeyList" /> class.
        /// </summary>
        /// <param name="client">The REST client/helper provided by Spring.NET.</param>
        /// <param name="schemaObject">The schema object.</param>
        public StatKeyList(Spring.Rest.Client.IRestOperations client, statKeyList schemaObject)
            : base(client)
        {
            this.PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StatKeyList" /> class.
        /// This is provided for serialization purposes; most developers should not 
        /// use this unless they know what they are doing.
        /// </summary>
        public StatKeyList()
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
        protected void PopulateFromSchemaObject(statKeyList schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            // Each element becomes a StatKey view that shares this client.
            this.Statkey = ConvertArray(schemaObject.statkey, x => FromSchemaObject<StatKey>(this.Client, x));
            return;
        }

        /// <summary>
        /// Populates the schema-object from the view-object.
        /// </summary>
        /// <param name="schemaObject">The schema object.</param>
        protected void PopulateSchemaObject(statKeyList schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.statkey = ConvertArray(this.Statkey, ToSchemaObject<statKey>);
            return;
        }

        /// <summary>
        /// Creates the corresponding schema object.
        /// This method is used by the framework.  You should generally not need to call it.
        /// </summary>
        /// <returns>The created object.</returns>
        protected override object ToSchemaObject()
        {
            var schemaObject = new statKeyList();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        /// <summary>Gets or sets the stat keys.</summary>
        public StatKey[] Statkey { get; set; }
    }

    /// <summary>
    /// Binds this view to the statList schema type, which wraps a Stat array.
    /// </summary>
    [SchemaType(typeof(statList))]
    public class StatList : ViewBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StatList" /> class.
        /// </summary>
        /// <param name="client">The REST client/helper provided by Spring.NET.</param>
        /// <param name="schemaObject">The schema object.</param>
        public StatList(Spring.Rest.Client.IRestOperations client, statList schemaObject)
            : base(client)
        {
            this.PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StatList" /> class.
        /// This is provided for serialization purposes; most developers should not 
        /// use this unless they know what they are doing.
        /// </summary>
        public StatList()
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
        protected void PopulateFromSchemaObject(statList schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            // Each Stat goes through its own constructor, so its nested StatKey, IntervalUnit and
            // links are converted as well.
            this.Stat = ConvertArray(schemaObject.stat, x => FromSchemaObject<Stat>(this.Client, x));
            return;
        }

        /// <summary>
        /// Populates the schema-object from the view-object.
        /// </summary>
        /// <param name="schemaObject">The schema object.</param>
        protected void PopulateSchemaObject(statList schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.stat = ConvertArray(this.Stat, ToSchemaObject<stat>);
            return;
        }

        /// <summary>
        /// Creates the corresponding schema object.
        /// This method is used by the framework.  You should generally not need to call it.
        /// </summary>
        /// <returns>The created object.</returns>
        protected override object ToSchemaObject()
        {
            var schemaObject = new statList();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        /// <summary>Gets or sets the stats.</summary>
        public Stat[] Stat { get; set; }
    }

    /// <summary>
    /// Binds this view to the statQuery schema type. All of its fields are scalars and are copied
    /// directly.
    /// </summary>
    [SchemaType(typeof(statQuery))]
    public class StatQuery : ViewBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StatQuery" /> class.
        /// </summary>
        /// <param name="client">The REST client/helper provided by Spring.NET.</param>
        /// <param name="schemaObject">The schema object.</param>
        public StatQuery(Spring.Rest.Client.IRestOperations client, statQuery schemaObject)
            : base(client)
        {
            // Fills the view from the wire object as it is constructed.
            this.PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StatQuery" /> class.
        /// This is provided for serialization purposes; most developers should not 
        /// use this unless they know what they are doing.
        /// </summary>
        public StatQuery()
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
        protected void PopulateFromSchemaObject(statQuery schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            this.ResourceId = schemaObject.resourceId;
            this.StatKey = schemaObject.statKey;
            // Begin and End are plain longs. The copy does not check their order or range.
            this.Begin = schemaObject.begin;
            this.End = schemaObject.end;
            this.RollUpType = schemaObject.rollUpType;
            this.IntervalType = schemaObject.intervalType;
            this.IntervalQuantifier = schemaObject.intervalQuantifier;
            this.Dt = schemaObject.dt;
            // LatestMaxSamples and LatestMaxSamplesSpecified travel together. Under the
            // XmlSerializer "Specified" convention, the value is written only when the flag is
            // true.
            this.LatestMaxSamples = schemaObject.latestMaxSamples;
            this.LatestMaxSamplesSpecified = schemaObject.latestMaxSamplesSpecified;
            return;
        }

        /// <summary>
        /// Populates the schema-object from the view-object.
        /// </summary>
        /// <param name="schemaObject">The schema object.</param>
        protected void PopulateSchemaObject(statQuery schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            // Mirrors PopulateFromSchemaObject, including the Specified flag. If the flag were
            // dropped, a set LatestMaxSamples would not be written.
            schemaObject.resourceId = this.ResourceId;
            schemaObject.statKey = this.StatKey;
            schemaObject.begin = this.Begin;
            schemaObject.end = this.End;
            schemaObject.rollUpType = this.RollUpType;
            schemaObject.intervalType = this.IntervalType;
            schemaObject.intervalQuantifier = this.IntervalQuantifier;
            schemaObject.dt = this.Dt;
            schemaObject.latestMaxSamples = this.LatestMaxSamples;
            // Setting LatestMaxSamples alone is not enough. This flag must also be true for the
            // value to be serialized.
            schemaObject.latestMaxSamplesSpecified = this.LatestMaxSamplesSpecified;
            return;
        }

        /// <summary>
        /// Creates the corresponding schema object.
        /// This method is used by the framework.  You should generally not need to call it.
        /// </summary>
        /// <returns>The created object.</returns>
        protected override object ToSchemaObject()
        {
            var schemaObject = new statQuery();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        /// <summary>Gets or sets the resource id.</summary>
        public string ResourceId { get; set; }

        /// <summary>Gets or sets the stat key.</summary>
        public string StatKey { get; set; }

        /// <summary>Gets or sets the begin time.</summary>
        public long Begin { get; set; }

        /// <summary>Gets or sets the end time.</summary>
        public long End { get; set; }

        /// <summary>Gets or sets the roll-up type.</summary>
        public string RollUpType { get; set; }

        /// <summary>Gets or sets the interval type.</summary>
        public string IntervalType { get; set; }

        /// <summary>Gets or sets the interval quantifier.</summary>
        public int IntervalQuantifier { get; set; }

        /// <summary>Gets or sets the dt flag.</summary>
        public bool Dt { get; set; }

        /// <summary>Gets or sets the latest maximum samples.</summary>
        public int LatestMaxSamples { get; set; }

        /// <summary>Gets or sets a value indicating whether LatestMaxSamples is specified.</summary>
        public bool LatestMaxSamplesSpecified { get; set; }
    }
    #endregion
}
