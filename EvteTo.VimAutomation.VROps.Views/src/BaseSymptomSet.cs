/*
 * Abstract base for symptom set views. It adds no fields of its own, so both populate methods only
 * forward to ViewBase.
 */
using Spring.Rest;
using Spring.Rest.Client;
using Spring.Http;
using Spring.Http.Converters.Xml;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views {
    /// <summary>
    /// This is the base abstract class for symptom sets.
    /// </summary>
    [SchemaType(typeof(Schema.baseSymptomSet))]
    public abstract class BaseSymptomSet : ViewBase {
        
        /// <summary>
        /// The populate call below copies only the ViewBase part of the schema object, because this
        /// type has nothing else to copy.
        /// </summary>
        public BaseSymptomSet(IRestOperations client, Schema.baseSymptomSet schemaObject) 
            : base(client) {
            PopulateFromSchemaObject(schemaObject);
        }

        public BaseSymptomSet() { }

        protected void PopulateFromSchemaObject(Schema.baseSymptomSet schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
        }

        protected void PopulateSchemaObject(Schema.baseSymptomSet schemaObject) {
            base.PopulateSchemaObject(schemaObject);
        }
    }
}
