namespace EvteTo.VimAutomation.VROps.Views
{
    using System.Xml;
    using System.Xml.XPath;
    using Spring.Http;
    using Spring.Rest.Client;
    using EvteTo.VimAutomation.VROps.Schema;



    /// <summary>
    /// Request body for creating an adapter instance. It is only converted to and from the schema
    /// and makes no REST calls itself.
    /// </summary>
    [SchemaType( typeof( EvteTo.VimAutomation.VROps.Schema.createadapterinstance ) )]
    public class Createadapterinstance : ViewBase
    {
        public Createadapterinstance( IRestOperations client, EvteTo.VimAutomation.VROps.Schema.createadapterinstance schemaObject )
           : base(client)
        {
            PopulateFromSchemaObject( schemaObject );
         }

        public Createadapterinstance()
        {
        }

        protected void PopulateFromSchemaObject( EvteTo.VimAutomation.VROps.Schema.createadapterinstance schemaObject )
        {
            base.PopulateFromSchemaObject(schemaObject);
            this.Name = schemaObject.name;
            this.Description = schemaObject.description;
            this.CollectorId = schemaObject.collectorId;
            this.CollectorGroupId = schemaObject.collectorGroupId;
            this.AdapterKindKey = schemaObject.adapterKindKey;
            // Each resource identifier becomes a Namevalue view. The order of the schema array is
            // kept.
            this.ResourceIdentifiers = ConvertArray<EvteTo.VimAutomation.VROps.Schema.namevalue, Namevalue>(schemaObject.resourceIdentifiers,  x => FromSchemaObject<Namevalue>(Client, x));
            // Credential is one nested view, converted the same way as the array elements.
            this.Credential = FromSchemaObject<CredentialInstance>(Client, schemaObject.credential);
            this.MonitoringInterval = schemaObject.monitoringInterval;
            // MonitoringInterval is an int that defaults to 0. MonitoringIntervalSpecified tells
            // an unsent interval apart from a real 0, so it must be copied together with the
            // value.
            this.MonitoringIntervalSpecified = schemaObject.monitoringIntervalSpecified;
            this.Any = schemaObject.Any;
            this.AnyAttr = schemaObject.AnyAttr;
        }

        protected void PopulateSchemaObject( EvteTo.VimAutomation.VROps.Schema.createadapterinstance schemaObject )
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.name = this.Name;
            schemaObject.description = this.Description;
            // CollectorId and CollectorGroupId are both copied as given. Nothing here checks that
            // only one of them is set.
            schemaObject.collectorId = this.CollectorId;
            schemaObject.collectorGroupId = this.CollectorGroupId;
            schemaObject.adapterKindKey = this.AdapterKindKey;
            schemaObject.resourceIdentifiers = ConvertArray<Namevalue, EvteTo.VimAutomation.VROps.Schema.namevalue>(this.ResourceIdentifiers, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.namevalue>);
            // The cast to ViewBase selects the ToSchemaObject overload that takes a view, the same
            // way as for CompositeSymptomSet.Symptomsets.
            schemaObject.credential = ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.credentialInstance>(this.Credential);
            schemaObject.monitoringInterval = this.MonitoringInterval;
            // When MonitoringIntervalSpecified is left false, the schema object marks
            // monitoringInterval as not present, so a value set on MonitoringInterval alone is not
            // marked as sent.
            schemaObject.monitoringIntervalSpecified = this.MonitoringIntervalSpecified;
            schemaObject.Any = this.Any;
            schemaObject.AnyAttr = this.AnyAttr;
        }

        protected override object ToSchemaObject()
        {
            EvteTo.VimAutomation.VROps.Schema.createadapterinstance schemaObject = new EvteTo.VimAutomation.VROps.Schema.createadapterinstance();
            PopulateSchemaObject( schemaObject );
            return schemaObject;
        }




            /// <summary>Gets or sets the value of the <c>name</c> attribute.</summary>
            public string Name { get; set; }

            /// <summary>Gets or sets the value of the <c>description</c> attribute.</summary>
            public string Description { get; set; }

            /// <summary>Gets or sets the value of the <c>collectorId</c> attribute.</summary>
            public string CollectorId { get; set; }

            /// <summary>Gets or sets the value of the <c>collectorGroupId</c> attribute.</summary>
            public string CollectorGroupId { get; set; }

            /// <summary>Gets or sets the value of the <c>adapterKindKey</c> attribute.</summary>
            public string AdapterKindKey { get; set; }

            /// <summary>Gets or sets the value of the <c>resourceIdentifiers</c> element property.</summary>
            public Namevalue[] ResourceIdentifiers { get; set; }

            /// <summary>Gets or sets the value of the <c>credential</c> element property.</summary>
            public CredentialInstance Credential { get; set; }

            /// <summary>Gets or sets the value of the <c>monitoringInterval</c> element property.</summary>
            public int MonitoringInterval { get; set; }

            /// <summary>
            /// Gets or sets a value indicating whether the <c>monitoringInterval</c> element property is specified.
            /// </summary>
            public bool MonitoringIntervalSpecified { get; set; }

            /// <summary>Gets or sets the value of the <c>Any</c> element property.</summary>
            public XmlElement[] Any { get; set; }

            /// <summary>Gets or sets the additional attributes.</summary>
            public XmlAttribute[] AnyAttr { get; set; }

    }
}
