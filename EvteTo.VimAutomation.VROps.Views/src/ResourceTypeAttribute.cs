/*
 * Maps a resourceTypeAttribute schema object to and from a view of one attribute: key, name,
 * description, unit, data type, rollup type, monitoring flags, and two enum-valued fields that
 * each have a Specified flag. Inbound, the client constructor calls PopulateFromSchemaObject,
 * which copies scalar fields directly and turns the two schema enums into view enums through
 * FromSchemaObject. Outbound, ToSchemaObject builds a fresh schema object, and
 * PopulateSchemaObject converts those enums back with ToSchemaEnum.
 */
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
    [SchemaType(typeof(resourceTypeAttribute))]
    public class ResourceTypeAttribute : ViewBase
    {
        public ResourceTypeAttribute(IRestOperations client, resourceTypeAttribute schemaObject) : base(client)
        {
            PopulateFromSchemaObject(schemaObject);
            return;
        }
        public ResourceTypeAttribute()
        {
            return;
        }
        protected void PopulateFromSchemaObject(resourceTypeAttribute schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            this.Key = schemaObject.key;
            this.Name = schemaObject.name;
            this.Description = schemaObject.description;
            this.DefaultMonitored = schemaObject.defaultMonitored;
            // The view property is spelled RollUpType while the schema field is rollupType, and
            // both directions use exactly these names.
            this.RollUpType = schemaObject.rollupType;
            // The enum value and its Specified flag are copied as separate properties and neither
            // sets the other, so a caller who changes InstanceType must also set
            // InstanceTypeSpecified.
            this.InstanceType = ViewBase.FromSchemaObject<InstanceType>(this.Client, schemaObject.instanceType);
            this.InstanceTypeSpecified = schemaObject.instanceTypeSpecified;
            this.Unit = schemaObject.unit;
            this.DataType = schemaObject.dataType;
            this.Monitoring = schemaObject.monitoring;
            // Schema field dtSubType maps to view property DtSubtype, with the same independent
            // Specified flag as InstanceType.
            this.DtSubtype = ViewBase.FromSchemaObject<DtSubtype>(this.Client, schemaObject.dtSubType);
            this.DtSubtypeSpecified = schemaObject.dtSubTypeSpecified;
            this.Property = schemaObject.property;
            return;
        }
        protected void PopulateSchemaObject(resourceTypeAttribute schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.key = this.Key;
            schemaObject.name = this.Name;
            schemaObject.description = this.Description;
            schemaObject.defaultMonitored = this.DefaultMonitored;
            schemaObject.rollupType = this.RollUpType;
            // Outbound enums use ToSchemaEnum rather than the ToSchemaObject converter that nested
            // objects use.
            schemaObject.instanceType = ViewBase.ToSchemaEnum<instanceType>(this.InstanceType);
            schemaObject.instanceTypeSpecified = this.InstanceTypeSpecified;
            schemaObject.unit = this.Unit;
            schemaObject.dataType = this.DataType;
            schemaObject.monitoring = this.Monitoring;
            schemaObject.dtSubType = ViewBase.ToSchemaEnum<dtSubtype>(this.DtSubtype);
            schemaObject.dtSubTypeSpecified = this.DtSubtypeSpecified;
            schemaObject.property = this.Property;
            return;
        }
        protected override object ToSchemaObject()
        {
            resourceTypeAttribute schemaObject = new resourceTypeAttribute();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        public string Key { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public bool DefaultMonitored { get; set; }

        public string RollUpType { get; set; }

        public InstanceType InstanceType { get; set; }

        public bool InstanceTypeSpecified { get; set; }

        public string Unit { get; set; }

        public string DataType { get; set; }

        public bool Monitoring { get; set; }

        public DtSubtype DtSubtype { get; set; }

        public bool DtSubtypeSpecified { get; set; }

        public bool Property { get; set; }
    }
}
