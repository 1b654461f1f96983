/*
 * Wraps a list of users as a view. The client-taking constructor converts each schema user into a
 * User view bound to the same client. ToSchemaObject builds a new userlist with each User
 * converted back.
 */
using Spring.Http;
using Spring.Json;
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views 
{ 
    [SchemaType(typeof(userlist))]
    public class Userlist : ViewBase
    {
        public Userlist(IRestOperations client, userlist schemaObject)
            : base(client)
        {
            this.PopulateFromSchemaObject(schemaObject);
        }

        public Userlist()
        {            
        }

        protected void PopulateFromSchemaObject(userlist schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            // Passing this.Client lets each User view make calls through the client that produced
            // this list.
            this.User = ConvertArray(schemaObject.user, x => FromSchemaObject<User>(this.Client, x));
        }
        
        protected void PopulateSchemaObject(userlist schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.user = ConvertArray(this.User, ToSchemaObject<user>);
        }

        protected override object ToSchemaObject()
        {
            var schemaObject = new userlist();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        public User[] User { get; set; }
    } 
}
