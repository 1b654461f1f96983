/*
 * Carries a username, an auth source and a password between the view and its usernamePassword
 * schema type. It copies the same five fields in each direction and has no REST calls of its own.
 */
using System.Xml;
using Spring.Http;
using Spring.Json;
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views 
{ 
    [SchemaType(typeof(usernamePassword))]
    public class UsernamePassword : ViewBase
    {
        /// <summary>
        /// base(client) sets the client before the fields are copied, although no nested views in
        /// this class use it.
        /// </summary>
        public UsernamePassword(IRestOperations client, usernamePassword schemaObject)
            : base(client)
        {
            this.PopulateFromSchemaObject(schemaObject);
        }

        public UsernamePassword()
        {            
        }

        protected void PopulateFromSchemaObject(usernamePassword schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            this.Username = schemaObject.username;
            this.AuthSource = schemaObject.authSource;
            // The password is copied as the same string in both directions, with no change made to
            // it in this class.
            this.Password = schemaObject.password;
            // Any and AnyAttr are assigned by reference, so the view and the schema object share
            // the same arrays.
            this.Any = schemaObject.Any;
            this.AnyAttr = schemaObject.AnyAttr;
        }
        
        protected void PopulateSchemaObject(usernamePassword schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.username = this.Username;
            schemaObject.authSource = this.AuthSource;
            schemaObject.password = this.Password;
            schemaObject.Any = this.Any;
            schemaObject.AnyAttr = this.AnyAttr;
        }

        protected override object ToSchemaObject()
        {
            var schemaObject = new usernamePassword();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        public string Username { get; set; }
        public string AuthSource { get; set; }
        public string Password { get; set; }
        public XmlElement[] Any { get; set; }
        public XmlAttribute[] AnyAttr { get; set; }
    } 
}
