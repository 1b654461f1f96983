/*
 * Wraps a privileges schema object as a view holding an array of Privilege views bound to this
 * view's Client. It builds a new privileges schema object on every ToSchemaObject call.
 */
namespace EvteTo.VimAutomation.VROps.Views {
    using EvteTo.VimAutomation.VROps.Schema;
   
    using Spring.Rest.Client;

    /// <summary>
    /// A group of privileges
    /// </summary>
    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.privileges))]
    public class Privileges : ViewBase  
    {
        public Privileges(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.privileges schemaObject) : base(client) {
            PopulateFromSchemaObject(schemaObject);
        }

        public Privileges() {}

        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.privileges schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
          	// Here Privilege names both the property and the element class. As a generic type
          	// argument and in FromSchemaObject<Privilege> it resolves to the class.
          	Privilege = ViewBase.ConvertArray<EvteTo.VimAutomation.VROps.Schema.privilege,Privilege>(schemaObject.privilege, x => ViewBase.FromSchemaObject<Privilege>(Client, x));
        }

        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.privileges schemaObject) {
            base.PopulateSchemaObject(schemaObject);
          	// Converting back maps each Privilege view through the static ToSchemaObject helper
          	// into a privilege schema object.
          	schemaObject.privilege = ViewBase.ConvertArray<Privilege,EvteTo.VimAutomation.VROps.Schema.privilege>(Privilege, ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.privilege>);
        }

        protected override object ToSchemaObject() {
            var schemaObject = new EvteTo.VimAutomation.VROps.Schema.privileges();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

      	public Privilege[] Privilege { get; set; }
    }
}
