/*
 * Defines seven view classes that each pair a schema object with a CloudClient and can turn their
 * state back into a schema object. Every class follows one pattern: an internal constructor hands
 * the schema object and client to its base class, and a public parameterless constructor creates
 * an empty view. GetSchemaObject builds a new schema instance from the view's AnyAttr and Value,
 * and ToString shows Value. Five classes derive from CimAnySimple, CimChangeable derives from
 * CimUnsignedShort and CimCaption derives from CimString.
 */
using EvteTo.VimAutomation.Cloud.Schema;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class CimRASDResource : CimAnySimple
    {
        /// <summary>
        /// Wraps an existing ResourceType1; the base class receives both the schema object and the
        /// client.
        /// </summary>
        internal CimRASDResource(ResourceType1 schemaObject, CloudClient client) : base(schemaObject, client) {}

        public CimRASDResource() {}

        /// <summary>
        /// Builds a fresh ResourceType1 on each call from the view's current AnyAttr and Value.
        /// Reassigning either property on the view afterwards does not change an object already
        /// returned.
        /// </summary>
        internal override object GetSchemaObject()
        {
            return new ResourceType1()
                       {
                           AnyAttr = AnyAttr, 
                           Value = Value
                       };
        }

        /// <summary>
        /// Only Value appears in the text; AnyAttr is left out.
        /// </summary>
        public override string ToString()
        {
            return Value.ToString();
        }
    }

    public class CimConsumerVisibility : CimAnySimple
    {
        internal CimConsumerVisibility(ConsumerVisibility schemaObject, CloudClient client) : base(schemaObject, client) { }

        public CimConsumerVisibility() { }

        internal override object GetSchemaObject()
        {
            return new ConsumerVisibility()
            {
                AnyAttr = AnyAttr,
                Value = Value
            };
        }

        public override string ToString()
        {
            return Value.ToString();
        }
    }

    public class CimMappingBehavior : CimAnySimple
    {
        internal CimMappingBehavior(MappingBehavior schemaObject, CloudClient client) : base(schemaObject, client) { }

        public CimMappingBehavior() { }

        internal override object GetSchemaObject()
        {
            return new MappingBehavior()
            {
                AnyAttr = AnyAttr,
                Value = Value
            };
        }

        public override string ToString()
        {
            return Value.ToString();
        }
    }

    /// <summary>
    /// Follows the same pattern as the CimAnySimple views, but is built on CimUnsignedShort and
    /// maps to ChangeableType.
    /// </summary>
    public class CimChangeable : CimUnsignedShort
    {
        internal CimChangeable(ChangeableType schemaObject, CloudClient client) : base(schemaObject, client) { }

        public CimChangeable() { }

        internal override object GetSchemaObject()
        {
            return new ChangeableType()
            {
                AnyAttr = AnyAttr,
                Value = Value
            };
        }

        public override string ToString()
        {
            return Value.ToString();
        }
    }

    public class CimCaption : CimString
    {
        internal CimCaption(Caption schemaObject, CloudClient client) : base(schemaObject, client) { }

        public CimCaption() { }

        internal override object GetSchemaObject()
        {
            return new Caption()
            {
                AnyAttr = AnyAttr,
                Value = Value
            };
        }

        /// <summary>
        /// Returns Value as it is, with no ToString call, because the CimString base already holds
        /// it as a string.
        /// </summary>
        public override string ToString()
        {
            return Value;
        }
    }

    public class CimAutomaticRecoveryAction : CimAnySimple
    {
        internal CimAutomaticRecoveryAction(AutomaticRecoveryAction schemaObject, CloudClient client) : base(schemaObject, client) { }

        public CimAutomaticRecoveryAction() { }

        internal override object GetSchemaObject()
        {
            return new AutomaticRecoveryAction()
            {
                AnyAttr = AnyAttr,
                Value = Value
            };
        }

        public override string ToString()
        {
            return Value.ToString();
        }
    }

    public class CimAutomaticShutdownAction : CimAnySimple
    {
        internal CimAutomaticShutdownAction(AutomaticShutdownAction schemaObject, CloudClient client) : base(schemaObject, client) { }

        public CimAutomaticShutdownAction() { }

        /// <summary>
        /// As in the other views, a new AutomaticShutdownAction is created on each call rather than
        /// reusing the schema object given to the constructor.
        /// </summary>
        internal override object GetSchemaObject()
        {
            return new AutomaticShutdownAction()
            {
                AnyAttr = AnyAttr,
                Value = Value
            };
        }

        public override string ToString()
        {
            return Value.ToString();
        }
    }

}
