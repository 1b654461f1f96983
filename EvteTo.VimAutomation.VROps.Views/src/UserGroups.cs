/*
 * Wraps a list of user groups as a view. The client-taking constructor turns each schema usergroup
 * into a Usergroup view bound to the same client. ToSchemaObject goes the other way: it builds a
 * fresh userGroups and converts each Usergroup back into its schema form.
 */
using Spring.Http;
using Spring.Json;
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views 
{ 
    [SchemaType(typeof(userGroups))]
    public class UserGroups : ViewBase
    {
        public UserGroups(IRestOperations client, userGroups schemaObject)
            : base(client)
        {
            this.PopulateFromSchemaObject(schemaObject);
        }

        public UserGroups()
        {            
        }

        protected void PopulateFromSchemaObject(userGroups schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            // Each converted Usergroup receives this.Client, so operations called on an item of
            // the list go through the client that loaded the list.
            this.Usergroup = ConvertArray(schemaObject.usergroup, x => FromSchemaObject<Usergroup>(this.Client, x));
        }
        
        protected void PopulateSchemaObject(userGroups schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.usergroup = ConvertArray(this.Usergroup, ToSchemaObject<usergroup>);
        }

        protected override object ToSchemaObject()
        {
            var schemaObject = new userGroups();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        public Usergroup[] Usergroup { get; set; }
    } 
}
