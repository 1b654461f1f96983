/*
 * Wraps a privilegeGroups schema object as a view holding an array of Privilegegroup views, each
 * converted with this view's Client. It converts back through ToSchemaObject, which creates a new
 * privilegeGroups on each call.
 */
namespace EvteTo.VimAutomation.VROps.Views {
    using EvteTo.VimAutomation.VROps.Schema;
   
    using Spring.Rest.Client;

    /// <summary>
    /// A group of privilege groups
    /// </summary>
    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.privilegeGroups))]
    public class PrivilegeGroups : ViewBase  
    {
        public PrivilegeGroups(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.privilegeGroups schemaObject) : base(client) {
            PopulateFromSchemaObject(schemaObject);
        }

        public PrivilegeGroups() {}

        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.privilegeGroups schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
          	// Inside this class, Privilegegroup names both the property and the element class. As
          	// a generic type argument it resolves to the class, while on the left of the
          	// assignment it is the property.
          	Privilegegroup = ViewBase.ConvertArray<EvteTo.VimAutomation.VROps.Schema.privilegegroup,Privilegegroup>(schemaObject.privilegegroup, x => ViewBase.FromSchemaObject<Privilegegroup>(Client, x));
        }

        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.privilegeGroups schemaObject) {
            base.PopulateSchemaObject(schemaObject);
          	schemaObject.privilegegroup = ViewBase.ConvertArray<Privilegegroup,EvteTo.VimAutomation.VROps.Schema.privilegegroup>(Privilegegroup, ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.privilegegroup>);
        }

        protected override object ToSchemaObject() {
            var schemaObject = new EvteTo.VimAutomation.VROps.Schema.privilegeGroups();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

      	public Privilegegroup[] Privilegegroup { get; set; }
    }
}
