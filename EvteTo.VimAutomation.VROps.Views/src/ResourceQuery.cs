/*
 * Holds the criteria of a resource query and copies them one field at a time between the view and
 * the resourceQuery schema type. Thirteen of the properties are string arrays, and CollectorId is
 * an array of nullable ints. Three numeric criteria each come paired with a Specified flag, and
 * both members of each pair are copied in both directions. No field goes through ViewBase helpers,
 * so arrays and the XML extension members are shared with the schema object by reference.
 */
using LocalSchema = EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
    [LocalSchema.SchemaType(typeof(LocalSchema.resourceQuery))]
    public class ResourceQuery : ViewBase
    {
        public ResourceQuery(IRestOperations client, LocalSchema.resourceQuery schemaObject) : base(client) { PopulateFromSchemaObject(schemaObject); }
        public ResourceQuery() { }
        protected void PopulateFromSchemaObject(LocalSchema.resourceQuery schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            Name = schemaObject.name;
            Regex = schemaObject.regex;
            AdapterKind = schemaObject.adapterKind;
            ResourceKind = schemaObject.resourceKind;
            CollectorName = schemaObject.collectorName;
            // CollectorId entries are nullable ints, so individual elements may be null; the array
            // is passed through without inspecting them.
            CollectorId = schemaObject.collectorId;
            MaintenanceScheduleId = schemaObject.maintenanceScheduleId;
            AdapterInstanceId = schemaObject.adapterInstanceId;
            // RecentlyAdded is a long that defaults to 0 and has its own RecentlyAddedSpecified
            // flag, and setting one does not change the other. For example, RecentlyAdded = 5 with
            // the flag left false reaches the schema object as 5 and false.
            RecentlyAdded = schemaObject.recentlyAdded;
            RecentlyAddedSpecified = schemaObject.recentlyAddedSpecified;
            ResourceState = schemaObject.resourceState;
            ResourceStatus = schemaObject.resourceStatus;
            ResourceHealth = schemaObject.resourceHealth;
            ParentId = schemaObject.parentId;
            CredentialId = schemaObject.credentialId;
            ResourceId = schemaObject.resourceId;
            PropertyName = schemaObject.propertyName;
            PropertyValue = schemaObject.propertyValue;
            StatKey = schemaObject.statKey;
            // Each stat bound has its own Specified flag and is copied independently. A lower
            // bound of 10 with its flag true can sit beside an upper bound of 0 with its flag
            // false, and both states survive the copy.
            StatKeyLowerBound = schemaObject.statKeyLowerBound;
            StatKeyLowerBoundSpecified = schemaObject.statKeyLowerBoundSpecified;
            StatKeyUpperBound = schemaObject.statKeyUpperBound;
            StatKeyUpperBoundSpecified = schemaObject.statKeyUpperBoundSpecified;
            // StatKeyInclusive has no Specified companion and is always copied; a view made with
            // the parameterless constructor carries false.
            StatKeyInclusive = schemaObject.statKeyInclusive;
            Any = schemaObject.Any;
            AnyAttr = schemaObject.AnyAttr;
        }
        protected void PopulateSchemaObject(LocalSchema.resourceQuery schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            // Writing mirrors the read above field for field. A property added to the class must
            // be added to both methods, or it is lost in one direction of the round trip.
            schemaObject.name = Name;
            schemaObject.regex = Regex;
            schemaObject.adapterKind = AdapterKind;
            schemaObject.resourceKind = ResourceKind;
            schemaObject.collectorName = CollectorName;
            schemaObject.collectorId = CollectorId;
            schemaObject.maintenanceScheduleId = MaintenanceScheduleId;
            schemaObject.adapterInstanceId = AdapterInstanceId;
            schemaObject.recentlyAdded = RecentlyAdded;
            schemaObject.recentlyAddedSpecified = RecentlyAddedSpecified;
            schemaObject.resourceState = ResourceState;
            schemaObject.resourceStatus = ResourceStatus;
            schemaObject.resourceHealth = ResourceHealth;
            schemaObject.parentId = ParentId;
            schemaObject.credentialId = CredentialId;
            schemaObject.resourceId = ResourceId;
            schemaObject.propertyName = PropertyName;
            schemaObject.propertyValue = PropertyValue;
            schemaObject.statKey = StatKey;
            schemaObject.statKeyLowerBound = StatKeyLowerBound;
            schemaObject.statKeyLowerBoundSpecified = StatKeyLowerBoundSpecified;
            schemaObject.statKeyUpperBound = StatKeyUpperBound;
            schemaObject.statKeyUpperBoundSpecified = StatKeyUpperBoundSpecified;
            schemaObject.statKeyInclusive = StatKeyInclusive;
            schemaObject.Any = Any;
            schemaObject.AnyAttr = AnyAttr;
        }
        protected override object ToSchemaObject()
        {
            var schemaObject = new LocalSchema.resourceQuery();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        public string[] Name { get; set; }
        public string[] Regex { get; set; }
        public string[] AdapterKind { get; set; }
        public string[] ResourceKind { get; set; }
        public string[] CollectorName { get; set; }
        public int?[] CollectorId { get; set; }
        public string[] MaintenanceScheduleId { get; set; }
        public string[] AdapterInstanceId { get; set; }
        public long RecentlyAdded { get; set; }
        public bool RecentlyAddedSpecified { get; set; }
        public string[] ResourceState { get; set; }
        public string[] ResourceStatus { get; set; }
        public string[] ResourceHealth { get; set; }
        public string[] ParentId { get; set; }
        public string[] CredentialId { get; set; }
        public string[] ResourceId { get; set; }
        /// <summary>
        /// PropertyName and PropertyValue are single strings, unlike the array criteria, so a query
        /// holds only one name-value pair.
        /// </summary>
        public string PropertyName { get; set; }
        public string PropertyValue { get; set; }
        public string StatKey { get; set; }
        public double StatKeyLowerBound { get; set; }
        public bool StatKeyLowerBoundSpecified { get; set; }
        public double StatKeyUpperBound { get; set; }
        public bool StatKeyUpperBoundSpecified { get; set; }
        public bool StatKeyInclusive { get; set; }
        public System.Xml.XmlElement[] Any { get; set; }
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
}
