/*
 * Maps a passwordChange schema object to a view with the current and new password strings plus any
 * extra XML elements and attributes, and back again. ToSchemaObject creates a new passwordChange
 * on each call and fills it through PopulateSchemaObject.
 */
namespace EvteTo.VimAutomation.VROps.Views {
    using EvteTo.VimAutomation.VROps.Schema;
   
    using Spring.Rest.Client;
    using System.Xml;

    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.passwordChange))]
    public class PasswordChange : ViewBase  
    {
        public PasswordChange(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.passwordChange schemaObject) : base(client) {
            PopulateFromSchemaObject(schemaObject);
        }

        public PasswordChange() {}

        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.passwordChange schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
          	CurrentPassword = schemaObject.currentPassword;
         	NewPassword = schemaObject.newPassword;
		    // Any and AnyAttr are array references, so the view and the schema object share the
		    // same arrays; changing an element through one is seen through the other.
		    Any = schemaObject.Any;
		    AnyAttr = schemaObject.AnyAttr;
        }

        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.passwordChange schemaObject) {
            base.PopulateSchemaObject(schemaObject);
          	schemaObject.currentPassword = CurrentPassword;
          	schemaObject.newPassword = NewPassword;
            
            // The outbound direction hands back the arrays that were read in, so extra XML
            // received from a schema object round-trips unchanged unless it is replaced.
            schemaObject.Any = Any;
            schemaObject.AnyAttr = AnyAttr;
        }

        protected override object ToSchemaObject() {
            var schemaObject = new EvteTo.VimAutomation.VROps.Schema.passwordChange();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

      	public string CurrentPassword { get; set; }

      	public string NewPassword { get; set; }

        public XmlElement[] Any { get; set; }
        public XmlAttribute[] AnyAttr { get; set; }
    }
}
