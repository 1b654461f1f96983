/*
 * Wraps a privilegeKeys schema object, which holds a plain array of privilege key strings. Each
 * ToSchemaObject call converts it back into a new privilegeKeys.
 */
namespace EvteTo.VimAutomation.VROps.Views {
    using EvteTo.VimAutomation.VROps.Schema;
   
    using Spring.Rest.Client;
    /// <summary>
    /// A group of privileges keys
    /// </summary>
    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.privilegeKeys))]
    public class PrivilegeKeys : ViewBase  
    {
        public PrivilegeKeys (IRestOperations client, EvteTo.VimAutomation.VROps.Schema.privilegeKeys schemaObject) : base(client) {
            PopulateFromSchemaObject(schemaObject);
        }

        public PrivilegeKeys () {}

        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.privilegeKeys schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
          	// The string array is assigned, not cloned, so the view and the schema object share
          	// one array; replacing an element through either is seen by both.
          	Privilegekey = schemaObject.privilegekey;
        }

        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.privilegeKeys schemaObject) {
            base.PopulateSchemaObject(schemaObject);
          	schemaObject.privilegekey = Privilegekey;
        }

        protected override object ToSchemaObject() {
            var schemaObject = new EvteTo.VimAutomation.VROps.Schema.privilegeKeys();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

      	public string[] Privilegekey { get; set; }
    }
}
